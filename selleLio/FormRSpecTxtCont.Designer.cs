namespace selleLio
{
    partial class FormRSpecTxtCont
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
            this.labelTxtContName = new System.Windows.Forms.Label();
            this.textBoxTxtContName = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTxtContName
            // 
            this.labelTxtContName.AutoSize = true;
            this.labelTxtContName.Location = new System.Drawing.Point(12, 15);
            this.labelTxtContName.Name = "labelTxtContName";
            this.labelTxtContName.Size = new System.Drawing.Size(64, 13);
            this.labelTxtContName.TabIndex = 0;
            this.labelTxtContName.Text = "Nazwa pola";
            // 
            // textBoxTxtContName
            // 
            this.textBoxTxtContName.Location = new System.Drawing.Point(15, 31);
            this.textBoxTxtContName.Name = "textBoxTxtContName";
            this.textBoxTxtContName.Size = new System.Drawing.Size(300, 20);
            this.textBoxTxtContName.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(240, 66);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "Wstaw";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonWstaw_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(15, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Zaniechaj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormRSpecTxtCont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 101);
            this.ControlBox = false;
            this.Controls.Add(this.labelTxtContName);
            this.Controls.Add(this.textBoxTxtContName);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRSpecTxtCont";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Treść tekstu";
            this.Load += new System.EventHandler(this.FormRSpecTxtCont_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTxtContName;
        private System.Windows.Forms.TextBox textBoxTxtContName;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
