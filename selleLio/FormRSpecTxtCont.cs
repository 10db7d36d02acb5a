/*
 * Dialog for editing one field name: the constructor keeps the given name, Load localizes the
 * captions and fills the text box, and the OK click copies the edited text back. After Cancel, the
 * public field keeps its starting value.
 */
using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class FormRSpecTxtCont : Form
    {
        // TREŚĆ TEKSTU W KODZIE KRESKOWYM

        /// <summary>
        /// Nazwa pola tekstowego, którego treść trafia do kodu kreskowego.
        /// </summary>
        public string TxtContNameLocal;

        public FormRSpecTxtCont(string TxtContName)
        {
            TxtContNameLocal = TxtContName;
            InitializeComponent();
        }

        private void FormRSpecTxtCont_Load(object sender, EventArgs e)
        {
            #region ------------------ Update Language Information in form Text & Buttons ----------------------------

            labelTxtContName.Text = SharedClass.LanleTia.LangMessages["fieldName"];
            buttonOK.Text = SharedClass.LanleTia.LangMessages["ok"];
            buttonCancel.Text = SharedClass.LanleTia.LangMessages["cancel"];
            this.Text = SharedClass.LanleTia.LangMessages["textContent"];

            #endregion
            textBoxTxtContName.Text = TxtContNameLocal;
        }

        private void buttonWstaw_Click(object sender, EventArgs e)
        {
            // This is the only write after construction, and it runs before the OK button's
            // DialogResult closes the form.
            TxtContNameLocal = textBoxTxtContName.Text;
        }
    }
}
