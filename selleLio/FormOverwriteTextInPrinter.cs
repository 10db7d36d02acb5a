using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class FormOverwriteTextInPrinter : Form
    {
        /// <summary>
        /// "" when the user gives up (also by closing the window), currentName to overwrite the
        /// printer's text, or the name entered for a new text.
        /// </summary>
        public string newName = "";

        private string currentName;

        public FormOverwriteTextInPrinter(string currentName)
        {
            this.currentName = currentName;
            InitializeComponent();
        }

        private void FormOverwriteTextInPrinter_Load(object sender, EventArgs e)
        {
            this.Text = LanleTia.LangMessages["textAlreadyExists"];
            labelNazwa.Text = LanleTia.LangMessages["currentTextName"] + " " + currentName;
            labelNowaNazwa.Text = LanleTia.LangMessages["enterNameForNewText"];
            buttonNadpisz.Text = LanleTia.LangMessages["overwrite"];
            buttonZmienNazwe.Text = LanleTia.LangMessages["changeName"];
            buttonCancel.Text = LanleTia.LangMessages["cancel"];
        }

        private void buttonNadpisz_Click(object sender, EventArgs e)
        {
            newName = currentName;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// An empty name keeps the dialog open, since "" would mean giving up.
        /// </summary>
        private void buttonZmienNazwe_Click(object sender, EventArgs e)
        {
            if (textBoxNowaNazwa.Text.Trim() == "")
                return;
            newName = textBoxNowaNazwa.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
