using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class AboutBox : Form
    {
        private string tekstDodatkowy;

        /// <summary>
        /// tekstDodatkowy to dodatkowy wiersz pod wersją.
        /// </summary>
        public AboutBox(string tekstDodatkowy)
        {
            this.tekstDodatkowy = tekstDodatkowy;
            InitializeComponent();
        }

        private void AboutBox_Load(object sender, EventArgs e)
        {
            // Wersja jak w tytule edytora (textEdytor_Load).
            string wersja = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;

            this.Text = SharedClass.LanleTia.LangMessages["aboutProgram"];
            labelProgram.Text = Application.ProductName;
            labelOpis.Text = SharedClass.LanleTia.LangMessages["textEditorForPrintersMsg"];
            labelWersja.Text = SharedClass.LanleTia.LangMessages["versionOfTheProgram"] + " " + wersja;
            labelDodatkowy.Text = tekstDodatkowy;
            buttonOK.Text = SharedClass.LanleTia.LangMessages["ok"];
        }
    }
}
