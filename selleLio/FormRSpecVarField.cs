/*
 * Dialog for a variable field's name and default content. The constructor keeps both incoming
 * values, and Load localizes the captions, fills the boxes and checks their length; every edit
 * rechecks it. The Wstaw (OK) click copies both texts back into the public fields, which Cancel
 * leaves unchanged.
 */
using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class FormRSpecVarField : Form
    {
        // POLE ZMIENNE

        public string VFNameLocal;
        public string VFDefContLocal;

        /// <summary>
        /// Nazwa pola i treść domyślna razem mają najwyżej tyle znaków (komunikat CTX358).
        /// </summary>
        private const int MAX_DLUGOSC_POLA = 27;

        public FormRSpecVarField(string VFName, string VFDefCont)
        {
            VFNameLocal = VFName;
            VFDefContLocal = VFDefCont;
            InitializeComponent();
        }

        private void FormRSpecVarField_Load(object sender, EventArgs e)
        {
            #region ------------------ Update Language Information in form Text & Buttons ----------------------------

            labelVFName.Text = SharedClass.LanleTia.LangMessages["fieldName"];
            labelVFDefCont.Text = SharedClass.LanleTia.LangMessages["defaultContent"];
            buttonOK.Text = SharedClass.LanleTia.LangMessages["ok"];
            buttonCancel.Text = SharedClass.LanleTia.LangMessages["cancel"];
            this.Text = SharedClass.LanleTia.LangMessages["variableField"];

            #endregion
            textBoxVFName.Text = VFNameLocal;
            textBoxVFDefCont.Text = VFDefContLocal;
            // Checked once here so that values passed in already too long disable OK before any
            // edit.
            SprawdzDlugosc();
        }

        /// <summary>
        /// Both text boxes share this handler, because the limit applies to their combined length.
        /// </summary>
        private void textBoxVF_TextChanged(object sender, EventArgs e)
        {
            SprawdzDlugosc();
        }

        /// <summary>
        /// Za długie pola wyłączają OK i pokazują CTX358, aż użytkownik je skróci.
        /// </summary>
        private void SprawdzDlugosc()
        {
            // For example, a 20-character name and an 8-character default give 28 > 27, which
            // disables OK; 20 and 7 give exactly 27, which passes.
            bool dlugoscOK = textBoxVFName.Text.Length + textBoxVFDefCont.Text.Length <= MAX_DLUGOSC_POLA;
            buttonOK.Enabled = dlugoscOK;
            labelKomunikat.Text = dlugoscOK ? "" : SharedClass.LanleTia.LangMessages["CTX358"];
        }

        private void buttonWstaw_Click(object sender, EventArgs e)
        {
            VFNameLocal = textBoxVFName.Text;
            VFDefContLocal = textBoxVFDefCont.Text;
        }
    }
}
