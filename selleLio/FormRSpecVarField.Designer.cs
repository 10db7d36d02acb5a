namespace selleLio
{
    partial class FormRSpecVarField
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
            this.labelVFName = new System.Windows.Forms.Label();
            this.textBoxVFName = new System.Windows.Forms.TextBox();
            this.labelVFDefCont = new System.Windows.Forms.Label();
            this.textBoxVFDefCont = new System.Windows.Forms.TextBox();
            this.labelKomunikat = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelVFName
            // 
            this.labelVFName.AutoSize = true;
            this.labelVFName.Location = new System.Drawing.Point(12, 15);
            this.labelVFName.Name = "labelVFName";
            this.labelVFName.Size = new System.Drawing.Size(64, 13);
            this.labelVFName.TabIndex = 0;
            this.labelVFName.Text = "Nazwa pola";
            // 
            // textBoxVFName
            // 
            this.textBoxVFName.Location = new System.Drawing.Point(15, 31);
            this.textBoxVFName.Name = "textBoxVFName";
            this.textBoxVFName.Size = new System.Drawing.Size(300, 20);
            this.textBoxVFName.TabIndex = 1;
            this.textBoxVFName.TextChanged += new System.EventHandler(this.textBoxVF_TextChanged);
            // 
            // labelVFDefCont
            // 
            this.labelVFDefCont.AutoSize = true;
            this.labelVFDefCont.Location = new System.Drawing.Point(12, 62);
            this.labelVFDefCont.Name = "labelVFDefCont";
            this.labelVFDefCont.Size = new System.Drawing.Size(91, 13);
            this.labelVFDefCont.TabIndex = 2;
            this.labelVFDefCont.Text = "Treść domyślna";
            // 
            // textBoxVFDefCont
            // 
            this.textBoxVFDefCont.Location = new System.Drawing.Point(15, 78);
            this.textBoxVFDefCont.Name = "textBoxVFDefCont";
            this.textBoxVFDefCont.Size = new System.Drawing.Size(300, 20);
            this.textBoxVFDefCont.TabIndex = 3;
            this.textBoxVFDefCont.TextChanged += new System.EventHandler(this.textBoxVF_TextChanged);
            // 
            // labelKomunikat
            // 
            this.labelKomunikat.ForeColor = System.Drawing.Color.DarkRed;
            this.labelKomunikat.Location = new System.Drawing.Point(12, 106);
            this.labelKomunikat.Name = "labelKomunikat";
            this.labelKomunikat.Size = new System.Drawing.Size(303, 40);
            this.labelKomunikat.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(240, 152);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "Wstaw";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonWstaw_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(15, 152);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Zaniechaj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormRSpecVarField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 187);
            this.ControlBox = false;
            this.Controls.Add(this.labelVFName);
            this.Controls.Add(this.textBoxVFName);
            this.Controls.Add(this.labelVFDefCont);
            this.Controls.Add(this.textBoxVFDefCont);
            this.Controls.Add(this.labelKomunikat);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRSpecVarField";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pole zmienne";
            this.Load += new System.EventHandler(this.FormRSpecVarField_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelVFName;
        private System.Windows.Forms.TextBox textBoxVFName;
        private System.Windows.Forms.Label labelVFDefCont;
        private System.Windows.Forms.TextBox textBoxVFDefCont;
        private System.Windows.Forms.Label labelKomunikat;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
