/*
 * Borderless, topmost splash window centred on screen that shows the program name in large bold
 * type filling the window, with a version line docked along the bottom.
 */
using System.Windows.Forms;

namespace SharedClass
{
    /// <summary>
    /// Okno powitalne bez ramki: nazwa programu i wersja. ShowInvitationBox pokazuje je na
    /// własnym wątku i tylko odświeża, więc okno nie obsługuje żadnych zdarzeń.
    /// </summary>
    public class FormInvitation : Form
    {
        private Label labelProgram;
        private Label labelWersja;

        /// <summary>
        /// textWersja to etykieta wersji w bieżącym języku, wstawiana przed numer wersji.
        /// </summary>
        public FormInvitation(string version, string progName, string textWersja)
        {
            InitializeComponent();
            labelProgram.Text = progName;
            // The version label joins the two strings with one space, so textWersja "Version" and
            // version "2.1" read "Version 2.1".
            labelWersja.Text = textWersja + " " + version;
        }

        private void InitializeComponent()
        {
            this.labelProgram = new System.Windows.Forms.Label();
            this.labelWersja = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelProgram
            // 
            this.labelProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelProgram.Name = "labelProgram";
            this.labelProgram.TabIndex = 0;
            this.labelProgram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWersja
            // 
            this.labelWersja.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelWersja.Name = "labelWersja";
            this.labelWersja.Size = new System.Drawing.Size(400, 40);
            this.labelWersja.TabIndex = 1;
            this.labelWersja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormInvitation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.labelProgram);
            this.Controls.Add(this.labelWersja);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormInvitation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
