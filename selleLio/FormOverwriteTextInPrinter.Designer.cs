namespace selleLio
{
    partial class FormOverwriteTextInPrinter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelNazwa = new System.Windows.Forms.Label();
            this.buttonNadpisz = new System.Windows.Forms.Button();
            this.labelNowaNazwa = new System.Windows.Forms.Label();
            this.textBoxNowaNazwa = new System.Windows.Forms.TextBox();
            this.buttonZmienNazwe = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNazwa
            // 
            this.labelNazwa.AutoSize = true;
            this.labelNazwa.Location = new System.Drawing.Point(12, 15);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.Size = new System.Drawing.Size(100, 13);
            this.labelNazwa.TabIndex = 0;
            this.labelNazwa.Text = "Nazwa tekstu:";
            // 
            // buttonNadpisz
            // 
            this.buttonNadpisz.Location = new System.Drawing.Point(237, 10);
            this.buttonNadpisz.Name = "buttonNadpisz";
            this.buttonNadpisz.Size = new System.Drawing.Size(95, 23);
            this.buttonNadpisz.TabIndex = 1;
            this.buttonNadpisz.Text = "Nadpisz";
            this.buttonNadpisz.UseVisualStyleBackColor = true;
            this.buttonNadpisz.Click += new System.EventHandler(this.buttonNadpisz_Click);
            // 
            // labelNowaNazwa
            // 
            this.labelNowaNazwa.AutoSize = true;
            this.labelNowaNazwa.Location = new System.Drawing.Point(12, 48);
            this.labelNowaNazwa.Name = "labelNowaNazwa";
            this.labelNowaNazwa.Size = new System.Drawing.Size(120, 13);
            this.labelNowaNazwa.TabIndex = 2;
            this.labelNowaNazwa.Text = "Nazwa nowego tekstu";
            // 
            // textBoxNowaNazwa
            // 
            this.textBoxNowaNazwa.Location = new System.Drawing.Point(12, 66);
            this.textBoxNowaNazwa.Name = "textBoxNowaNazwa";
            this.textBoxNowaNazwa.Size = new System.Drawing.Size(210, 20);
            this.textBoxNowaNazwa.TabIndex = 3;
            // 
            // buttonZmienNazwe
            // 
            this.buttonZmienNazwe.Location = new System.Drawing.Point(237, 64);
            this.buttonZmienNazwe.Name = "buttonZmienNazwe";
            this.buttonZmienNazwe.Size = new System.Drawing.Size(95, 23);
            this.buttonZmienNazwe.TabIndex = 4;
            this.buttonZmienNazwe.Text = "Zmień nazwę";
            this.buttonZmienNazwe.UseVisualStyleBackColor = true;
            this.buttonZmienNazwe.Click += new System.EventHandler(this.buttonZmienNazwe_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 104);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Zaniechaj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormOverwriteTextInPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(344, 139);
            this.Controls.Add(this.labelNazwa);
            this.Controls.Add(this.buttonNadpisz);
            this.Controls.Add(this.labelNowaNazwa);
            this.Controls.Add(this.textBoxNowaNazwa);
            this.Controls.Add(this.buttonZmienNazwe);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOverwriteTextInPrinter";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tekst już istnieje";
            this.Load += new System.EventHandler(this.FormOverwriteTextInPrinter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNazwa;
        private System.Windows.Forms.Button buttonNadpisz;
        private System.Windows.Forms.Label labelNowaNazwa;
        private System.Windows.Forms.TextBox textBoxNowaNazwa;
        private System.Windows.Forms.Button buttonZmienNazwe;
        private System.Windows.Forms.Button buttonCancel;
    }
}
