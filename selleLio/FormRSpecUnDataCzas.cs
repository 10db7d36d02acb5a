using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class FormRSpecUnDataCzas : Form
    {
        // DATA I CZAS UNIWERSALNY

        /// <summary>
        /// Znaczniki treści rejestru (jak w pozycjach menu "DA.MO.20YE", "DA.MO.YE") i ich format
        /// daty.
        /// </summary>
        private static readonly string[,] znaczniki =
        {
            { "DA", "dd" }, { "MO", "MM" }, { "20YE", "yyyy" }, { "YE", "yy" }
        };

        public FormRSpecUnDataCzas()
        {
            InitializeComponent();
        }

        private void FormRSpecUnDataCzas_Load(object sender, EventArgs e)
        {
            #region ------------------ Update Language Information in form Text & Buttons ----------------------------

            buttonOK.Text = SharedClass.LanleTia.LangMessages["ok"];
            this.Text = SharedClass.LanleTia.LangMessages["universalDateAndTimeRegister"];

            #endregion
            // Każdy znacznik z jego dzisiejszą wartością.
            DateTime teraz = DateTime.Now;
            string opis = "";
            for (int i = 0; i < znaczniki.GetLength(0); i++)
            {
                opis += znaczniki[i, 0] + " = " + teraz.ToString(znaczniki[i, 1]) + Environment.NewLine;
            }
            labelZnaczniki.Text = opis;
        }
    }
}
