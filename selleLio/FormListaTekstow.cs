using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using SharedClass;

namespace selleLio
{
    public partial class FormListaTekstow : Form
    {
        /// <summary>
        /// The parameter block picked in "params" mode; empty until one is picked with OK.
        /// </summary>
        public string parName = "";

        private WebSocket4Net.WebSocket ws;
        private string tryb;

        /// <summary>
        /// tryb is "texts" or "params". Each item names a text under "TxtName" or a parameter
        /// block under "ParName", as the controller lists them; an item without that key is left
        /// out.
        /// </summary>
        public FormListaTekstow(WebSocket4Net.WebSocket ws, string tryb, List<Dictionary<string, string>> lista)
        {
            this.ws = ws;
            this.tryb = tryb;
            InitializeComponent();
            string klucz = (tryb == "texts") ? "TxtName" : "ParName";
            foreach (Dictionary<string, string> pozycja in lista)
            {
                if (pozycja.ContainsKey(klucz))
                    listBoxNazwy.Items.Add(pozycja[klucz]);
            }
        }

        private void FormListaTekstow_Load(object sender, EventArgs e)
        {
            this.Text = (tryb == "texts") ? LanleTia.LangMessages["downloadTextFromPrinter"] : LanleTia.LangMessages["assignParamsToText"];
            labelNazwa.Text = LanleTia.LangMessages["name"];
            buttonOK.Text = LanleTia.LangMessages["ok"];
            buttonCancel.Text = LanleTia.LangMessages["cancel"];
        }

        /// <summary>
        /// With nothing picked the dialog stays open. A picked text is asked of the printer here,
        /// and the editor loads it when the reply comes; a picked block only goes back in parName,
        /// since the printer has no answer for it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listBoxNazwy.SelectedItem == null)
                return;
            string nazwa = listBoxNazwy.SelectedItem.ToString();
            if (tryb == "texts")
            {
                ws.Send(JsonConvert.SerializeObject(new Dictionary<string, string>()
                {
                    { "CMD", "DownloadXMLFromPrinter" },
                    { "IPAddr", textEdytor.elbeNoPrinter },
                    { "TxtName", nazwa }
                }));
            }
            else
            {
                parName = nazwa;
            }
            DialogResult = DialogResult.OK;
        }

        private void listBoxNazwy_DoubleClick(object sender, EventArgs e)
        {
            buttonOK_Click(sender, e);
        }
    }
}
