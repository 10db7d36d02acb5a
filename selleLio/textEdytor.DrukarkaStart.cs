/*
 * Connects the text editor window to a printer controller over a WebSocket and sets the window up
 * from settings and the command line. Replies arrive on the socket thread as JSON dictionaries,
 * are routed by their "CMD" value and run on the UI thread through Invoke, where the callbacks
 * fill printer fields, enable menus or show dialogs. Opening the socket enables the printer
 * commands and asks for the printer identity, whose reply decides which dot-profile menus are
 * usable; closing disables those commands again. The constructor runs before Load and must finish
 * CreateHandle before any socket traffic; Load then applies the work mode, opens the socket and
 * may request a text download.
 */
namespace selleLio
{
    public partial class textEdytor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the socket's thread, so it parses the reply there and does every UI step through
        /// Invoke, which blocks this thread until the UI thread has run the delegate.
        /// </summary>
        private void myWebSocket_MessageReceived(object sender, WebSocket4Net.MessageReceivedEventArgs e)
        {
            System.Console.WriteLine();
            System.Console.WriteLine("Message Received. Server answered: " + e.Message);

            // The whole reply is handled only inside this branch; when the event comes on the UI
            // thread itself, nothing below runs.
            if (InvokeRequired)
            {
                // The wait window is hidden for every reply, whatever its command, before the
                // reply is parsed.
                Invoke(new System.Action(() =>
                {
                    pleaseWaitWnd.Hide();
                }));
                // The reply must be a flat JSON object of string values; the indexer below throws
                // KeyNotFoundException if "CMD" is absent, and any command not listed in the
                // switch is ignored.
                var responseData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(e.Message);
                switch (responseData["CMD"])
                {
                    case "DownloadXMLFromPrinter":
                        Invoke(new System.Action(() =>
                        {
                            DownloadXMLFromPrinter_Callback(responseData);
                        }));
                        break;
                    // Both list commands share one callback, which gets the command name to decide
                    // between the "Texts" and "Params" lists in the nested JSON held in "data".
                    case "DownloadTextsListFromLibrary":
                    case "DownloadParamsListFromLibrary":
                        Invoke(new System.Action(() =>
                        {
                            DownloadTextsListFromLibrary_Callback(responseData["CMD"], responseData["data"]);
                        }));
                        break;
                    case "UploadXMLToPrinter":
                        Invoke(new System.Action(() =>
                        {
                            UploadXMLToPrinter_Callback(responseData["data"]);
                        }));
                        break;
                    case "GetPrinterIdentifier":
                        Invoke(new System.Action(() =>
                        {
                            GetPrinterIdentifier_Callback(responseData);
                        }));
                        break;
                }
            }
        }

        /// <summary>
        /// Only logs: the socket error is written to the console with its stack trace, and for a
        /// nested exception only its type is printed; no UI state or flag changes here.
        /// </summary>
        private void myWebSocket_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            System.Console.WriteLine(e.Exception.GetType().ToString() + ": " + e.Exception.Message + System.Environment.NewLine + e.Exception.StackTrace);
            if (e.Exception.InnerException != null)
                System.Console.WriteLine(e.Exception.InnerException.GetType());
        }

        /// <summary>
        /// Runs once the socket opens. Export and download need only the connection, while import,
        /// sending and attaching a parameter block also need edycjaStart; the identity request sent
        /// at the end is answered through GetPrinterIdentifier_Callback.
        /// </summary>
        private void myWebSocket_OnOpenCallback()
        {
            myWebSocketOpened = true;
            toolstripExportBtn.Enabled = true;
            pobierzTekstZDrukarkiToolStripMenuItem.Enabled = true;
            if (edycjaStart)
            {
                toolstripImportBtn.Enabled = true;
                wyslijTekstDoDrukarkiToolStripMenuItem.Enabled = true;
                dolaczBlokPrametrowDoTekstuToolStripMenuItem.Enabled = true;
            }

            // The request names the printer by elbeNoPrinter, so a printer taken from the command
            // line in the constructor is what gets identified.
            var jsonPrinterIdent = Newtonsoft.Json.JsonConvert.SerializeObject(new System.Collections.Generic.Dictionary<string, string>()
            {
                { "CMD", "GetPrinterIdentifier" },
                { "IPAddr", elbeNoPrinter },
            });
            myWebSocket.Send(jsonPrinterIdent);
        }

        /// <summary>
        /// Disables all five printer commands whether or not edycjaStart was set, so a reopened
        /// socket must pass through myWebSocket_OnOpenCallback to enable them again.
        /// </summary>
        private void myWebSocket_OnCloseCallback()
        {
            myWebSocketOpened = false;
            toolstripExportBtn.Enabled = false;
            toolstripImportBtn.Enabled = false;
            pobierzTekstZDrukarkiToolStripMenuItem.Enabled = false;
            wyslijTekstDoDrukarkiToolStripMenuItem.Enabled = false;
            dolaczBlokPrametrowDoTekstuToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Copies the identity fields from the reply, then enables the dot-profile menus the
        /// printer supports. The dictionary indexer throws if any of the five keys is missing.
        /// </summary>
        private void GetPrinterIdentifier_Callback(System.Collections.Generic.Dictionary<string, string> data)
        {
            PrinterIdent = data["IR_IDENT"];
            PrinterNameLen = data["IR_NAMELEN"];
            PrinterDots = data["IR_DOTS"];
            PrinterSerNum = data["IR_SERNUM"];
            // int.Parse throws if FLDATE is not an integer; the four text fields above are already
            // stored by then, but the menus and date labels are left as they were.
            PrinterFLDate = System.Int32.Parse(data["FLDATE"]);

            // Each dot count enables every smaller profile plus its own, e.g. "16" gives
            // PrinterDefaultProfile 4 and enables 11 menus. Menus are only switched on here, never
            // off, so PrzelaczSubmenuProfili(false) is needed to clear them; an unlisted count
            // sets profile 0 and enables nothing.
            switch (PrinterDots)
            {
                case "5":
                    PrinterDefaultProfile = 1;
                    kropki5menu.Enabled = true;
                    kropki5malyMenu.Enabled = true;
                    break;
                case "7":
                    PrinterDefaultProfile = 2;
                    kropki5menu.Enabled = true;
                    kropki7menu.Enabled = true;
                    kropki5malyMenu.Enabled = true;
                    kropki7malyMenu.Enabled = true;
                    break;
                case "11":
                    PrinterDefaultProfile = 3;
                    kropki5menu.Enabled = true;
                    kropki7menu.Enabled = true;
                    kropki11menu.Enabled = true;
                    kropki5malyMenu.Enabled = true;
                    kropki7malyMenu.Enabled = true;
                    kropki11malyMenu.Enabled = true;
                    break;
                case "16":
                    PrinterDefaultProfile = 4;
                    kropki5menu.Enabled = true;
                    kropki7menu.Enabled = true;
                    kropki11menu.Enabled = true;
                    kropki16menu.Enabled = true;
                    kropki2x7menu.Enabled = true;
                    kropki16rapidMenu.Enabled = true;
                    kropki5malyMenu.Enabled = true;
                    kropki7malyMenu.Enabled = true;
                    kropki11malyMenu.Enabled = true;
                    kropki16malyMenu.Enabled = true;
                    kropki16fastBarcodeMenu.Enabled = true;
                    break;
                case "25":
                    PrinterDefaultProfile = 5;
                    kropki5menu.Enabled = true;
                    kropki7menu.Enabled = true;
                    kropki11menu.Enabled = true;
                    kropki16menu.Enabled = true;
                    kropki25menu.Enabled = true;
                    kropki2x7menu.Enabled = true;
                    kropki3x7menu.Enabled = true;
                    kropki16rapidMenu.Enabled = true;
                    kropki3x7rapidMenu.Enabled = true;

                    kropki5malyMenu.Enabled = true;
                    kropki7malyMenu.Enabled = true;
                    kropki11malyMenu.Enabled = true;
                    kropki16malyMenu.Enabled = true;
                    kropki16fastBarcodeMenu.Enabled = true;
                    kropki25fastBarcodeMenu.Enabled = true;
                    break;
                case "32":
                    PrinterDefaultProfile = 6;
                    kropki5menu.Enabled = true;
                    kropki7menu.Enabled = true;
                    kropki11menu.Enabled = true;
                    kropki16menu.Enabled = true;
                    kropki25menu.Enabled = true;
                    kropki32menu.Enabled = true;
                    kropki2x7menu.Enabled = true;
                    kropki3x7menu.Enabled = true;
                    kropki4x7menu.Enabled = true;
                    kropki2x11menu.Enabled = true;
                    kropki16rapidMenu.Enabled = true;
                    kropki32rapidMenu.Enabled = true;
                    kropki3x7rapidMenu.Enabled = true;

                    kropki5malyMenu.Enabled = true;
                    kropki7malyMenu.Enabled = true;
                    kropki11malyMenu.Enabled = true;
                    kropki16malyMenu.Enabled = true;
                    kropki16fastBarcodeMenu.Enabled = true;
                    kropki25fastBarcodeMenu.Enabled = true;
                    kropki32fastBarcodeMenu.Enabled = true;
                    break;
                default:
                    PrinterDefaultProfile = 0;
                    break;
            }

            // FLDATE 0 gives day-first date formats such as "DD.MM.YY"; any other value gives
            // year-first formats such as "YY.MM.DD". The single "YY" entry reads the same either
            // way.
            if (PrinterFLDate == 0)
            {
                yYMMDDToolStripMenuItem.Text = "DD.MM.YY";
                yYMMDDToolStripMenuItem1.Text = "DD MM YY";
                yYDDToolStripMenuItem.Text = "MM.YY";
                yYDDToolStripMenuItem1.Text = "MM YY";
                yYToolStripMenuItem.Text = "YY";
            }
            else
            {
                yYMMDDToolStripMenuItem.Text = "YY.MM.DD";
                yYMMDDToolStripMenuItem1.Text = "YY MM DD";
                yYDDToolStripMenuItem.Text = "YY.MM";
                yYDDToolStripMenuItem1.Text = "YY MM";
                yYToolStripMenuItem.Text = "YY";
            }

            // Replaces the bare printer name set by the constructor with the name plus identity,
            // e.g. connectedTo text, then the printer, then " [" ident " - " serial "]".
            editorConnectionModeLbl.Text = SharedClass.LanleTia.LangMessages["connectedTo"] + elbeNoPrinter + " [" + PrinterIdent + " - " + PrinterSerNum + "]";
        }

        /// <summary>
        /// The reply holds the text under a key built from its name: for TxtName "LOT1" the content
        /// is read from "content_LOT1". A missing key throws; otherwise the whole dictionary goes
        /// to WczytajPlikTekstu with the "printer" source.
        /// </summary>
        private void DownloadXMLFromPrinter_Callback(System.Collections.Generic.Dictionary<string, string> data)
        {
            if (data["content_" + data["TxtName"]] == "sM_TXINUSE")
            {
                SharedClass.MessageBoxEx.Show(SharedClass.LanleTia.LangMessages["sM_TXINUSE"], SharedClass.LanleTia.LangMessages["error"], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, 2000);
            }
            else
            {
                WczytajPlikTekstu("printer", data);
            }
        }

        /// <summary>
        /// data is itself a JSON string, an object whose values are lists of string dictionaries,
        /// and is parsed only after the access-denied marker has been ruled out.
        /// </summary>
        private void DownloadTextsListFromLibrary_Callback(string CMD, string data)
        {
            if (data == "sM_ACCDEN")
            {
                SharedClass.MessageBoxEx.Show(SharedClass.LanleTia.LangMessages["sM_ACCDEN"], SharedClass.LanleTia.LangMessages["error"], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, 2000);
            }
            else
            {
                // Parse errors, a missing "Texts" or "Params" key, and anything the dialog throws
                // are only written to the console, so the user sees no message in those cases.
                try
                {
                    var responseData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>>>(data);
                    if(CMD != "DownloadParamsListFromLibrary")
                    {
                        // The dialog is given the socket so it can send its own requests; for
                        // texts its result is not read here.
                        FormListaTekstow formListaTekstow = new FormListaTekstow(myWebSocket, "texts", responseData["Texts"]);
                        formListaTekstow.ShowDialog();
                    }
                    else
                    {
                        FormListaTekstow formListaTekstow = new FormListaTekstow(myWebSocket, "params", responseData["Params"]);
                        // Only an OK result attaches the chosen parameter block: its name goes
                        // into parNameXML and the status bar, detaching is enabled and the project
                        // is marked as not saved.
                        if(formListaTekstow.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            parNameXML = formListaTekstow.parName;
                            toolStripStatusLabelNazwaBlokuParValue.Text = parNameXML;
                            odlaczBlokParametrowToolStripMenuItem.Enabled = true;
                            UstawProjektJakoNiezapisany();
                        }
                    }
                }
                catch(System.Exception ex)
                {
                    System.Console.Write(ex.Message);
                }
            }
        }

        /// <summary>
        /// Maps the controller's upload status to a message; any status not tested here is ignored
        /// without feedback.
        /// </summary>
        private void UploadXMLToPrinter_Callback(string data)
        {
            if (data == "sM_OK")
            {
                SharedClass.MessageBoxEx.Show(SharedClass.LanleTia.LangMessages["sM_OK"], SharedClass.LanleTia.LangMessages["information"], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, 2000);
                return;
            }
            if (data == "sM_ACCDEN")
            {
                SharedClass.MessageBoxEx.Show(SharedClass.LanleTia.LangMessages["sM_ACCDEN"], SharedClass.LanleTia.LangMessages["error"], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, 2000);
                return;
            }
            if (data == "sM_TXINUSE")
            {
                SharedClass.MessageBoxEx.Show(SharedClass.LanleTia.LangMessages["sM_TXINUSE"], SharedClass.LanleTia.LangMessages["error"], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, 2000);
                return;
            }
            if (data == "sM_FORMERR")
            {
                SharedClass.MessageBoxEx.Show(SharedClass.LanleTia.LangMessages["sM_FORMERR"], SharedClass.LanleTia.LangMessages["error"], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, 2000);
                return;
            }
            // The text name already exists on the printer: the dialog is opened with the current
            // name and returns either an empty name (cancel) or the name to use.
            if (data == "sM_TXEXIST")
            {
                FormOverwriteTextInPrinter f = new FormOverwriteTextInPrinter(toolStripStatusLabelNazwaTekstuVal.Text);
                f.ShowDialog();
                if (f.newName != "")
                {
                    // If the socket closed while the dialog was open, nothing is sent and the
                    // status bar keeps the old name.
                    if (!myWebSocketOpened)
                        return;
                    // Keeping the same name means overwrite: current "LOT1" kept as "LOT1" gives
                    // 1, while typing "LOT2" gives 0, and the status bar then shows "LOT2".
                    int overwrite = (f.newName == toolStripStatusLabelNazwaTekstuVal.Text) ? 1 : 0;
                    toolStripStatusLabelNazwaTekstuVal.Text = f.newName;
                    UploadTextToPrinter(overwrite);
                }
                return;
            }
        }
        /// <summary>
        /// Has effect only when edycjaStart is set: the title gets the version and the "not saved"
        /// tag, saving is enabled and edycjaZapisana becomes false. UstawProjektJakoZapisany undoes
        /// each of these.
        /// </summary>
        private void UstawProjektJakoNiezapisany()
        {
            string NazwaProgramuVer = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
            if (edycjaStart)
            {
                Text = "elbeNo Editor " + NazwaProgramuVer + " [" + SharedClass.LanleTia.LangMessages["notSaved"] + "]";
                toolStripButtonZapiszTekst.Enabled = true;
                zapiszTekstToolStripMenuItem.Enabled = true;
                edycjaZapisana = false;
            }
        }

        private void UstawProjektJakoZapisany()
        {
            string NazwaProgramuVer = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
            if (edycjaStart)
            {
                Text = "elbeNo Editor " + NazwaProgramuVer;
                toolStripButtonZapiszTekst.Enabled = false;
                zapiszTekstToolStripMenuItem.Enabled = false;
                edycjaZapisana = true;
            }
        }

        /// <summary>
        /// Sets all 20 dot-profile menus to the same state, unlike GetPrinterIdentifier_Callback,
        /// which enables only a subset and never disables.
        /// </summary>
        private void PrzelaczSubmenuProfili(bool mode)
        {
            kropki5menu.Enabled = mode;
            kropki7menu.Enabled = mode;
            kropki11menu.Enabled = mode;
            kropki16menu.Enabled = mode;
            kropki25menu.Enabled = mode;
            kropki32menu.Enabled = mode;
            kropki2x7menu.Enabled = mode;
            kropki3x7menu.Enabled = mode;
            kropki4x7menu.Enabled = mode;
            kropki2x11menu.Enabled = mode;
            kropki16rapidMenu.Enabled = mode;
            kropki32rapidMenu.Enabled = mode;
            kropki3x7rapidMenu.Enabled = mode;

            kropki5malyMenu.Enabled = mode;
            kropki7malyMenu.Enabled = mode;
            kropki11malyMenu.Enabled = mode;
            kropki16malyMenu.Enabled = mode;
            kropki16fastBarcodeMenu.Enabled = mode;
            kropki25fastBarcodeMenu.Enabled = mode;
            kropki32fastBarcodeMenu.Enabled = mode;
        }

        /// <summary>
        /// The 50-slot arrays share one index: picture box i, bitmap i and strText[i] describe the
        /// same subtext, and the loops below assume exactly 50.
        /// </summary>
        private System.Windows.Forms.PictureBox[] textPictureBox = new System.Windows.Forms.PictureBox[50];
        private System.Drawing.Bitmap[] bmpBox = new System.Drawing.Bitmap[50];
        /// <summary>
        /// Each strText entry's picBoxName is set to its picture box's name in UtworzPictBoxes,
        /// which is how a clicked box is matched back to its subtext.
        /// </summary>
        public SharedClass.STRUKTURA_TEKSTU[] strText = new SharedClass.STRUKTURA_TEKSTU[50];
        private System.Drawing.Point aktCursorLoc = new System.Drawing.Point(0, 0);
        public bool[] VALNOTEC6000Status = new bool[19];
        public bool[] VALNOTEC6000StatusGlowica = new bool[8];
        public bool[] VALNOTEC1500Status = new bool[1];
        private int worksheetHeight = 1;
        /// <summary>
        /// worksheetZoom starts at worksheetZoomDefault and is bounded by the min and max below,
        /// moving in steps of 2 between 2 and 16.
        /// </summary>
        private int worksheetZoom = worksheetZoomDefault;
        private int worksheetZoomMin = 2;
        private int worksheetZoomMinPodglad = 1;
        private int worksheetZoomMax = 16;
        private int worksheetZoomStep = 2;
        private int grafikaEditorHeight = 1;
        private int grafikaEditorWidth = 2;
        private int grafikaEditorZoom = grafikaEditorZoomDefault;
        private int grafikaEditorZoomMin = 2;
        private int grafikaEditorZoomMax = 16;
        private int grafikaEditorZoomStep = 2;
        private bool grafikaEditorCrisCross = true;
        private bool statusPixelRect = true;
        private System.Drawing.Point textLoc = new System.Drawing.Point(0, 0);
        private bool edycjaZapisana = true;
        private string currentProjectFile = "";
        private string parNameXML = "";
        private string fileXMLPath = "";
        private string profilXML = "0";
        /// <summary>
        /// Replaced by ReadSettings with the reloaded SettingsEdgraf.Default.
        /// </summary>
        private SettingsEdgraf settings = SettingsEdgraf.Default;
        private string[] inkOpis = new string[5];
        private string[] insTextNames = new string[50];
        /// <summary>
        /// Starts at 30 but is set to the system's vertical scroll bar width in the constructor.
        /// </summary>
        private int DELTA_WORK_SHEET = 30;
        private string VerP = "";
        private SharedClass.DATA_BASE_INFO[] bazaDanych = new SharedClass.DATA_BASE_INFO[0];
        private bool blokadaTab = true;
        private System.Collections.Generic.List<string> tekst_items = new System.Collections.Generic.List<string>();
        private int profilFontHeight = 32;
        /// <summary>
        /// Five undo snapshots and five redo snapshots, each a full 50-entry copy of the strText
        /// layout.
        /// </summary>
        private SharedClass.STRUKTURA_TEKSTU[] strTextUndo_1 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextUndo_2 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextUndo_3 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextUndo_4 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextUndo_5 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextRedo_1 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextRedo_2 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextRedo_3 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextRedo_4 = new SharedClass.STRUKTURA_TEKSTU[50];
        private SharedClass.STRUKTURA_TEKSTU[] strTextRedo_5 = new SharedClass.STRUKTURA_TEKSTU[50];

        private string elbeNoControllerIP = "";
        private string elbeNoAction = "";
        private string elbeNoFile = "";

        private string PrinterIdent = "";
        /// <summary>
        /// Stays "8" until GetPrinterIdentifier_Callback stores the printer's IR_NAMELEN.
        /// </summary>
        private string PrinterNameLen = "8";
        private string PrinterDots = "";
        private string PrinterSerNum = "";

        public textEdytor(int trybPracy, string edtextName, int existTypDrukarki, int existLiczbaKropek, int wersjaJezykowa, string licencjaVersja, System.Collections.Generic.List<string> text_items)
        {
            trybPracy = 2;
            edtextName = "";
            existTypDrukarki = 1;
            existLiczbaKropek = 0;
            wersjaJezykowa = 1;
            trybPracyLoc = trybPracy;
            edtextNameLoc = edtextName;
            existTypDrukarkiLoc = existTypDrukarki;
            existLiczbaKropekLoc = existLiczbaKropek;

            // The caller's list is copied item by item into tekst_items, so later changes to that
            // list do not reach the editor.
            if(text_items != null)
            {
                tekst_items.AddRange(text_items);
            }

            // Starts with no serial link or active connection, no status command pending, and the
            // print-start flag raised.
            flagi.rs232link = false;
            flagi.aktywne_polaczenie = false;
            flagi.rs_brak_port = false;
            flagi.aktywna_komenda_statusu = false;
            flagi.start_drukowania = true;
            flagi.stop_drukowania = false;

            InitializeComponent();
            // The window is made here, on the UI thread: under mono the form takes its thread only
            // when it is made, and one made by Show does so after Load, so the socket events that
            // come during Load would find InvokeRequired false and be dropped.
            CreateHandle();

            // The second panel, splitter and status bar start hidden or disabled.
            splitContainer1.Panel2.Hide();
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Enabled = false;
            statusStrip1.Visible = false;

            // ReadSettings can set initStop and restart the application after deleting a corrupt
            // user.config; WersjeJezykowe and the checks below still run before the constructor
            // returns early.
            ReadSettings();
            DELTA_WORK_SHEET = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            WersjeJezykowe();

            if (initStop)
            {
                return;
            }

            // Not created when initStop is set, which is why Load also checks initStop before
            // doing any work.
            pleaseWaitWnd = new FormPleaseWait();

            string[] args = System.Environment.GetCommandLineArgs();
            if (args.Length > 1 && args[1].IndexOf("inkeditor://") != -1)
            {
                string[] cmds = args[1].Replace("inkeditor://", "").Split('/');
                for (int i = 0; i < cmds.Length; i++)
                {
                    // cmds[++i] consumes the value so the loop skips it; a key with no value after
                    // it goes past the array end and throws. The four tests are separate ifs, so
                    // after one consumes a value the rest test that value as a key.
                    if (cmds[i] == "elbeNo")
                        elbeNoControllerIP = cmds[++i];
                    if (cmds[i] == "printer")
                        elbeNoPrinter = cmds[++i];
                    if (cmds[i] == "action")
                        elbeNoAction = cmds[++i];
                    if (cmds[i] == "file")
                        elbeNoFile = cmds[++i];
                }
            }

            // Without a printer the editor is labelled offline in red; with one it shows the
            // printer name in green before any socket is open, and the identity is added later by
            // GetPrinterIdentifier_Callback.
            if (elbeNoPrinter == "")
            {
                editorConnectionModeLbl.Text = SharedClass.LanleTia.LangMessages["offline"];
                editorConnectionModeLbl.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                editorConnectionModeLbl.Text = SharedClass.LanleTia.LangMessages["connectedTo"] + elbeNoPrinter;
                editorConnectionModeLbl.ForeColor = System.Drawing.Color.Green;
            }

            //panelEdytor konfiguracja
            panelEdytor.AutoScroll = true;
            panelEdytor.VerticalScroll.Enabled = false;
            panelEdytor.VerticalScroll.Visible = false;
            panelEdytor.HorizontalScroll.Enabled = true;
            panelEdytor.HorizontalScroll.Visible = true;
            // Height is rows times zoom plus the scroll bar allowance, so it follows any change to
            // worksheetHeight or worksheetZoom only when recomputed.
            panelEdytor.Height = worksheetHeight * worksheetZoom + deltaWorkSheet;


            //panelEditGrafike konfiguracja
            panelEditGrafike.VerticalScroll.Enabled = true;
            panelEditGrafike.HorizontalScroll.Enabled = true;
            panelEditGrafike.AutoScroll = true;

            //panelGrafPreview konfiguracja
            panelGrafPreview.VerticalScroll.Enabled = true;
            panelGrafPreview.HorizontalScroll.Enabled = true;
            panelGrafPreview.AutoScroll = true;

            //kreskowanie znacznika podglądu wstawianej kolumny
            panelFdist.Width = 0;
            panelBdist.Width = 0;
            panelBarFdist.Width = 0;
            panelBarBdist.Width = 0;
            panelGrFdist.Width = 0;
            panelGrBdist.Width = 0;
            panelInsFdist.Width = 0;
            panelInsBdist.Width = 0;

            // Builds the 50 picture boxes and resets strText, so it must run before any subtext is
            // read or clicked.
            UtworzPictBoxes();
            PopulateDriveListRestore();

            // ustawienie widoczności przycisków tektu drukowanego
            if (trybPracyLoc == 1 || trybPracyLoc == 0)
            {
                toolStripButtonZapiszTekst.Visible = false;
                toolStripButtonNowyTekst.Enabled = false;
                if (trybPracyLoc == 0)
                {
                    toolStripButtonIstniejacyTekst.Enabled = true;
                }
                else
                {
                    toolStripButtonIstniejacyTekst.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs after the constructor and does nothing if settings loading already asked for a
        /// restart.
        /// </summary>
        private void textEdytor_Load(object sender, System.EventArgs e)
        {

            if (initStop)
            {
                return;
            }

            trybyPracyEdytora(trybPracyLoc);

            //Wyświetl w tytule wersję oprogramowania
            string NazwaProgramuVer = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
            Text = "elbeNo Editor " + NazwaProgramuVer;

            // The controller port is fixed at 9000; with no controller on the command line no
            // socket is opened and the printer commands stay disabled.
            if (elbeNoControllerIP != "")
            {
                    InitWebSocket("ws://" + elbeNoControllerIP + ":9000");
            }
            // InitWebSocket returns only with the socket open, but myWebSocketOpened is set by the
            // open callback, which reaches this thread only after Load returns; so the socket's
            // own state is tested here.
            if (elbeNoControllerIP != "" && elbeNoPrinter != "" && elbeNoAction == "download" && elbeNoFile != "" && myWebSocket.State == WebSocket4Net.WebSocketState.Open)
            {
                // Asks the controller for the file named on the command line; the reply is handled
                // by DownloadXMLFromPrinter_Callback.
                var jsonRES = Newtonsoft.Json.JsonConvert.SerializeObject(new System.Collections.Generic.Dictionary<string, string>()
                    {
                        { "CMD", "DownloadXMLFromPrinter" },
                        { "IPAddr", elbeNoPrinter },
                        { "TxtName", elbeNoFile }
                    });
                myWebSocket.Send(jsonRES);
            }

            // obsługa pracy na pliku bez połączenia z drukarką
            if (trybPracyLoc == 3)
            {
                WczytajPlikWersjiJezykowej(settings.jezyk);
                WczytajPlikTekstu("file", null);
            }

            if (trybPracyLoc != 3)
            {
                tabControlTextPreview.TabPages.Remove(tabPageDrukarka);
            }
        }

        private string WersjaProgramu()
        {
            return System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion.Replace(".", string.Empty);
        }

        /// <summary>
        /// Loads user settings and window size; if that fails, it deletes the damaged user.config
        /// and restarts.
        /// </summary>
        private void ReadSettings()
        {
            try
            {
                // Upgrade carries settings from an earlier version's user.config before Reload
                // reads the current values.
                SettingsEdgraf.Default.Upgrade();
                settings = SettingsEdgraf.Default;
                settings.Reload();
                SharedClass.LanleTia.wersja_jezyka = settings.jezyk;

                Width = settings.windowWidth;
                Height = settings.windowHeight;
            }
            catch (System.SystemException ex)
            {
                System.Console.Write(ex.Message);

                try
                {
                    // This call is used only for the ConfigurationErrorsException it raises when
                    // user.config cannot be read; if it succeeds, nothing more is done and the
                    // defaults stay in use.
                    var execFilePath = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
                }
                catch (System.Configuration.ConfigurationErrorsException exP)
                {
                    string configPath = exP.Message.Substring(exP.Message.IndexOf("(") + 1);
                    configPath = configPath.Substring(0, configPath.IndexOf("user.config") + 11);

                    System.IO.File.Delete(configPath);
                    // initStop is set before the restart so the constructor and Load stop early
                    // while this instance shuts down.
                    initStop = true;
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        /// <summary>
        /// Sets visible menus and enabled buttons for the work mode; mode 0 also starts a new text
        /// named after edtextNameLoc, and mode 1 loads a text file.
        /// </summary>
        private void trybyPracyEdytora(int trybPracy)
        {
            switch (trybPracy)
            {
                case 0: // istniejący projekt 
                    {
                        inkJetToolStripMenuItem.Visible = false;
                        narzedziaToolStripMenuItem.Visible = false;

                        toolStripButtonNowyTekst.Enabled = false;
                        toolStripButtonIstniejacyTekst.Enabled = true;

                        NowyTekst();

                        // Takes the file name without folder and extension: "dir\LOT1.xml" gives
                        // "LOT1". A name with no "." makes Substring throw.
                        string NazwaTekstu = edtextNameLoc.Substring(edtextNameLoc.LastIndexOf("\\") + 1);
                        NazwaTekstu = NazwaTekstu.Substring(0, NazwaTekstu.LastIndexOf("."));
                        toolStripStatusLabelNazwaTekstuVal.Text = NazwaTekstu;
                        break;
                    }
                case 1: //import pliku z otwarciem tylko arkusza edycyjnego
                    {
                        inkJetToolStripMenuItem.Visible = false;
                        narzedziaToolStripMenuItem.Visible = false;

                        toolStripButtonNowyTekst.Enabled = false;
                        toolStripButtonIstniejacyTekst.Enabled = false;

                        WczytajPlikTekstu("file", null);
                        break;
                    }
                case 2: //normalna praca z edytorem
                    {
                        inkJetToolStripMenuItem.Visible = false;
                        narzedziaToolStripMenuItem.Visible = true;

                        toolStripButtonNowyTekst.Enabled = true;
                        toolStripButtonIstniejacyTekst.Enabled = true;
                        break;
                    }
                // Mode 3 and any unknown mode both show all menus and enable both text buttons.
                case 3: // dodatkowy tryb programu
                default:
                    {
                        inkJetToolStripMenuItem.Visible = true;
                        narzedziaToolStripMenuItem.Visible = true;

                        toolStripButtonNowyTekst.Enabled = true;
                        toolStripButtonIstniejacyTekst.Enabled = true;
                        break;
                    }
            }
        }


        /// <summary>
        /// Creates the 50 subtext picture boxes, each 4 by 28 pixels with box i at x = i*20, wires
        /// their mouse events and resets the matching strText entry.
        /// </summary>
        private void UtworzPictBoxes()
        {
            for (int i = 0; i < 50; i++)
            {
                //nazwa, rozmiar i położenie na starcie załączenia programu
                System.Windows.Forms.PictureBox myPictureBox = new System.Windows.Forms.PictureBox()
                {
                    Name = "picBox" + i.ToString(),
                    Size = new System.Drawing.Size(4, 28),
                    Location = new System.Drawing.Point(i * 5 * 4, 0),
                    BorderStyle = System.Windows.Forms.BorderStyle.None,
                    SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom,
                    BackColor = System.Drawing.Color.Transparent
                };

                textPictureBox[i] = myPictureBox;
                textPictureBox[i].Click += new System.EventHandler(PictureBox_Click);
                textPictureBox[i].MouseUp += new System.Windows.Forms.MouseEventHandler(pictureBox_MouseUp);
                textPictureBox[i].MouseMove += new System.Windows.Forms.MouseEventHandler(pictureBox_MouseMove);
                textPictureBox[i].MouseLeave += new System.EventHandler(pictureBox_MouseLeave);
                strText[i].picBoxName = textPictureBox[i].Name;
                strText[i].pdtPOZ.pt_x0 = 0;
                strText[i].pdtPOZ.pt_y0 = 0;
                // Dividing the box size by 4 gives the initial size in dots: 4/4 = 1 wide and 28/4
                // = 7 high.
                strText[i].pdtPOZ.pt_dx = (ushort)(textPictureBox[i].Size.Width / 4);
                strText[i].pdtPOZ.pt_dy = (ushort)(textPictureBox[i].Size.Height / 4);
                strText[i].pdtPOZ.typ_podtekstu = 4; // to wartość brak 
                // A 1x1 bitmap fills each slot so no bmpBox entry is null before a subtext is
                // drawn.
                bmpBox[i] = new System.Drawing.Bitmap(1, 1);                
            }
        }

        /// <summary>
        /// Before switching to the clicked box, the subtext that was active is deleted if it is
        /// still empty: a zero first byte for ASCII or barcode, a blank name for an inserted text,
        /// or an all-zero bitmap for graphics.
        /// </summary>
        private void PictureBox_Click(object sender, System.EventArgs e)
        {
            //aktualny podtekst (ostatnio aktywny)
            int activeSubTxt = subtextAktywny;

            switch (strText[subtextAktywny].pdtPOZ.typ_podtekstu)
            {
                case (int)SharedClass.TYPPDT.PTYPE_ASCII: // ascii
                    if (strText[subtextAktywny].pdtPOZ.PdtAscii.bufor[0] == 0)
                    {
                        SubtextDelete();
                    }
                    break;
                case (int)SharedClass.TYPPDT.PTYPE_BARCODE: // kod kreskowy
                    if (strText[subtextAktywny].pdtPOZ.PdtBar.bufor[0] == 0)
                    {
                        SubtextDelete();
                    }
                    break;
                case (int)SharedClass.TYPPDT.PTYPE_INSTEXT: // wstawiony tekst
                    if ((strText[subtextAktywny].pdtPOZ.PdtName.name.Length == 0) || (strText[subtextAktywny].pdtPOZ.PdtName.name[0] == 0))
                    {
                        SubtextDelete();
                    }
                    break;
                case (int)SharedClass.TYPPDT.PTYPE_GRAFIKA:
                    //grafika jeśli wykasuje w edytorze bitmapy to skasowanie incjacji uploadu
                    grafikaReady = false;
                    grafikaReadyExist = false;

                    if (strText[subtextAktywny].pdtPOZ.typ_podtekstu == (int)SharedClass.TYPPDT.PTYPE_GRAFIKA)
                    {
                        bool nie_znaleziono_bitmapy = true;
                        for (int indx = 0; indx < strText[subtextAktywny].pdtPOZ.PdtGraf.bmp.Length; indx++)
                        {
                            if (strText[subtextAktywny].pdtPOZ.PdtGraf.bmp[indx] != 0)
                            {
                                nie_znaleziono_bitmapy = false;
                            }
                        }
                        if (nie_znaleziono_bitmapy)
                        {
                            SubtextDelete();
                        }
                    }
                    break;
            }


            //event onclick dla pictur boxa aktywuje wpisany tekst z tego PictureBoxa jako aktualnego
            pictureBoxOnClickEvent = true;
            System.Windows.Forms.PictureBox pictureBox = (System.Windows.Forms.PictureBox)sender;

            // wyłacza tło pictureboxów
            for (int i = 0; i < 50; i++)
            {
                textPictureBox[i].BackColor = System.Drawing.Color.Transparent;
            }

            //ustaw PictureBox i Tab w aktualnie podświetlony po naciśnięciu w arkusz edycyjny
            for (int i = 0; i < 50; i++)
            {
                if (pictureBox.Name == textPictureBox[i].Name)
                {
                    subtextAktywny = i; //รความของ PictureBox ที่คลิก คือ ตัวแปร subtextAktywny
                    //aktywacja SubTxt z PictureBoxa poprzez zmianę zakładki

                    if (activeSubTxt != subtextAktywny)
                    {
                        // moveSubText is raised only when the click picked a different subtext
                        // from the one active before.
                        moveSubText = true;
                    }
                    break;
                }
            }

            // The tabs are rebuilt for the new subtextAktywny, then the database dropdowns are set
            // from bazaSprawdzCzyBaza, overriding what UstawAktywnyTab chose.
            UstawAktywnyTab();

            //nie można dodawać kolumny baza danych
            if (!bazaSprawdzCzyBaza())
            {
                toolStripDropDownAccess.Enabled = true;
                toolStripDropDownExcel.Enabled = true;
            }
            else
            {
                toolStripDropDownAccess.Enabled = false;
                toolStripDropDownExcel.Enabled = false;
            }

            // Focus goes to the text box with the caret after its last character, ready for
            // typing.
            richTextBoxTxtValue.Focus();
            richTextBoxTxtValue.Select(richTextBoxTxtValue.Text.Length, 0);
        }


        /// <summary>
        /// Removes all four subtext tabs and adds back the one matching the active subtext, then
        /// fills it through TabPagesTrescPodtekstu.
        /// </summary>
        private void UstawAktywnyTab()
        {
            //usuwanie wszystkich zakładek po zmianie aktywnego PictureBox_Click
            tabControlPodteksty.TabPages.Remove(tabPagesubAscii);
            tabControlPodteksty.TabPages.Remove(tabPagesubBar);
            // grafikaReady is reset when leaving a graphic tab that was shown or had data, so a
            // pending graphic upload does not carry over.
            if (grafikaReadyFirst || grafikaReadyExist)
            {
                grafikaReady = false;
            }
            tabControlPodteksty.TabPages.Remove(tabPagesubGraph);
            tabControlPodteksty.TabPages.Remove(tabPagesubInsText);

            // An index past the 50 entries leaves no subtext tab shown and skips filling.
            if (subtextAktywny >= strText.Length)
            {
                return;
            }
            else if (strText[subtextAktywny].pdtPOZ.PdtAscii != null)
            {
                tabControlPodteksty.TabPages.Add(tabPagesubAscii);
                toolStripDropDownAccess.Enabled = true;
                toolStripDropDownExcel.Enabled = true;
            }
            else if (strText[subtextAktywny].pdtPOZ.PdtBar != null)
            {
                tabControlPodteksty.TabPages.Add(tabPagesubBar);
                toolStripDropDownAccess.Enabled = false;
                toolStripDropDownExcel.Enabled = false;
            }
            else if (strText[subtextAktywny].pdtPOZ.PdtGraf != null)
            {
                tabControlPodteksty.TabPages.Add(tabPagesubGraph);
                grafikaReadyFirst = true;
                toolStripDropDownAccess.Enabled = false;
                toolStripDropDownExcel.Enabled = false;


            }
            else if (strText[subtextAktywny].pdtPOZ.PdtName != null)
            {
                tabControlPodteksty.TabPages.Add(tabPagesubInsText);
                toolStripDropDownAccess.Enabled = false;
                toolStripDropDownExcel.Enabled = false;
            }
            TabPagesTrescPodtekstu(strText[subtextAktywny].pdtPOZ.typ_podtekstu, subtextAktywny, strText, true);
        }

        /// <summary>
        /// Maps a profile number to its default generator number; profiles 6, 12, 13 and any
        /// unlisted value keep the starting 19. For example, profile 10 gives 21 and profile 14
        /// gives 3.
        /// </summary>
        private byte PobierzDomyslnyGeneratorDlaProfilu(int profil)
        {
            byte domyslnyGenerator = 19;
            switch (profil)
            {
                case 1: //5xn
                case 14: //9xn
                    {
                        domyslnyGenerator = 3;
                        break;
                    }
                case 2: //7xn
                case 7: //50xn
                case 8: //50x7xn
                case 9: //50x5x7xn
                case 15: //90x7xn
                    {
                        domyslnyGenerator = 1;
                        break;
                    }
                case 3: //11xn
                case 10: //50x7x11xn
                case 16: //90x7x11xn
                    {
                        domyslnyGenerator = 21;
                        break;
                    }
                case 4: //16xn
                case 11: //50x7x11x16xn
                case 17: //90x7x11x16xn
                    {
                        domyslnyGenerator = 2;
                        break;
                    }
                case 5: //25xn
                    {
                        domyslnyGenerator = 6;
                        break;
                    }
                case 6: //32xn
                case 12: //44x7x11x16x25xn
                case 13: //64x7x11x16x25x32xn
                default:
                    {
                        break;
                    }
            }
            return domyslnyGenerator;
        }
    }
}
