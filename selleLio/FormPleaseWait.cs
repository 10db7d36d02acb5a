using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    /// <summary>
    /// Okno "proszę czekać" na czas zapytania do sterownika. Edytor tworzy je raz i tylko
    /// pokazuje i chowa.
    /// </summary>
    public partial class FormPleaseWait : Form
    {
        public FormPleaseWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tekst jest brany przy każdym pokazaniu, więc idzie za zmianą języka.
        /// </summary>
        private void FormPleaseWait_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                labelPleaseWait.Text = SharedClass.LanleTia.LangMessages["pleaseWait"];
            }
        }
    }
}
