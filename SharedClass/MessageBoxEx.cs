/*
 * Builds a modal, topmost dialog with an optional system icon, wrapped message text and a
 * right-aligned row of buttons for a MessageBoxButtons value, and closes it by itself when a
 * Windows Forms timer fires. The constructor gives the timer its interval, but the timer only
 * starts in the Shown handler, so the countdown begins once the window is on screen. The Tick
 * handler stops the timer, sets a flag and closes the form. Show reads that flag after ShowDialog
 * returns to tell a timeout from a button press.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharedClass
{
    /// <summary>
    /// Okno komunikatu jak MessageBox, które zamyka się samo po podanym czasie. Zamknięte przez
    /// czas zwraca DialogResult.None, zamknięte przyciskiem jego wynik.
    /// </summary>
    public class MessageBoxEx : Form
    {
        private Timer timerZamknij;
        private PictureBox pictureBoxIkona;
        private Label labelTekst;
        private FlowLayoutPanel panelPrzyciski;
        private bool zamknietyCzasem = false;

        private MessageBoxEx(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int milliseconds)
        {
            InitializeComponent();
            Text = caption;
            labelTekst.Text = text;
            pictureBoxIkona.Image = IkonaKomunikatu(icon);
            // An icon value that IkonaKomunikatu does not map, such as None, gives a null image,
            // and the picture box is then hidden.
            pictureBoxIkona.Visible = pictureBoxIkona.Image != null;

            DialogResult[] wyniki = WynikiPrzyciskow(buttons);
            // Przyciski idą od prawej, więc dodawane są od ostatniego.
            for (int i = wyniki.Length - 1; i >= 0; i--)
            {
                Button przycisk = new Button();
                przycisk.DialogResult = wyniki[i];
                przycisk.Text = TekstPrzycisku(wyniki[i]);
                przycisk.Size = new Size(75, 23);
                przycisk.UseVisualStyleBackColor = true;
                panelPrzyciski.Controls.Add(przycisk);
                // Index 0 is the first result of the set, e.g. OK in OKCancel or Yes in
                // YesNoCancel. Enter presses it, and because it is added last into a RightToLeft
                // flow, it appears leftmost.
                if (i == 0) { AcceptButton = przycisk; }
            }

            // Timer.Interval has to be at least 1, so a zero or negative time becomes 1 ms and the
            // box closes almost at once.
            timerZamknij.Interval = Math.Max(1, milliseconds);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int milliseconds)
        {
            using (MessageBoxEx okno = new MessageBoxEx(text, caption, buttons, icon, milliseconds))
            {
                DialogResult wynik = okno.ShowDialog();
                // A form closed with Close() makes ShowDialog return Cancel, so only the flag
                // tells a timeout from a real Cancel press.
                return okno.zamknietyCzasem ? DialogResult.None : wynik;
            }
        }

        private static DialogResult[] WynikiPrzyciskow(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// Abort, Retry i Ignore nie mają tekstów w wersji językowej i pokazują nazwę wyniku.
        /// </summary>
        private static string TekstPrzycisku(DialogResult wynik)
        {
            switch (wynik)
            {
                case DialogResult.OK: return LanleTia.LangMessages["ok"];
                case DialogResult.Cancel: return LanleTia.LangMessages["cancel"];
                case DialogResult.Yes: return LanleTia.LangMessages["yes"];
                case DialogResult.No: return LanleTia.LangMessages["no"];
                default: return wynik.ToString();
            }
        }

        private static Image IkonaKomunikatu(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }

        private void MessageBoxEx_Shown(object sender, EventArgs e)
        {
            timerZamknij.Start();
        }

        private void timerZamknij_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before Close so that Tick fires only once.
            timerZamknij.Stop();
            zamknietyCzasem = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerZamknij = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxIkona = new System.Windows.Forms.PictureBox();
            this.labelTekst = new System.Windows.Forms.Label();
            this.panelPrzyciski = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIkona)).BeginInit();
            this.SuspendLayout();
            // 
            // timerZamknij
            // 
            this.timerZamknij.Tick += new System.EventHandler(this.timerZamknij_Tick);
            // 
            // pictureBoxIkona
            // 
            this.pictureBoxIkona.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxIkona.Name = "pictureBoxIkona";
            this.pictureBoxIkona.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxIkona.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxIkona.TabIndex = 0;
            this.pictureBoxIkona.TabStop = false;
            // 
            // labelTekst
            // 
            this.labelTekst.AutoSize = true;
            this.labelTekst.Location = new System.Drawing.Point(56, 20);
            this.labelTekst.MaximumSize = new System.Drawing.Size(360, 0);
            this.labelTekst.Name = "labelTekst";
            this.labelTekst.Size = new System.Drawing.Size(0, 13);
            this.labelTekst.TabIndex = 1;
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 62);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Padding = new System.Windows.Forms.Padding(6);
            this.panelPrzyciski.Size = new System.Drawing.Size(430, 41);
            this.panelPrzyciski.TabIndex = 2;
            // 
            // MessageBoxEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(430, 103);
            this.Controls.Add(this.panelPrzyciski);
            this.Controls.Add(this.labelTekst);
            this.Controls.Add(this.pictureBoxIkona);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 130);
            this.Name = "MessageBoxEx";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.MessageBoxEx_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIkona)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
