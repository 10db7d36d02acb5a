using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class FormProfil : Form
    {
        /// <summary>
        /// Profil tekstu, wiersz LanleTia.profileOpis (1-20). Wczytywanie tekstu czyta go bez
        /// pokazywania okna, więc konstruktor ustawia go od razu.
        /// </summary>
        public int profil;
        public string textName = "";

        /// <summary>
        /// Profil 0 (brak drukarki) i każdy spoza 1-20 zaczyna się od profilu 6, 32 kropki.
        /// </summary>
        private const int PROFIL_DOMYSLNY = 6;

        /// <summary>
        /// Teksty profili w kolejności ich numerów, jak w podpowiedzi paska stanu
        /// (profileToolTipRefresh).
        /// </summary>
        private static readonly string[] opisProfilu =
        {
            "noProfile", "height5dots", "height7dots", "height11dots", "height16dots", "height25dots",
            "height32dots", "2linesOf7dots", "3linesOf7dots", "4linesOf7dots", "2linesOf11dots",
            "height16dotsRapid", "height32dotsRapid", "3linesOf7dotsRapid", "height5dotsTiny",
            "height7dotsTiny", "height11dotsTiny", "height16dotsTiny", "height32dotsFastBarcode",
            "height25dotsFastBarcode", "height16dotsFastBarcode"
        };

        /// <summary>
        /// maxNameLength to długość nazwy tekstu dopuszczana przez drukarkę (IR_NAMELEN).
        /// </summary>
        public FormProfil(int profil, int maxNameLength)
        {
            this.profil = (profil >= 1 && profil < opisProfilu.Length) ? profil : PROFIL_DOMYSLNY;
            InitializeComponent();
            textBoxName.MaxLength = maxNameLength;
        }

        private void FormProfil_Load(object sender, EventArgs e)
        {
            this.Text = LanleTia.LangMessages["createNewText"];
            labelName.Text = LanleTia.LangMessages["enterNameForNewText"];
            labelProfil.Text = LanleTia.LangMessages["selectProfileForText"];
            buttonOK.Text = LanleTia.LangMessages["ok"];
            buttonCancel.Text = LanleTia.LangMessages["cancel"];

            comboBoxProfil.Items.Clear();
            for (int p = 1; p < opisProfilu.Length; p++)
            {
                comboBoxProfil.Items.Add(p.ToString() + " - " + LanleTia.LangMessages[opisProfilu[p]]);
            }
            comboBoxProfil.SelectedIndex = profil - 1;
            SprawdzNazwe();
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            SprawdzNazwe();
        }

        /// <summary>
        /// Bez nazwy nie ma pliku "nazwa.ETX", więc OK czeka na nazwę.
        /// </summary>
        private void SprawdzNazwe()
        {
            bool jestNazwa = textBoxName.Text.Trim().Length > 0;
            buttonOK.Enabled = jestNazwa;
            labelKomunikat.Text = jestNazwa ? "" : LanleTia.LangMessages["pleaseEnterTextName"];
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            textName = textBoxName.Text.Trim();
            profil = comboBoxProfil.SelectedIndex + 1;
        }
    }
}
