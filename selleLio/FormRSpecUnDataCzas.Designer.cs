namespace selleLio
{
    partial class FormRSpecUnDataCzas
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
            this.labelZnaczniki = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelZnaczniki
            // 
            this.labelZnaczniki.Location = new System.Drawing.Point(12, 12);
            this.labelZnaczniki.Name = "labelZnaczniki";
            this.labelZnaczniki.Size = new System.Drawing.Size(300, 70);
            this.labelZnaczniki.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(237, 90);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // FormRSpecUnDataCzas
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 125);
            this.ControlBox = false;
            this.Controls.Add(this.labelZnaczniki);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRSpecUnDataCzas";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data i czas uniwersalny";
            this.Load += new System.EventHandler(this.FormRSpecUnDataCzas_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelZnaczniki;
        private System.Windows.Forms.Button buttonOK;
    }
}
