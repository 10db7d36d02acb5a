using System;
using System.Windows.Forms;
using System.IO.Ports;
using selleLio.Properties;
using SharedClass;
using System.Drawing;
using WebSocket4Net;
using Newtonsoft.Json;


namespace selleLio
{
    public partial class textEdytor : Form
    {   
        // Wybrany nazwa drukarki
        public static string elbeNoPrinter = "";

        // Mouse Enter do kontrolki TextBox na belce Formularza
        private void EnterTextBar(Object d, EventArgs e)
        {
            textBoxBarZawartosc.BackColor = Color.Tomato;
        }

        // Mouse Leave do kontrolki TextBox na belce Formularza
        private void LeaveTextBar(Object d, EventArgs e)
        {
            // Leave always restores SeaShell, whatever color the box had before Enter.
            textBoxBarZawartosc.BackColor = Color.SeaShell;
        }

        // Mouse Enter do kontrolki Label "Bar Zakres" na belce Formularza
        private void EnterLabelBar(Object d, EventArgs e)
        {
            // Shown on Enter and hidden on Leave, so it is visible only in between.
            labelBarZakres.Visible = true;
        }

        // Mouse Leave do kontrolki Label "Bar Zakres" na belce Formularza
        private void LeaveLabelBar(Object d, EventArgs e)
        {
            labelBarZakres.Visible = false;
        }
    }




    /// <summary>
    /// No member is checked or defaulted, so tekstNazwa starts null, the numbers 0, aktualizacja
    /// false.
    /// </summary>
    public class NameUpdatedEventArgs : EventArgs
    {
        public bool aktualizacja { get; set; }
        public int trybPracy { get; set; }
        public int pobranieIns { get; set; }
        public string tekstNazwa { get; set; }
    }
}
