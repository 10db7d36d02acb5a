/*
 * Holds the editor form's state and control fields, and its WebSocket link to the printer.
 * InitWebSocket builds a socket that offers the editor subprotocol and attaches the error, open,
 * message and close handlers. It then retries Open every 500 ms on the calling thread until the
 * state reads Open or Closed. The open and close handlers write to the console and, when raised
 * off the UI thread, run myWebSocket_OnOpenCallback or myWebSocket_OnCloseCallback there through a
 * blocking Invoke. Many of the fields are switched as a group: InicjujEdycje fills and shows the
 * editing controls for the current profile, and ZamknijEdycje hides and disables them again.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using WebSocket4Net;
using SuperSocket.ClientEngine;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        /// <summary>
        /// Replaced on each InitWebSocket call. The handlers are bound to the instance they were
        /// added to, so an earlier socket keeps its own handlers attached.
        /// </summary>
        WebSocket4Net.WebSocket myWebSocket;
        /// <summary>
        /// Builds the socket to the printer and blocks the calling thread until the socket reports
        /// Open, or Closed when the connection fails (an unreachable or malformed url); the
        /// editor then goes on without the link. While it runs, the thread that called it does
        /// nothing else.
        /// </summary>
        public void InitWebSocket(string url)
        {
            // The second argument is the subprotocol name offered to the server in the handshake.
            // Rfc6455 selects the standard WebSocket protocol version.
            myWebSocket = new WebSocket4Net.WebSocket(url, "myEBSink_editor", WebSocketVersion.Rfc6455);
            // The handlers are attached before the first Open so that an Opened, Error or Closed
            // event raised by the first successful attempt is not missed.
            myWebSocket.Error += new EventHandler<SuperSocket.ClientEngine.ErrorEventArgs>(myWebSocket_Error);
            // Opened leads to myWebSocket_Opened, which passes control to
            // myWebSocket_OnOpenCallback on the UI thread.
            myWebSocket.Opened += new EventHandler(myWebSocket_Opened);
            myWebSocket.MessageReceived += new EventHandler<MessageReceivedEventArgs>(myWebSocket_MessageReceived);
            // Closed leads to myWebSocket_Closed, which runs myWebSocket_OnCloseCallback on the UI
            // thread. The same Closed state also ends the wait loop below, so a failed first
            // attempt both stops the waiting and goes through this handler's path.
            myWebSocket.Closed += new EventHandler(myWebSocket_Closed);
            // State is read again after each attempt, and the loop exits once it reads Open, or
            // Closed, which the socket reports after a failed attempt.
            while (myWebSocket.State != WebSocketState.Open && myWebSocket.State != WebSocketState.Closed)
            {
                // The try covers only Open, so the state report and the pause below run after
                // every attempt, failed or not.
                try
                {
                    // An exception from Open is only written to the console, never shown in the
                    // UI. The loop then pauses and, unless the state reads Open or Closed, tries again.
                    myWebSocket.Open();
                }
                catch (Exception e)
                {
                    // Only the exception's message is printed, with no line break, so it runs
                    // straight into the State text that follows it.
                    Console.Write(e.Message);
                }
                // Write, not WriteLine, so successive state reports run together on one console
                // line.
                Console.Write("State: " + myWebSocket.State);
                // This is the pause between attempts. At 500 ms it allows at most two attempts a
                // second, plus whatever time Open itself takes.
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Raised by the socket once the connection is open. It may arrive on a thread other than
        /// the UI thread, which is why the callback goes through Invoke.
        /// </summary>
        void myWebSocket_Opened(object sender, EventArgs e)
        {
            // The blank lines before and after set this message apart from the State reports,
            // which InitWebSocket writes with Write and so leaves on one unbroken line.
            Console.WriteLine();
            Console.WriteLine("Client successfully connected.");
            Console.WriteLine();
            // The callback runs only when the event arrives off the UI thread. If the event is
            // raised on the UI thread, this handler only logs and myWebSocket_OnOpenCallback is
            // not called.
            if (this.InvokeRequired)
            {
                // Invoke is synchronous: the socket's thread waits here until the callback has
                // finished on the UI thread.
                this.Invoke(new Action(() =>
                {
                    // Runs on the UI thread, so the callback may touch form controls directly.
                    myWebSocket_OnOpenCallback();
                }));
            }
        }
        /// <summary>
        /// The handler makes no distinction by cause. The same "successfully disconnected" text is
        /// printed however the connection ended.
        /// </summary>
        void myWebSocket_Closed(object sender, EventArgs e)
        {
            // Uses the same blank-line framing as the open message, so both connection events
            // stand out from the run of State reports.
            Console.WriteLine();
            Console.WriteLine("Client successfully disconnected.");
            Console.WriteLine();
            // Same rule as the open handler: on the UI thread only the log lines run, and
            // myWebSocket_OnCloseCallback is skipped.
            if (this.InvokeRequired)
            {
                // Synchronous, as in the open handler: the socket's thread waits here until
                // myWebSocket_OnCloseCallback has returned on the UI thread.
                this.Invoke(new Action(() =>
                {
                    // Runs on the UI thread, so the callback may touch form controls directly.
                    myWebSocket_OnCloseCallback();
                }));
            }
        }

        /// <summary>
        /// Starts null, so any code that uses it must first check whether a wait window has been
        /// assigned.
        /// </summary>
        private FormPleaseWait pleaseWaitWnd = null;
        private bool moveSubText;
        /// <summary>
        /// Printer type handed to EdGrafGenerators when InicjujEdycje runs. A change takes effect
        /// only on the next InicjujEdycje, which builds a new generator set and so a new font list.
        /// </summary>
        private int typDrukarki;
        private int kropkiDrukarki;
        private int indeks;
        /// <summary>
        /// Default zoom in screen pixels per worksheet dot. With worksheetZoom at this value, a 40
        /// dot worksheet makes InicjujEdycje size panelEdytor at 160 pixels plus deltaWorkSheet.
        /// </summary>
        private const int worksheetZoomDefault = 4;
        private const int worksheetZoomMaxPodglad = 10;
        /// <summary>
        /// While false, InicjujEdycje centres the worksheet by moving the splitter whenever there
        /// is spare height. Once true, the splitter is left where the user put it. It starts false,
        /// so the first initialisation always centres when there is room.
        /// </summary>
        private bool splitterPrzesunietyRecznie = false;
        /// <summary>
        /// Cleared by ZamknijEdycje in the same step that unchecks the CrisCross button, so after
        /// editing closes the flag and the button agree.
        /// </summary>
        private bool statusCrisCross;
        private bool statusCrisCrossOld;
        private const int grafikaEditorZoomDefault = 4;
        private bool grafikaEditorCrisCrossOld;
        private short statusToolUstawienia;
        /// <summary>
        /// Rebuilt on every InicjujEdycje from typDrukarki. Its tgen64 table supplies the font
        /// names for comboBoxTextFontName and the checksums stored in LanleTia.FontCRC, keyed by
        /// each font's id.
        /// </summary>
        private SharedClass.EdGrafGenerators gen;
        /// <summary>
        /// Both ZamknijEdycje and InicjujEdycje set this to false. During initialisation it stays
        /// false while the controls are refilled, until a later step sets it back to true.
        /// </summary>
        private bool edycjaStart;
        /// <summary>
        /// InicjujEdycje sets this only after every list and limit is filled and the panels are
        /// shown, and just before the rulers are refreshed.
        /// </summary>
        private bool edycjaInit;
        private PrintDocument printTekst = null;
        private string pathRestore;
        private bool previewText;
        private bool previewBarcode;
        private Bitmap insBMP;
        public Bitmap targetBMP;
        private bool grafikaReady;
        private bool grafikaReadyFirst;
        private bool grafikaReadyExist;
        private bool grafikaEditorPencilEnable;
        private bool grafikaEditorEraseEnable;
        private int trybPracyLoc;
        private string edtextNameLoc;
        private int existTypDrukarkiLoc;
        private int existLiczbaKropekLoc;
        private int insTextWidth;
        private int insTextHeight;
        private Bitmap wynikIns;
        private bool setDefault;
        private bool bylInsertText;
        private string pathInsText;
        private string pathToPrint;
        private string targetDelete;
        private string pathTempWorking;
        /// <summary>
        /// Extra pixels added to the zoomed worksheet when InicjujEdycje sets the panelEdytor
        /// height. For example, a height of 40 dots at zoom 4 with a value of 10 here gives 170
        /// pixels.
        /// </summary>
        private int deltaWorkSheet;
        private ulong liczbaKropekCnt;
        private int pdtBazyNumer;
        private int oldIndex;
        private ushort lastPpozDy;
        private bool initStop;
        private SharedClass.FLAGI flagi;
        private SharedClass.STRUKTURA_TEKSTU cutTextUndoRedo;
        private bool flagCutCopy;
        private int liczRedo;
        private const int maxUndoRedo = 5;
        private int PrinterFLDate;
        private int PrinterDefaultProfile;
        private bool tabPagesInUpdate;
        private int InsPdtSpecRegCount;
        // Names of the nested layouts being measured, from the inserted one down; a layout met
        // again on the way inserts itself and sets podtekstWstawiaSiebie.
        private System.Collections.Generic.List<string> podtekstyWToku = new System.Collections.Generic.List<string>();
        private bool podtekstWstawiaSiebie;
        private System.ComponentModel.IContainer components;
        private TabControl tabControlPodteksty;
        private TabPage tabPagesubAscii;
        private Label label14;
        /// <summary>
        /// InicjujEdycje always resets this to its first item. Unlike the font and register lists,
        /// it keeps no earlier choice across initialisations.
        /// </summary>
        private ComboBox comboBoxTekstSpecReg;
        private Button buttonTextRegSpecEdit;
        private ComboBox comboBoxTextObrot;
        private ComboBox comboBoxTextWyglad;
        private NumericUpDown numericUpDownTextOdstęp;
        private NumericUpDown numericUpDownBdist;
        private NumericUpDown numericUpDownFdist;
        private Label label13;
        private Label label12;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        /// <summary>
        /// Refilled on each InicjujEdycje with only the fonts whose stored height fits
        /// profilFontHeight, and the earlier choice is matched by name. If no font fits, the list
        /// is empty and setting SelectedIndex to 0 throws.
        /// </summary>
        private ComboBox comboBoxTextFontName;
        private Label label6;
        private TabPage tabPagesubBar;
        private Label label24;
        private CheckBox checkBoxPodpis;
        private Label label23;
        private CheckBox checkBoxInversja;
        private NumericUpDown numericUpDownBarKrotnosc;
        /// <summary>
        /// Bounded to 1 up to profile column 1 on each InicjujEdycje, so the largest bar height
        /// follows the selected profile.
        /// </summary>
        private NumericUpDown numericUpDownBarWysokosc;
        private TextBox textBoxBarZawartosc;
        private Label label15;
        private Label label17;
        private Label label18;
        /// <summary>
        /// Refilled from PdtBarcode.BarName on every InicjujEdycje and reset to the first entry, so
        /// an earlier barcode choice is not kept.
        /// </summary>
        private ComboBox comboBoxBarCodeName;
        private Label label22;
        private TabPage tabPagesubGraph;
        /// <summary>
        /// InicjujEdycje resets the graphics width to 1 on every initialisation.
        /// </summary>
        private NumericUpDown numericUpDownGraphWidth;
        private Label label25;
        /// <summary>
        /// Limited to the range 2 to profile column 1, and set to the full profile height. This
        /// assumes column 1 is at least 2, since NumericUpDown rejects a Minimum above its Maximum.
        /// </summary>
        private NumericUpDown numericUpDownGraphHeight;
        private NumericUpDown numericUpDownGraphBdist;
        private NumericUpDown numericUpDownGraphFdist;
        private Label label28;
        private Label label29;
        private Label label30;
        private TabPage tabPagesubInsText;
        private NumericUpDown numericUpDownInsTxtBdist;
        private NumericUpDown numericUpDownInsTxtFdist;
        private Label label27;
        private Label label31;
        private Label label32;
        /// <summary>
        /// Visible only between InicjujEdycje and ZamknijEdycje, so its labels show nothing outside
        /// editing.
        /// </summary>
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelX;
        private ToolStripStatusLabel toolStripStatusLabelXVal;
        private ToolStripStatusLabel toolStripStatusLabelY;
        private ToolStripStatusLabel toolStripStatusLabelYVal;
        private ToolStripStatusLabel toolStripStatusLabelLiczbaKropek;
        /// <summary>
        /// Rewritten by each InicjujEdycje, so it follows the profile selected in profilXML.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabelLiczbaKropekVal;
        private ToolStripStatusLabel toolStripStatusLabelNazwaTekstu;
        private OpenFileDialog openFileDialogXML;
        private SaveFileDialog saveFileDialogXML;
        private OpenFileDialog openFileDialogParXML;
        private ToolStripStatusLabel toolStripStatusLabelNazwaTekstuVal;
        private ToolStripStatusLabel toolStripStatusLabelNazwaBlokuPar;
        private ToolStripStatusLabel toolStripStatusLabelNazwaBlokuParValue;
        private Panel panel1;
        private Panel panelTresc;
        private Panel panel3;
        private Panel panelBdist;
        private Panel panel2;
        private Panel panelFdist;
        /// <summary>
        /// Panel2 is shown and the whole container is enabled only while editing. Closing also puts
        /// a background image on Panel1, which fills the empty area.
        /// </summary>
        private SplitContainer splitContainer1;
        /// <summary>
        /// Enabled by InicjujEdycje and disabled by ZamknijEdycje, together with toolStrip7, so its
        /// tools are usable only while a layout is open.
        /// </summary>
        private ToolStrip toolStrip5;
        private ToolStripButton toolStripButtonFrontDistDown;
        private ToolStripButton toolStripButtonFrontDistUp;
        private ToolStripButton toolStripButtonDownOne;
        private ToolStripButton toolStripButtonUpOne;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButtonLeftAlign;
        private ToolStripButton toolStripButtonRightAlign;
        private ToolStripButton toolStripButtonUpAlign;
        private ToolStripButton toolStripButtonDownAlign;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem9;
        /// <summary>
        /// Switched together with toolStrip5 when editing starts and ends.
        /// </summary>
        private ToolStrip toolStrip7;
        private PictureBox pictureBoxPreview;        
        /// <summary>
        /// ZamknijEdycje hides this panel, but InicjujEdycje does not show it again, so something
        /// other than initialisation must bring it back.
        /// </summary>
        private Panel panelUstawienia;
        private ToolStripDropDownButton toolStripDropDownCounter;
        private ToolStripMenuItem LicznikDownToolStripMenuItem4;
        private ToolStripMenuItem LicznikDownToolStripMenuItem3;
        private ToolStripDropDownButton toolStripDropDownDate;
        private ToolStripMenuItem yYMMDDToolStripMenuItem;
        private ToolStripMenuItem yYDDToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownTime;
        private ToolStripMenuItem hHMMSSToolStripMenuItem;
        private ToolStripMenuItem hHMMToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownExcel;
        private ToolStripMenuItem importDanychExcelToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownSql;
        private ToolStripMenuItem ustawienieToolStripMenuItem2;
        private ToolStripMenuItem importDanychToolStripMenuItem1;
        private ToolStripMenuItem nowyTekstToolStripMenuItemNowyTekst;
        private ToolStripMenuItem wczytajTekstToolStripMenuItem;
        /// <summary>
        /// Disabled both on closing and on initialising. A freshly initialised layout therefore
        /// starts with plain Save unavailable, while Save As is enabled.
        /// </summary>
        private ToolStripMenuItem zapiszTekstToolStripMenuItem;
        private ToolStripMenuItem zakończEdycjęToolStripMenuItem;
        private ToolStripMenuItem narzedziaToolStripMenuItem;
        private Panel panel9;
        private ToolStripButton toolStripButtonNewAscii;
        private ToolStripButton toolStripButtonNewBarcode;
        private ToolStripButton toolStripButtonNewGraphics;
        private ToolStripButton toolStripButtonNewInsText;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButtonUndo;        
        private ToolStripButton toolStripButtonRedo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonZoomOneToOne;
        private ToolStripButton toolStripButtonZoomIn;
        private ToolStripButton toolStripButtonZoomOut;       
        /// <summary>
        /// On closing this is unchecked and painted Gainsboro, along with the text tool and DotRect
        /// buttons, so no tool looks active once editing ends.
        /// </summary>
        private ToolStripButton toolStripButtonCrisCross;
        /// <summary>
        /// Height comes from worksheetHeight times worksheetZoom plus deltaWorkSheet. The
        /// background is set to white on every initialisation, and the panel is hidden on closing.
        /// </summary>
        private Panel panelEdytor;
        /// <summary>
        /// The side ruler and the top ruler are shown, and then refreshed only after edycjaInit is
        /// set, so their repaint sees the finished initialisation.
        /// </summary>
        private Panel panelLinijkaBoczna;
        private Panel panelLinijkaGorna;
        private Panel panelPodglad;
        private Panel panel10;
        private Panel panel11;        
        private PictureBox pictureBoxBarPreview;
        private Panel panel12;        
        private Panel panelBarBdist;        
        private Panel panel14;
        private Panel panelBarFdist;
        private NumericUpDown numericUpDownBarKorekcja;
        private NumericUpDown numericUpDownBarBdist;
        private NumericUpDown numericUpDownBarFdist;
        private Label label19;
        private Label label20;
        private Label label21;
        private Panel panel29;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButtonGraphNew;
        private ToolStripButton toolStripButtonGraphOpen;
        private ToolStripButton toolStripButtonGraphSave;
        private ToolStripButton toolStripButtonGraphOnetoOne;
        private ToolStripButton toolStripButtonGraphZoomOut;
        private Panel panel28;
        private Panel panel16;
        private Panel panelGrafPreview;
        private Panel panel18;
        private Panel panelGrBdist;
        private Panel panel20;
        private Panel panelGrFdist;
        private Panel panel22;
        private Panel panel24;
        private Panel panelInsBdist;
        private Panel panel26;
        private Panel panelInsFdist;        
        private ToolStripSeparator toolStripSeparator6;      
        private ToolStripButton toolStripButtonGraphZoomIn;
        private ToolStripButton toolStripButtonGraphCrisCorss;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButtonErase;
        private ToolStripButton toolStripButtonPencil;
        private ToolStripButton toolStripButtonLine;
        private ToolStripButton toolStripButtonLetter;
        private ToolStripButton toolStripButtonCircle;
        private ToolStripButton toolStripButtonGraphFill;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButtonCut;
        private ToolStripButton toolStripButtonCopy;
        private ToolStripButton toolStripButtonPaste;
        private ToolStripButton toolStripButtonDelete;
        private SaveFileDialog saveFileDialogPodglad;
        private Panel panel32;
        private Panel panel8;
        private SplitContainer splitContainer2;
          private TreeView treeViewInsText;
        private Panel panel34;
        private Label label2;
        private ListView listViewInsText;
        private Panel panel33;
        private Label label1;
        private ToolStripMenuItem oToolStripMenuItem;
        private Panel panelEditGrafike;
        private PictureBox pictureBoxGraph;
        private OpenFileDialog openFileDialogGetGrafiki;
        private NumericUpDown numericUpDownBarCzcionka;
        private NumericUpDown numericUpDownBarOdstep;
        /// <summary>
        /// Reset to unchecked and Gainsboro by ZamknijEdycje, like the other two drawing-tool
        /// buttons.
        /// </summary>
        private ToolStripButton toolStripButtonTekstTool;
        private ToolStripButton toolStripButtonBackDistUp;
        private ToolStripButton toolStripButtonBackDistDown;
        private OpenFileDialog openFileDialogParLink;
        private ToolStripMenuItem inkJetToolStripMenuItem;
        private ToolStripMenuItem startDrukowaniaToolStripMenuItem;
        private ToolStripMenuItem stopDrukowaniaToolStripMenuItem;
        private ToolStripMenuItem wyłączToolStripMenuItem;
        private FolderBrowserDialog folderBrowserDialogKonwersja;
        private SaveFileDialog saveFileDialogGrafika;
        private PictureBox pictureBoxGraphPreview;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel toolStripStatusProfilLabel;
        private Label labelInsTextName;
        private ToolStripLabel toolStripLabel1;
        private TabControl tabControlTextPreview;
        private TabPage tabPageEdytor;
        private TabPage tabPageDrukarka;
        private ImageList imageListTabPageTeksty;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripStatusLabel toolStripStatusLabel8;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripSeparator toolStripSeparator16;
        /// <summary>
        /// Reset to unchecked and Gainsboro by ZamknijEdycje, like the other two drawing-tool
        /// buttons.
        /// </summary>
        private ToolStripButton toolStripButtonDotRect;
        private Panel panel23;
        private PictureBox pictureBoxInsTxt;
        private ToolStripMenuItem wersjaJęzykowaToolStripMenuItem;
        private ToolStripMenuItem polskiToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private PictureBox pictureBoxPrintImagePodglad;        
        private System.Windows.Forms.Timer timerStatus;
        private System.IO.Ports.SerialPort serialPort;
        private OpenFileDialog openFileDialogPar;
        private SaveFileDialog saveFileDialogPar;
        private ToolStripMenuItem chineseToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownAccess;
        private ToolStripMenuItem toolStripMenuItemAccessImport;
        private ToolStripMenuItem deutchToolStripMenuItem;
        
        
        private System.Windows.Forms.Timer timerScreen;

        //---------------------countery------------------
        private ToolStripMenuItem hHMMSSToolStripMenuItem1;
        private ToolStripMenuItem hHMMSSToolStripMenuItem2;
        private ToolStripMenuItem hHToolStripMenuItem;
        private ToolStripMenuItem yYMMDDToolStripMenuItem1;
        private ToolStripMenuItem yYDDToolStripMenuItem1;
        private ToolStripMenuItem yYToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButtonUniLicz;
        private ToolStripDropDownButton toolStripDropDownButtonUniDataCzas;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem LicznikToolStripMenuItemSchemat1;
        private ToolStripMenuItem LicznikToolStripMenuItemSchemat2;
        private ToolStripMenuItem dAMO20YEToolStripMenuItem;
        private ToolStripMenuItem dAMOYEToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButtonDataW1;
        private ToolStripMenuItem DataW1toolStripMenuItem1;
        private ToolStripMenuItem DataW1toolStripMenuItem2;
        private ToolStripMenuItem DataW1toolStripMenuItem3;
        private ToolStripMenuItem DataW1toolStripMenuItem4;
        private ToolStripDropDownButton toolStripDropDownButtonDataW2;
        private ToolStripMenuItem DataW2toolStripMenuItem1;
        private ToolStripMenuItem DataW2toolStripMenuItem2;
        private ToolStripMenuItem DataW2toolStripMenuItem3;
        private ToolStripMenuItem DataW2toolStripMenuItem4;
        private ToolStripMenuItem LicznikDownStripMenuItem2;
        private ToolStripDropDownButton toolStripDropUpCounter;
        private ToolStripMenuItem LicznikUpStripMenuItem4;
        private ToolStripMenuItem LicznikUpStripMenuItem3;
        private ToolStripMenuItem LicznikUpStripMenuItem2;
        private ToolStripDropDownButton toolStripDropDownButtonDownCntBar;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripDropDownButton toolStripDropDownButtonUpCntrBar;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem remoteAccessToolStripMenuItem1;
        private ToolStripMenuItem remoteAccessToolStripMenuItem;
        private Label labelBarZakres;
        private FolderBrowserDialog folderBrowserDialogLicencjaWrite;
        private ToolStripButton toolStripButtonAdvance;
        private ToolStripSeparator toolStripSeparator20;
        private RichTextBox richTextBoxTxtValue;
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Enabled on InicjujEdycje and disabled on ZamknijEdycje. Unlike plain Save, it is
        /// available as soon as editing starts.
        /// </summary>
        private ToolStripMenuItem zapiszTekstJakoToolStripMenuItem;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButtonNowyTekst;
        private ToolStripButton toolStripButtonIstniejacyTekst;
        /// <summary>
        /// ZamknijEdycje disables this button, but InicjujEdycje leaves it unchanged, so it stays
        /// disabled after a fresh initialisation.
        /// </summary>
        private ToolStripButton toolStripButtonZapiszTekst;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStrip toolStrip1;
        private ToolStripLabel editorConnectionModeLbl;
        private ToolStripButton toolstripImportBtn;
        private ToolStripButton toolstripExportBtn;
        private ToolStripButton toolStripButtonMoveLeft;
        private ToolStripButton toolStripButtonMoveRight;
        /// <summary>
        /// Available only while editing: InicjujEdycje enables it and ZamknijEdycje disables it.
        /// </summary>
        private ToolStripMenuItem parametryDrukowaniaToolStripMenuItem;
        private ToolStripMenuItem dolaczBlokPrametrowDoTekstuToolStripMenuItem;
        private ToolStripMenuItem odlaczBlokParametrowToolStripMenuItem;
        /// <summary>
        /// Switched with PrzelaczSubmenuProfili in both directions, so the profile menu and its
        /// submenu change together.
        /// </summary>
        private ToolStripMenuItem profilToolStripMenuItem;
        private ToolStripMenuItem kropki32menu;
        private ToolStripMenuItem kropki25menu;
        private ToolStripMenuItem kropki16menu;
        private ToolStripMenuItem kropki11menu;
        private ToolStripMenuItem kropki7menu;
        private ToolStripMenuItem kropki5menu;
        private ToolStripMenuItem pobierzTekstZDrukarkiToolStripMenuItem;
        private ToolStripMenuItem wyslijTekstDoDrukarkiToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem kropki2x7menu;
        private ToolStripMenuItem kropki3x7menu;
        private ToolStripMenuItem kropki4x7menu;
        private ToolStripMenuItem kropki2x11menu;
        private ToolStripMenuItem kropki16rapidMenu;
        private ToolStripMenuItem kropki32rapidMenu;
        private ToolStripMenuItem kropki3x7rapidMenu;
        private ToolStripMenuItem kropki5malyMenu;
        private ToolStripMenuItem kropki7malyMenu;
        private ToolStripMenuItem kropki11malyMenu;
        private ToolStripMenuItem kropki16malyMenu;
        private ToolStripMenuItem shortcutsToolStripMenuItem;
        private ToolStripMenuItem deleteObjectToolStripMenuItem;
        private ToolStripMenuItem zoomsToolStripMenuItem;
        private ToolStripMenuItem zoom11ToolStripMenuItem;
        private ToolStripMenuItem zoomInToolStripMenuItem;
        private ToolStripMenuItem zoomOutToolStripMenuItem;
        private ToolStripMenuItem copyCutPasteToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem alignMoveToolStripMenuItem;
        private ToolStripMenuItem leftAlignToolStripMenuItem;
        private ToolStripMenuItem rightAlignToolStripMenuItem;
        private ToolStripMenuItem upAlignToolStripMenuItem;
        private ToolStripMenuItem downAlignToolStripMenuItem;
        private ToolStripMenuItem moveOneLeftToolStripMenuItem;
        private ToolStripMenuItem moveOneRightToolStripMenuItem;
        private ToolStripMenuItem parametersToolStripMenuItem;
        private ToolStripMenuItem resizeToolStripMenuItem;
        private ToolStripMenuItem frontDistToolStripMenuItem;
        private ToolStripMenuItem frontDistToolStripMenuItem1;
        private ToolStripMenuItem backDistToolStripMenuItem;
        private ToolStripMenuItem backDistToolStripMenuItem1;
        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        private ToolStripMenuItem selectNextObjectToolStripMenuItem;
        private ToolStripMenuItem selectPreviousObjectToolStripMenuItem;
        private ToolStripMenuItem zamknijTekstToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabelLiczbaDots;
        private ToolStripStatusLabel toolStripStatusLabelDotcsCnt;
        private ComboBox comboBoxCharWidth;
        private Label label3;
        private ToolStripDropDownButton toolStripDropDownButtonSpecChannel;
        private ToolStripDropDownButton toolStripDropDownButtonVarField;
        private ToolStripMenuItem kropki16fastBarcodeMenu;
        private ToolStripMenuItem kropki25fastBarcodeMenu;
        private ToolStripMenuItem kropki32fastBarcodeMenu;
        /// <summary>
        /// Always refilled with the same five entries, which lets InicjujEdycje restore the earlier
        /// index unchanged. When nothing was selected, it falls back to the first entry, the
        /// localised "none".
        /// </summary>
        private ComboBox comboBoxBarRspec;
        private Button buttonBarEdycjaRejestru;
        private Label label16;
        private TextBox txtObjectComment;
        private Label txtObjectCommentLbl;
        private TextBox barcodeObjectComment;
        private Label barcodeObjectCommentLbl;
    }
}
