using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        #region ============== układ formularza edytora ==========================================

        /// <summary>
        /// Builds the editor layout; editing panels and tool strips start disabled or hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(textEdytor));
            this.tabControlPodteksty = new TabControl();
            this.tabPagesubAscii = new TabPage();
            this.txtObjectComment = new TextBox();
            this.txtObjectCommentLbl = new Label();
            this.comboBoxCharWidth = new ComboBox();
            this.label3 = new Label();
            this.richTextBoxTxtValue = new RichTextBox();
            this.comboBoxTextFontName = new ComboBox();
            this.panel1 = new Panel();
            this.panelTresc = new Panel();
            this.pictureBoxPreview = new PictureBox();
            this.panel3 = new Panel();
            this.panelBdist = new Panel();
            this.panel2 = new Panel();
            this.panelFdist = new Panel();
            this.numericUpDownFdist = new NumericUpDown();
            this.label14 = new Label();
            this.comboBoxTekstSpecReg = new ComboBox();
            this.buttonTextRegSpecEdit = new Button();
            this.comboBoxTextObrot = new ComboBox();
            this.comboBoxTextWyglad = new ComboBox();
            this.numericUpDownTextOdstęp = new NumericUpDown();
            this.numericUpDownBdist = new NumericUpDown();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.tabPagesubBar = new TabPage();
            this.barcodeObjectComment = new TextBox();
            this.barcodeObjectCommentLbl = new Label();
            this.labelBarZakres = new Label();
            this.numericUpDownBarOdstep = new NumericUpDown();
            this.numericUpDownBarCzcionka = new NumericUpDown();
            this.panel10 = new Panel();
            this.panel11 = new Panel();
            this.pictureBoxBarPreview = new PictureBox();
            this.panel12 = new Panel();
            this.panelBarBdist = new Panel();
            this.panel14 = new Panel();
            this.panelBarFdist = new Panel();
            this.label24 = new Label();
            this.checkBoxPodpis = new CheckBox();
            this.label23 = new Label();
            this.checkBoxInversja = new CheckBox();
            this.numericUpDownBarKrotnosc = new NumericUpDown();
            this.numericUpDownBarWysokosc = new NumericUpDown();
            this.textBoxBarZawartosc = new TextBox();
            this.label15 = new Label();
            this.comboBoxBarRspec = new ComboBox();
            this.buttonBarEdycjaRejestru = new Button();
            this.numericUpDownBarKorekcja = new NumericUpDown();
            this.numericUpDownBarBdist = new NumericUpDown();
            this.numericUpDownBarFdist = new NumericUpDown();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.comboBoxBarCodeName = new ComboBox();
            this.label22 = new Label();
            this.tabPagesubGraph = new TabPage();
            this.panel29 = new Panel();
            this.panelEditGrafike = new Panel();
            this.pictureBoxGraph = new PictureBox();
            this.toolStrip3 = new ToolStrip();
            this.toolStripButtonGraphNew = new ToolStripButton();
            this.toolStripButtonGraphOpen = new ToolStripButton();
            this.toolStripButtonGraphSave = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButtonGraphOnetoOne = new ToolStripButton();
            this.toolStripButtonGraphZoomOut = new ToolStripButton();
            this.toolStripButtonGraphZoomIn = new ToolStripButton();
            this.toolStripButtonGraphCrisCorss = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripButtonAdvance = new ToolStripButton();
            this.toolStripButtonErase = new ToolStripButton();
            this.toolStripButtonPencil = new ToolStripButton();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.toolStripButtonLine = new ToolStripButton();
            this.toolStripButtonLetter = new ToolStripButton();
            this.toolStripButtonCircle = new ToolStripButton();
            this.toolStripButtonGraphFill = new ToolStripButton();
            this.panel28 = new Panel();
            this.numericUpDownGraphBdist = new NumericUpDown();
            this.panel16 = new Panel();
            this.panelGrafPreview = new Panel();
            this.pictureBoxGraphPreview = new PictureBox();
            this.panel18 = new Panel();
            this.panelGrBdist = new Panel();
            this.panel20 = new Panel();
            this.panelGrFdist = new Panel();
            this.label30 = new Label();
            this.label29 = new Label();
            this.label28 = new Label();
            this.numericUpDownGraphWidth = new NumericUpDown();
            this.numericUpDownGraphFdist = new NumericUpDown();
            this.label25 = new Label();
            this.numericUpDownGraphHeight = new NumericUpDown();
            this.tabPagesubInsText = new TabPage();
            this.panel32 = new Panel();
            this.splitContainer2 = new SplitContainer();
            this.treeViewInsText = new TreeView();
            this.panel34 = new Panel();
            this.label2 = new Label();
            this.listViewInsText = new ListView();
            this.panel33 = new Panel();
            this.label1 = new Label();
            this.panel8 = new Panel();
            this.labelInsTextName = new Label();
            this.panel22 = new Panel();
            this.panel23 = new Panel();
            this.pictureBoxInsTxt = new PictureBox();
            this.panel24 = new Panel();
            this.panelInsBdist = new Panel();
            this.panel26 = new Panel();
            this.panelInsFdist = new Panel();
            this.label32 = new Label();
            this.label31 = new Label();
            this.label27 = new Label();
            this.numericUpDownInsTxtFdist = new NumericUpDown();
            this.numericUpDownInsTxtBdist = new NumericUpDown();
            this.imageListTabPageTeksty = new ImageList(this.components);
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabelX = new ToolStripStatusLabel();
            this.toolStripStatusLabelXVal = new ToolStripStatusLabel();
            this.toolStripStatusLabelY = new ToolStripStatusLabel();
            this.toolStripStatusLabelYVal = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabelLiczbaKropek = new ToolStripStatusLabel();
            this.toolStripStatusLabelLiczbaKropekVal = new ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new ToolStripStatusLabel();
            this.toolStripStatusProfilLabel = new ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new ToolStripStatusLabel();
            this.toolStripStatusLabelNazwaTekstu = new ToolStripStatusLabel();
            this.toolStripStatusLabelNazwaTekstuVal = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.toolStripStatusLabelNazwaBlokuPar = new ToolStripStatusLabel();
            this.toolStripStatusLabelNazwaBlokuParValue = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripStatusLabelLiczbaDots = new ToolStripStatusLabel();
            this.toolStripStatusLabelDotcsCnt = new ToolStripStatusLabel();
            this.openFileDialogXML = new OpenFileDialog();
            this.saveFileDialogXML = new SaveFileDialog();
            this.openFileDialogParXML = new OpenFileDialog();
            this.panelUstawienia = new Panel();
            this.toolStrip7 = new ToolStrip();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripButtonNewAscii = new ToolStripButton();
            this.toolStripButtonNewBarcode = new ToolStripButton();
            this.toolStripButtonNewGraphics = new ToolStripButton();
            this.toolStripButtonNewInsText = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripDropUpCounter = new ToolStripDropDownButton();
            this.LicznikUpStripMenuItem4 = new ToolStripMenuItem();
            this.LicznikUpStripMenuItem3 = new ToolStripMenuItem();
            this.LicznikUpStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripDropDownCounter = new ToolStripDropDownButton();
            this.LicznikDownToolStripMenuItem4 = new ToolStripMenuItem();
            this.LicznikDownToolStripMenuItem3 = new ToolStripMenuItem();
            this.LicznikDownStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripDropDownButtonUniLicz = new ToolStripDropDownButton();
            this.LicznikToolStripMenuItemSchemat1 = new ToolStripMenuItem();
            this.LicznikToolStripMenuItemSchemat2 = new ToolStripMenuItem();
            this.toolStripDropDownTime = new ToolStripDropDownButton();
            this.hHMMSSToolStripMenuItem = new ToolStripMenuItem();
            this.hHMMSSToolStripMenuItem1 = new ToolStripMenuItem();
            this.hHMMToolStripMenuItem = new ToolStripMenuItem();
            this.hHMMSSToolStripMenuItem2 = new ToolStripMenuItem();
            this.hHToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripDropDownDate = new ToolStripDropDownButton();
            this.yYMMDDToolStripMenuItem = new ToolStripMenuItem();
            this.yYMMDDToolStripMenuItem1 = new ToolStripMenuItem();
            this.yYDDToolStripMenuItem = new ToolStripMenuItem();
            this.yYDDToolStripMenuItem1 = new ToolStripMenuItem();
            this.yYToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripDropDownButtonUniDataCzas = new ToolStripDropDownButton();
            this.dAMO20YEToolStripMenuItem = new ToolStripMenuItem();
            this.dAMOYEToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripDropDownButtonDataW1 = new ToolStripDropDownButton();
            this.DataW1toolStripMenuItem1 = new ToolStripMenuItem();
            this.DataW1toolStripMenuItem2 = new ToolStripMenuItem();
            this.DataW1toolStripMenuItem3 = new ToolStripMenuItem();
            this.DataW1toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripDropDownButtonDataW2 = new ToolStripDropDownButton();
            this.DataW2toolStripMenuItem1 = new ToolStripMenuItem();
            this.DataW2toolStripMenuItem2 = new ToolStripMenuItem();
            this.DataW2toolStripMenuItem3 = new ToolStripMenuItem();
            this.DataW2toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripDropDownButtonSpecChannel = new ToolStripDropDownButton();
            this.toolStripDropDownButtonVarField = new ToolStripDropDownButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripDropDownAccess = new ToolStripDropDownButton();
            this.toolStripMenuItemAccessImport = new ToolStripMenuItem();
            this.remoteAccessToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripDropDownExcel = new ToolStripDropDownButton();
            this.importDanychExcelToolStripMenuItem = new ToolStripMenuItem();
            this.remoteAccessToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripDropDownSql = new ToolStripDropDownButton();
            this.importDanychToolStripMenuItem1 = new ToolStripMenuItem();
            this.ustawienieToolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripDropDownButtonDownCntBar = new ToolStripDropDownButton();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.toolStripMenuItem13 = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripMenuItem();
            this.toolStripDropDownButtonUpCntrBar = new ToolStripDropDownButton();
            this.toolStripMenuItem15 = new ToolStripMenuItem();
            this.toolStripMenuItem16 = new ToolStripMenuItem();
            this.toolStripMenuItem17 = new ToolStripMenuItem();
            this.splitContainer1 = new SplitContainer();
            this.panelEdytor = new Panel();
            this.panelLinijkaBoczna = new Panel();
            this.panelLinijkaGorna = new Panel();
            this.tabControlTextPreview = new TabControl();
            this.tabPageEdytor = new TabPage();
            this.panelPodglad = new Panel();
            this.tabPageDrukarka = new TabPage();
            this.pictureBoxPrintImagePodglad = new PictureBox();
            this.toolStrip5 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripButtonTekstTool = new ToolStripButton();
            this.toolStripButtonCrisCross = new ToolStripButton();
            this.toolStripButtonDotRect = new ToolStripButton();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.toolStripButtonFrontDistUp = new ToolStripButton();
            this.toolStripButtonFrontDistDown = new ToolStripButton();
            this.toolStripButtonBackDistUp = new ToolStripButton();
            this.toolStripButtonBackDistDown = new ToolStripButton();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.toolStripButtonLeftAlign = new ToolStripButton();
            this.toolStripButtonMoveLeft = new ToolStripButton();
            this.toolStripButtonRightAlign = new ToolStripButton();
            this.toolStripButtonMoveRight = new ToolStripButton();
            this.toolStripButtonUpAlign = new ToolStripButton();
            this.toolStripButtonUpOne = new ToolStripButton();
            this.toolStripButtonDownAlign = new ToolStripButton();
            this.toolStripButtonDownOne = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButtonUndo = new ToolStripButton();
            this.toolStripButtonRedo = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.toolStripButtonCut = new ToolStripButton();
            this.toolStripButtonCopy = new ToolStripButton();
            this.toolStripButtonPaste = new ToolStripButton();
            this.toolStripButtonDelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButtonZoomOneToOne = new ToolStripButton();
            this.toolStripButtonZoomIn = new ToolStripButton();
            this.toolStripButtonZoomOut = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.menuStrip1 = new MenuStrip();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.nowyTekstToolStripMenuItemNowyTekst = new ToolStripMenuItem();
            this.wczytajTekstToolStripMenuItem = new ToolStripMenuItem();
            this.zapiszTekstToolStripMenuItem = new ToolStripMenuItem();
            this.zapiszTekstJakoToolStripMenuItem = new ToolStripMenuItem();
            this.pobierzTekstZDrukarkiToolStripMenuItem = new ToolStripMenuItem();
            this.wyslijTekstDoDrukarkiToolStripMenuItem = new ToolStripMenuItem();
            this.zamknijTekstToolStripMenuItem = new ToolStripMenuItem();
            this.zakończEdycjęToolStripMenuItem = new ToolStripMenuItem();
            this.parametryDrukowaniaToolStripMenuItem = new ToolStripMenuItem();
            this.dolaczBlokPrametrowDoTekstuToolStripMenuItem = new ToolStripMenuItem();
            this.odlaczBlokParametrowToolStripMenuItem = new ToolStripMenuItem();
            this.narzedziaToolStripMenuItem = new ToolStripMenuItem();
            this.wersjaJęzykowaToolStripMenuItem = new ToolStripMenuItem();
            this.polskiToolStripMenuItem = new ToolStripMenuItem();
            this.englishToolStripMenuItem = new ToolStripMenuItem();
            this.chineseToolStripMenuItem = new ToolStripMenuItem();
            this.deutchToolStripMenuItem = new ToolStripMenuItem();
            this.profilToolStripMenuItem = new ToolStripMenuItem();
            this.kropki5menu = new ToolStripMenuItem();
            this.kropki7menu = new ToolStripMenuItem();
            this.kropki11menu = new ToolStripMenuItem();
            this.kropki16menu = new ToolStripMenuItem();
            this.kropki25menu = new ToolStripMenuItem();
            this.kropki32menu = new ToolStripMenuItem();
            this.kropki2x7menu = new ToolStripMenuItem();
            this.kropki3x7menu = new ToolStripMenuItem();
            this.kropki4x7menu = new ToolStripMenuItem();
            this.kropki2x11menu = new ToolStripMenuItem();
            this.kropki16rapidMenu = new ToolStripMenuItem();
            this.kropki32rapidMenu = new ToolStripMenuItem();
            this.kropki3x7rapidMenu = new ToolStripMenuItem();
            this.kropki5malyMenu = new ToolStripMenuItem();
            this.kropki7malyMenu = new ToolStripMenuItem();
            this.kropki11malyMenu = new ToolStripMenuItem();
            this.kropki16malyMenu = new ToolStripMenuItem();
            this.kropki16fastBarcodeMenu = new ToolStripMenuItem();
            this.kropki25fastBarcodeMenu = new ToolStripMenuItem();
            this.kropki32fastBarcodeMenu = new ToolStripMenuItem();
            this.inkJetToolStripMenuItem = new ToolStripMenuItem();
            this.startDrukowaniaToolStripMenuItem = new ToolStripMenuItem();
            this.stopDrukowaniaToolStripMenuItem = new ToolStripMenuItem();
            this.wyłączToolStripMenuItem = new ToolStripMenuItem();
            this.oToolStripMenuItem = new ToolStripMenuItem();
            this.shortcutsToolStripMenuItem = new ToolStripMenuItem();
            this.deleteObjectToolStripMenuItem = new ToolStripMenuItem();
            this.zoomsToolStripMenuItem = new ToolStripMenuItem();
            this.zoom11ToolStripMenuItem = new ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new ToolStripMenuItem();
            this.copyCutPasteToolStripMenuItem = new ToolStripMenuItem();
            this.cutToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.alignMoveToolStripMenuItem = new ToolStripMenuItem();
            this.leftAlignToolStripMenuItem = new ToolStripMenuItem();
            this.rightAlignToolStripMenuItem = new ToolStripMenuItem();
            this.upAlignToolStripMenuItem = new ToolStripMenuItem();
            this.downAlignToolStripMenuItem = new ToolStripMenuItem();
            this.moveOneLeftToolStripMenuItem = new ToolStripMenuItem();
            this.moveOneRightToolStripMenuItem = new ToolStripMenuItem();
            this.selectNextObjectToolStripMenuItem = new ToolStripMenuItem();
            this.selectPreviousObjectToolStripMenuItem = new ToolStripMenuItem();
            this.parametersToolStripMenuItem = new ToolStripMenuItem();
            this.resizeToolStripMenuItem = new ToolStripMenuItem();
            this.frontDistToolStripMenuItem = new ToolStripMenuItem();
            this.frontDistToolStripMenuItem1 = new ToolStripMenuItem();
            this.backDistToolStripMenuItem = new ToolStripMenuItem();
            this.backDistToolStripMenuItem1 = new ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new ToolStripMenuItem();
            this.panel9 = new Panel();
            this.saveFileDialogPodglad = new SaveFileDialog();
            this.openFileDialogGetGrafiki = new OpenFileDialog();
            this.openFileDialogParLink = new OpenFileDialog();
            this.folderBrowserDialogKonwersja = new FolderBrowserDialog();
            this.saveFileDialogGrafika = new SaveFileDialog();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialogPar = new OpenFileDialog();
            this.saveFileDialogPar = new SaveFileDialog();
            this.timerScreen = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialogLicencjaWrite = new FolderBrowserDialog();
            this.toolStripLabel3 = new ToolStripLabel();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonNowyTekst = new ToolStripButton();
            this.toolStripButtonIstniejacyTekst = new ToolStripButton();
            this.toolStripButtonZapiszTekst = new ToolStripButton();
            this.editorConnectionModeLbl = new ToolStripLabel();
            this.toolstripExportBtn = new ToolStripButton();
            this.toolstripImportBtn = new ToolStripButton();
            this.tabControlPodteksty.SuspendLayout();
            this.tabPagesubAscii.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelTresc.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownFdist)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownTextOdstęp)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownBdist)).BeginInit();
            this.tabPagesubBar.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownBarOdstep)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownBarCzcionka)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxBarPreview)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownBarKrotnosc)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownBarWysokosc)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownBarKorekcja)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownBarBdist)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownBarFdist)).BeginInit();
            this.tabPagesubGraph.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panelEditGrafike.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxGraph)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.panel28.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownGraphBdist)).BeginInit();
            this.panel16.SuspendLayout();
            this.panelGrafPreview.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxGraphPreview)).BeginInit();
            this.panel18.SuspendLayout();
            this.panel20.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownGraphWidth)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownGraphFdist)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownGraphHeight)).BeginInit();
            this.tabPagesubInsText.SuspendLayout();
            this.panel32.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxInsTxt)).BeginInit();
            this.panel24.SuspendLayout();
            this.panel26.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownInsTxtFdist)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownInsTxtBdist)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panelUstawienia.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlTextPreview.SuspendLayout();
            this.tabPageEdytor.SuspendLayout();
            this.tabPageDrukarka.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxPrintImagePodglad)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControlPodteksty
            //
            this.tabControlPodteksty.Controls.Add(this.tabPagesubAscii);
            this.tabControlPodteksty.Controls.Add(this.tabPagesubBar);
            this.tabControlPodteksty.Controls.Add(this.tabPagesubGraph);
            this.tabControlPodteksty.Controls.Add(this.tabPagesubInsText);
            this.tabControlPodteksty.Dock = DockStyle.Fill;
            this.tabControlPodteksty.Enabled = false;
            this.tabControlPodteksty.ImageList = this.imageListTabPageTeksty;
            this.tabControlPodteksty.Location = new Point(0, 0);
            this.tabControlPodteksty.Name = "tabControlPodteksty";
            this.tabControlPodteksty.SelectedIndex = 0;
            this.tabControlPodteksty.Size = new Size(354, 490);
            this.tabControlPodteksty.TabIndex = 34;
            this.tabControlPodteksty.TabStop = false;
            //
            // tabPagesubAscii
            //
            this.tabPagesubAscii.BackColor = Color.Gainsboro;
            this.tabPagesubAscii.Controls.Add(this.txtObjectComment);
            this.tabPagesubAscii.Controls.Add(this.txtObjectCommentLbl);
            this.tabPagesubAscii.Controls.Add(this.comboBoxCharWidth);
            this.tabPagesubAscii.Controls.Add(this.label3);
            this.tabPagesubAscii.Controls.Add(this.richTextBoxTxtValue);
            this.tabPagesubAscii.Controls.Add(this.comboBoxTextFontName);
            this.tabPagesubAscii.Controls.Add(this.panel1);
            this.tabPagesubAscii.Controls.Add(this.numericUpDownFdist);
            this.tabPagesubAscii.Controls.Add(this.label14);
            this.tabPagesubAscii.Controls.Add(this.comboBoxTekstSpecReg);
            this.tabPagesubAscii.Controls.Add(this.buttonTextRegSpecEdit);
            this.tabPagesubAscii.Controls.Add(this.comboBoxTextObrot);
            this.tabPagesubAscii.Controls.Add(this.comboBoxTextWyglad);
            this.tabPagesubAscii.Controls.Add(this.numericUpDownTextOdstęp);
            this.tabPagesubAscii.Controls.Add(this.numericUpDownBdist);
            this.tabPagesubAscii.Controls.Add(this.label13);
            this.tabPagesubAscii.Controls.Add(this.label12);
            this.tabPagesubAscii.Controls.Add(this.label10);
            this.tabPagesubAscii.Controls.Add(this.label9);
            this.tabPagesubAscii.Controls.Add(this.label8);
            this.tabPagesubAscii.Controls.Add(this.label7);
            this.tabPagesubAscii.Controls.Add(this.label6);
            this.tabPagesubAscii.ImageIndex = 0;
            this.tabPagesubAscii.Location = new Point(4, 23);
            this.tabPagesubAscii.Name = "tabPagesubAscii";
            this.tabPagesubAscii.Padding = new Padding(3);
            this.tabPagesubAscii.Size = new Size(346, 463);
            this.tabPagesubAscii.TabIndex = 0;
            this.tabPagesubAscii.Click += new EventHandler(this.tabPagesubAscii_Click);
            //
            // txtObjectComment
            //
            this.txtObjectComment.Location = new Point(5, 350);
            this.txtObjectComment.Name = "txtObjectComment";
            this.txtObjectComment.Size = new Size(336, 20);
            this.txtObjectComment.TabIndex = 21;
            this.txtObjectComment.KeyUp += new KeyEventHandler(this.txtObjectComment_KeyUp);
            //
            // txtObjectCommentLbl
            //
            this.txtObjectCommentLbl.AutoSize = true;
            this.txtObjectCommentLbl.Location = new Point(5, 327);
            this.txtObjectCommentLbl.Name = "txtObjectCommentLbl";
            this.txtObjectCommentLbl.Size = new Size(57, 13);
            this.txtObjectCommentLbl.TabIndex = 20;
            this.txtObjectCommentLbl.Text = "Komentarz";
            //
            // comboBoxCharWidth
            //
            this.comboBoxCharWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCharWidth.FormattingEnabled = true;
            this.comboBoxCharWidth.Location = new Point(5, 294);
            this.comboBoxCharWidth.Name = "comboBoxCharWidth";
            this.comboBoxCharWidth.Size = new Size(87, 21);
            this.comboBoxCharWidth.TabIndex = 19;
            this.comboBoxCharWidth.SelectedIndexChanged += new EventHandler(this.comboBoxCharWidth_SelectedIndexChanged);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(5, 270);
            this.label3.Name = "label3";
            this.label3.Size = new Size(71, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Szer. znaków";
            //
            // richTextBoxTxtValue
            //
            this.richTextBoxTxtValue.BackColor = SystemColors.Window;
            this.richTextBoxTxtValue.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTxtValue.Location = new Point(5, 33);
            this.richTextBoxTxtValue.MaxLength = 500;
            this.richTextBoxTxtValue.Multiline = false;
            this.richTextBoxTxtValue.Name = "richTextBoxTxtValue";
            this.richTextBoxTxtValue.ScrollBars = RichTextBoxScrollBars.None;
            this.richTextBoxTxtValue.Size = new Size(336, 22);
            this.richTextBoxTxtValue.TabIndex = 1;
            this.richTextBoxTxtValue.Text = "";
            this.richTextBoxTxtValue.WordWrap = false;
            this.richTextBoxTxtValue.KeyUp += new KeyEventHandler(this.richTextBoxTxtValue_KeyUp);
            //
            // comboBoxTextFontName
            //
            this.comboBoxTextFontName.BackColor = SystemColors.Window;
            this.comboBoxTextFontName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTextFontName.FormattingEnabled = true;
            this.comboBoxTextFontName.ImeMode = ImeMode.NoControl;
            this.comboBoxTextFontName.Location = new Point(107, 98);
            this.comboBoxTextFontName.Name = "comboBoxTextFontName";
            this.comboBoxTextFontName.Size = new Size(135, 21);
            this.comboBoxTextFontName.Sorted = true;
            this.comboBoxTextFontName.TabIndex = 3;
            this.comboBoxTextFontName.SelectedIndexChanged += new EventHandler(this.comboBoxTextFontName_SelectedIndexChanged);
            //
            // panel1
            //
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelTresc);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(5, 138);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(336, 50);
            this.panel1.TabIndex = 17;
            //
            // panelTresc
            //
            this.panelTresc.BackColor = Color.White;
            this.panelTresc.Controls.Add(this.pictureBoxPreview);
            this.panelTresc.Dock = DockStyle.Fill;
            this.panelTresc.Location = new Point(71, 0);
            this.panelTresc.Name = "panelTresc";
            this.panelTresc.Size = new Size(192, 48);
            this.panelTresc.TabIndex = 2;
            //
            // pictureBoxPreview
            //
            this.pictureBoxPreview.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxPreview.Dock = DockStyle.Fill;
            this.pictureBoxPreview.Location = new Point(0, 0);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new Size(192, 48);
            this.pictureBoxPreview.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxPreview.TabIndex = 39;
            this.pictureBoxPreview.TabStop = false;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.panelBdist);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(263, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(71, 48);
            this.panel3.TabIndex = 1;
            //
            // panelBdist
            //
            this.panelBdist.BackColor = Color.Khaki;
            this.panelBdist.Dock = DockStyle.Left;
            this.panelBdist.Location = new Point(0, 0);
            this.panelBdist.Name = "panelBdist";
            this.panelBdist.Size = new Size(23, 48);
            this.panelBdist.TabIndex = 1;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.panelFdist);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(71, 48);
            this.panel2.TabIndex = 0;
            //
            // panelFdist
            //
            this.panelFdist.BackColor = Color.Khaki;
            this.panelFdist.Dock = DockStyle.Right;
            this.panelFdist.Location = new Point(53, 0);
            this.panelFdist.Name = "panelFdist";
            this.panelFdist.Size = new Size(18, 48);
            this.panelFdist.TabIndex = 0;
            //
            // numericUpDownFdist
            //
            this.numericUpDownFdist.Location = new Point(8, 98);
            this.numericUpDownFdist.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDownFdist.Name = "numericUpDownFdist";
            this.numericUpDownFdist.Size = new Size(84, 20);
            this.numericUpDownFdist.TabIndex = 2;
            this.numericUpDownFdist.ValueChanged += new EventHandler(this.numericUpDownFdist_ValueChanged);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new Point(5, 10);
            this.label14.Name = "label14";
            this.label14.Size = new Size(57, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "Zawartość";
            //
            // comboBoxTekstSpecReg
            //
            this.comboBoxTekstSpecReg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTekstSpecReg.FormattingEnabled = true;
            this.comboBoxTekstSpecReg.Location = new Point(107, 294);
            this.comboBoxTekstSpecReg.Name = "comboBoxTekstSpecReg";
            this.comboBoxTekstSpecReg.Size = new Size(135, 21);
            this.comboBoxTekstSpecReg.TabIndex = 8;
            this.comboBoxTekstSpecReg.SelectedIndexChanged += new EventHandler(this.comboBoxTekstSpecReg_SelectedIndexChanged);
            //
            // buttonTextRegSpecEdit
            //
            this.buttonTextRegSpecEdit.Location = new Point(257, 294);
            this.buttonTextRegSpecEdit.Name = "buttonTextRegSpecEdit";
            this.buttonTextRegSpecEdit.Size = new Size(84, 21);
            this.buttonTextRegSpecEdit.TabIndex = 13;
            this.buttonTextRegSpecEdit.Text = "Edycja rejestru";
            this.buttonTextRegSpecEdit.UseVisualStyleBackColor = true;
            this.buttonTextRegSpecEdit.Visible = false;
            this.buttonTextRegSpecEdit.Click += new EventHandler(this.buttonTextRegSpecEdit_Click);
            //
            // comboBoxTextObrot
            //
            this.comboBoxTextObrot.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTextObrot.FormattingEnabled = true;
            this.comboBoxTextObrot.Location = new Point(257, 231);
            this.comboBoxTextObrot.Name = "comboBoxTextObrot";
            this.comboBoxTextObrot.Size = new Size(84, 21);
            this.comboBoxTextObrot.TabIndex = 7;
            this.comboBoxTextObrot.SelectedIndexChanged += new EventHandler(this.comboBoxTextObrot_SelectedIndexChanged);
            //
            // comboBoxTextWyglad
            //
            this.comboBoxTextWyglad.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTextWyglad.FormattingEnabled = true;
            this.comboBoxTextWyglad.Location = new Point(107, 231);
            this.comboBoxTextWyglad.Name = "comboBoxTextWyglad";
            this.comboBoxTextWyglad.Size = new Size(135, 21);
            this.comboBoxTextWyglad.TabIndex = 6;
            this.comboBoxTextWyglad.SelectedIndexChanged += new EventHandler(this.comboBoxTextWyglad_SelectedIndexChanged);
            //
            // numericUpDownTextOdstęp
            //
            this.numericUpDownTextOdstęp.BackColor = SystemColors.Window;
            this.numericUpDownTextOdstęp.Location = new Point(5, 231);
            this.numericUpDownTextOdstęp.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownTextOdstęp.Name = "numericUpDownTextOdstęp";
            this.numericUpDownTextOdstęp.Size = new Size(84, 20);
            this.numericUpDownTextOdstęp.TabIndex = 5;
            this.numericUpDownTextOdstęp.ValueChanged += new EventHandler(this.numericUpDownTextOdstęp_ValueChanged);
            //
            // numericUpDownBdist
            //
            this.numericUpDownBdist.Location = new Point(257, 98);
            this.numericUpDownBdist.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDownBdist.Name = "numericUpDownBdist";
            this.numericUpDownBdist.Size = new Size(84, 20);
            this.numericUpDownBdist.TabIndex = 4;
            this.numericUpDownBdist.ValueChanged += new EventHandler(this.numericUpDownBdist_ValueChanged);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new Point(104, 270);
            this.label13.Name = "label13";
            this.label13.Size = new Size(87, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Rejestr specjalny";
            //
            // label12
            //
            this.label12.Location = new Point(257, 208);
            this.label12.Name = "label12";
            this.label12.Size = new Size(84, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Rotacja";
            //
            // label10
            //
            this.label10.Location = new Point(107, 208);
            this.label10.Name = "label10";
            this.label10.Size = new Size(135, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Wygląd";
            //
            // label9
            //
            this.label9.Location = new Point(5, 208);
            this.label9.Name = "label9";
            this.label9.Size = new Size(84, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Odstęp";
            //
            // label8
            //
            this.label8.Location = new Point(257, 75);
            this.label8.Name = "label8";
            this.label8.Size = new Size(84, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Odstęp z tyłu";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new Point(5, 75);
            this.label7.Name = "label7";
            this.label7.Size = new Size(84, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Odstęp z przodu";
            //
            // label6
            //
            this.label6.Location = new Point(107, 75);
            this.label6.Name = "label6";
            this.label6.Size = new Size(135, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Nazwa fontu";
            //
            // tabPagesubBar
            //
            this.tabPagesubBar.BackColor = Color.Gainsboro;
            this.tabPagesubBar.Controls.Add(this.barcodeObjectComment);
            this.tabPagesubBar.Controls.Add(this.barcodeObjectCommentLbl);
            this.tabPagesubBar.Controls.Add(this.labelBarZakres);
            this.tabPagesubBar.Controls.Add(this.numericUpDownBarOdstep);
            this.tabPagesubBar.Controls.Add(this.numericUpDownBarCzcionka);
            this.tabPagesubBar.Controls.Add(this.panel10);
            this.tabPagesubBar.Controls.Add(this.label24);
            this.tabPagesubBar.Controls.Add(this.checkBoxPodpis);
            this.tabPagesubBar.Controls.Add(this.label23);
            this.tabPagesubBar.Controls.Add(this.checkBoxInversja);
            this.tabPagesubBar.Controls.Add(this.numericUpDownBarKrotnosc);
            this.tabPagesubBar.Controls.Add(this.numericUpDownBarWysokosc);
            this.tabPagesubBar.Controls.Add(this.textBoxBarZawartosc);
            this.tabPagesubBar.Controls.Add(this.label15);
            this.tabPagesubBar.Controls.Add(this.comboBoxBarRspec);
            this.tabPagesubBar.Controls.Add(this.buttonBarEdycjaRejestru);
            this.tabPagesubBar.Controls.Add(this.numericUpDownBarKorekcja);
            this.tabPagesubBar.Controls.Add(this.numericUpDownBarBdist);
            this.tabPagesubBar.Controls.Add(this.numericUpDownBarFdist);
            this.tabPagesubBar.Controls.Add(this.label16);
            this.tabPagesubBar.Controls.Add(this.label17);
            this.tabPagesubBar.Controls.Add(this.label18);
            this.tabPagesubBar.Controls.Add(this.label19);
            this.tabPagesubBar.Controls.Add(this.label20);
            this.tabPagesubBar.Controls.Add(this.label21);
            this.tabPagesubBar.Controls.Add(this.comboBoxBarCodeName);
            this.tabPagesubBar.Controls.Add(this.label22);
            this.tabPagesubBar.ImageIndex = 1;
            this.tabPagesubBar.Location = new Point(4, 23);
            this.tabPagesubBar.Name = "tabPagesubBar";
            this.tabPagesubBar.Padding = new Padding(3);
            this.tabPagesubBar.Size = new Size(346, 463);
            this.tabPagesubBar.TabIndex = 1;
            //
            // barcodeObjectComment
            //
            this.barcodeObjectComment.Location = new Point(5, 402);
            this.barcodeObjectComment.Name = "barcodeObjectComment";
            this.barcodeObjectComment.Size = new Size(336, 20);
            this.barcodeObjectComment.TabIndex = 50;
            this.barcodeObjectComment.KeyUp += new KeyEventHandler(this.barcodeObjectComment_KeyUp);
            //
            // barcodeObjectCommentLbl
            //
            this.barcodeObjectCommentLbl.AutoSize = true;
            this.barcodeObjectCommentLbl.Location = new Point(5, 379);
            this.barcodeObjectCommentLbl.Name = "barcodeObjectCommentLbl";
            this.barcodeObjectCommentLbl.Size = new Size(57, 13);
            this.barcodeObjectCommentLbl.TabIndex = 49;
            this.barcodeObjectCommentLbl.Text = "Komentarz";
            //
            // labelBarZakres
            //
            this.labelBarZakres.AutoSize = true;
            this.labelBarZakres.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelBarZakres.ForeColor = Color.Red;
            this.labelBarZakres.Location = new Point(68, 10);
            this.labelBarZakres.Name = "labelBarZakres";
            this.labelBarZakres.Size = new Size(70, 15);
            this.labelBarZakres.TabIndex = 48;
            this.labelBarZakres.Text = "< ! - - - ! >";
            this.labelBarZakres.Visible = false;
            //
            // numericUpDownBarOdstep
            //
            this.numericUpDownBarOdstep.BackColor = SystemColors.Window;
            this.numericUpDownBarOdstep.Location = new Point(257, 294);
            this.numericUpDownBarOdstep.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownBarOdstep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownBarOdstep.Name = "numericUpDownBarOdstep";
            this.numericUpDownBarOdstep.Size = new Size(84, 20);
            this.numericUpDownBarOdstep.TabIndex = 11;
            this.numericUpDownBarOdstep.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownBarOdstep.ValueChanged += new EventHandler(this.numericUpDownBarOdstep_ValueChanged);
            //
            // numericUpDownBarCzcionka
            //
            this.numericUpDownBarCzcionka.BackColor = SystemColors.Window;
            this.numericUpDownBarCzcionka.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownBarCzcionka.Location = new Point(107, 294);
            this.numericUpDownBarCzcionka.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.numericUpDownBarCzcionka.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownBarCzcionka.Name = "numericUpDownBarCzcionka";
            this.numericUpDownBarCzcionka.Size = new Size(135, 20);
            this.numericUpDownBarCzcionka.TabIndex = 10;
            this.numericUpDownBarCzcionka.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownBarCzcionka.ValueChanged += new EventHandler(this.numericUpDownBarCzcionka_ValueChanged);
            //
            // panel10
            //
            this.panel10.BackColor = Color.Transparent;
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Controls.Add(this.panel14);
            this.panel10.Location = new Point(5, 138);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(336, 50);
            this.panel10.TabIndex = 45;
            //
            // panel11
            //
            this.panel11.BackColor = Color.White;
            this.panel11.Controls.Add(this.pictureBoxBarPreview);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Location = new Point(71, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(192, 48);
            this.panel11.TabIndex = 2;
            //
            // pictureBoxBarPreview
            //
            this.pictureBoxBarPreview.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxBarPreview.Dock = DockStyle.Fill;
            this.pictureBoxBarPreview.Location = new Point(0, 0);
            this.pictureBoxBarPreview.Name = "pictureBoxBarPreview";
            this.pictureBoxBarPreview.Size = new Size(192, 48);
            this.pictureBoxBarPreview.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxBarPreview.TabIndex = 39;
            this.pictureBoxBarPreview.TabStop = false;
            //
            // panel12
            //
            this.panel12.Controls.Add(this.panelBarBdist);
            this.panel12.Dock = DockStyle.Right;
            this.panel12.Location = new Point(263, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(71, 48);
            this.panel12.TabIndex = 1;
            //
            // panelBarBdist
            //
            this.panelBarBdist.BackColor = Color.Khaki;
            this.panelBarBdist.Dock = DockStyle.Left;
            this.panelBarBdist.Location = new Point(0, 0);
            this.panelBarBdist.Name = "panelBarBdist";
            this.panelBarBdist.Size = new Size(23, 48);
            this.panelBarBdist.TabIndex = 1;
            //
            // panel14
            //
            this.panel14.Controls.Add(this.panelBarFdist);
            this.panel14.Dock = DockStyle.Left;
            this.panel14.Location = new Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(71, 48);
            this.panel14.TabIndex = 0;
            //
            // panelBarFdist
            //
            this.panelBarFdist.BackColor = Color.Khaki;
            this.panelBarFdist.Dock = DockStyle.Right;
            this.panelBarFdist.Location = new Point(53, 0);
            this.panelBarFdist.Name = "panelBarFdist";
            this.panelBarFdist.Size = new Size(18, 48);
            this.panelBarFdist.TabIndex = 0;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new Point(257, 271);
            this.label24.Name = "label24";
            this.label24.Size = new Size(41, 13);
            this.label24.TabIndex = 41;
            this.label24.Text = "Odstęp";
            //
            // checkBoxPodpis
            //
            this.checkBoxPodpis.AutoSize = true;
            this.checkBoxPodpis.Checked = true;
            this.checkBoxPodpis.CheckState = CheckState.Checked;
            this.checkBoxPodpis.Location = new Point(5, 271);
            this.checkBoxPodpis.Name = "checkBoxPodpis";
            this.checkBoxPodpis.Size = new Size(58, 17);
            this.checkBoxPodpis.TabIndex = 8;
            this.checkBoxPodpis.Text = "Podpis";
            this.checkBoxPodpis.UseVisualStyleBackColor = true;
            this.checkBoxPodpis.CheckedChanged += new EventHandler(this.checkBoxPodpis_CheckedChanged);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new Point(107, 271);
            this.label23.Name = "label23";
            this.label23.Size = new Size(51, 13);
            this.label23.TabIndex = 39;
            this.label23.Text = "Czcionka";
            //
            // checkBoxInversja
            //
            this.checkBoxInversja.AutoSize = true;
            this.checkBoxInversja.Location = new Point(5, 297);
            this.checkBoxInversja.Name = "checkBoxInversja";
            this.checkBoxInversja.Size = new Size(63, 17);
            this.checkBoxInversja.TabIndex = 9;
            this.checkBoxInversja.Text = "Inversja";
            this.checkBoxInversja.UseVisualStyleBackColor = true;
            this.checkBoxInversja.CheckedChanged += new EventHandler(this.checkBoxInversja_CheckedChanged);
            //
            // numericUpDownBarKrotnosc
            //
            this.numericUpDownBarKrotnosc.BackColor = SystemColors.Window;
            this.numericUpDownBarKrotnosc.Location = new Point(107, 231);
            this.numericUpDownBarKrotnosc.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.numericUpDownBarKrotnosc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownBarKrotnosc.Name = "numericUpDownBarKrotnosc";
            this.numericUpDownBarKrotnosc.ReadOnly = true;
            this.numericUpDownBarKrotnosc.Size = new Size(135, 20);
            this.numericUpDownBarKrotnosc.TabIndex = 6;
            this.numericUpDownBarKrotnosc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownBarKrotnosc.ValueChanged += new EventHandler(this.numericUpDownBarKrotnosc_ValueChanged);
            //
            // numericUpDownBarWysokosc
            //
            this.numericUpDownBarWysokosc.BackColor = SystemColors.Window;
            this.numericUpDownBarWysokosc.Location = new Point(5, 231);
            this.numericUpDownBarWysokosc.Name = "numericUpDownBarWysokosc";
            this.numericUpDownBarWysokosc.Size = new Size(84, 20);
            this.numericUpDownBarWysokosc.TabIndex = 5;
            this.numericUpDownBarWysokosc.ValueChanged += new EventHandler(this.numericUpDownBarWysokosc_ValueChanged);
            //
            // textBoxBarZawartosc
            //
            this.textBoxBarZawartosc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.textBoxBarZawartosc.BackColor = SystemColors.Window;
            this.textBoxBarZawartosc.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.textBoxBarZawartosc.Location = new Point(5, 33);
            this.textBoxBarZawartosc.Name = "textBoxBarZawartosc";
            this.textBoxBarZawartosc.Size = new Size(336, 22);
            this.textBoxBarZawartosc.TabIndex = 1;
            this.textBoxBarZawartosc.TextChanged += new EventHandler(this.textBoxBarZawartosc_TextChanged);
            this.textBoxBarZawartosc.KeyUp += new KeyEventHandler(this.textBoxBarZawartosc_KeyUp);
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new Point(5, 10);
            this.label15.Name = "label15";
            this.label15.Size = new Size(57, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Zawartość";
            //
            // comboBoxBarRspec
            //
            this.comboBoxBarRspec.FormattingEnabled = true;
            this.comboBoxBarRspec.Location = new Point(5, 350);
            this.comboBoxBarRspec.Name = "comboBoxBarRspec";
            this.comboBoxBarRspec.Size = new Size(160, 21);
            this.comboBoxBarRspec.TabIndex = 31;
            this.comboBoxBarRspec.SelectedIndexChanged += new EventHandler(this.comboBoxBarRspec_SelectedIndexChanged);
            //
            // buttonBarEdycjaRejestru
            //
            this.buttonBarEdycjaRejestru.Location = new Point(178, 348);
            this.buttonBarEdycjaRejestru.Name = "buttonBarEdycjaRejestru";
            this.buttonBarEdycjaRejestru.Size = new Size(160, 23);
            this.buttonBarEdycjaRejestru.TabIndex = 30;
            this.buttonBarEdycjaRejestru.Text = "Edycja rejestru";
            this.buttonBarEdycjaRejestru.UseVisualStyleBackColor = true;
            this.buttonBarEdycjaRejestru.Visible = false;
            this.buttonBarEdycjaRejestru.Click += new EventHandler(this.buttonBarEdycjaRejestru_Click);
            //
            // numericUpDownBarKorekcja
            //
            this.numericUpDownBarKorekcja.BackColor = SystemColors.Window;
            this.numericUpDownBarKorekcja.Location = new Point(257, 231);
            this.numericUpDownBarKorekcja.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownBarKorekcja.Name = "numericUpDownBarKorekcja";
            this.numericUpDownBarKorekcja.Size = new Size(84, 20);
            this.numericUpDownBarKorekcja.TabIndex = 7;
            this.numericUpDownBarKorekcja.ValueChanged += new EventHandler(this.numericUpDownBarRozmiar_ValueChanged);
            //
            // numericUpDownBarBdist
            //
            this.numericUpDownBarBdist.Location = new Point(257, 98);
            this.numericUpDownBarBdist.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDownBarBdist.Name = "numericUpDownBarBdist";
            this.numericUpDownBarBdist.Size = new Size(84, 20);
            this.numericUpDownBarBdist.TabIndex = 4;
            this.numericUpDownBarBdist.ValueChanged += new EventHandler(this.numericUpDownBarBdist_ValueChanged);
            //
            // numericUpDownBarFdist
            //
            this.numericUpDownBarFdist.Location = new Point(7, 98);
            this.numericUpDownBarFdist.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDownBarFdist.Name = "numericUpDownBarFdist";
            this.numericUpDownBarFdist.Size = new Size(84, 20);
            this.numericUpDownBarFdist.TabIndex = 2;
            this.numericUpDownBarFdist.ValueChanged += new EventHandler(this.numericUpDownBarFdist_ValueChanged);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new Point(5, 324);
            this.label16.Name = "label16";
            this.label16.Size = new Size(87, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Rejestr specjalny";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new Point(107, 208);
            this.label17.Name = "label17";
            this.label17.Size = new Size(49, 13);
            this.label17.TabIndex = 23;
            this.label17.Text = "Krotność";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new Point(5, 208);
            this.label18.Name = "label18";
            this.label18.Size = new Size(57, 13);
            this.label18.TabIndex = 22;
            this.label18.Text = "Wysokość";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new Point(257, 208);
            this.label19.Name = "label19";
            this.label19.Size = new Size(49, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Korekcja";
            //
            // label20
            //
            this.label20.Location = new Point(257, 75);
            this.label20.Name = "label20";
            this.label20.Size = new Size(70, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "Odstęp z tyłu";
            //
            // label21
            //
            this.label21.Location = new Point(5, 75);
            this.label21.Name = "label21";
            this.label21.Size = new Size(84, 13);
            this.label21.TabIndex = 19;
            this.label21.Text = "Odstęp z przodu";
            //
            // comboBoxBarCodeName
            //
            this.comboBoxBarCodeName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBarCodeName.FormattingEnabled = true;
            this.comboBoxBarCodeName.Location = new Point(107, 98);
            this.comboBoxBarCodeName.Name = "comboBoxBarCodeName";
            this.comboBoxBarCodeName.Size = new Size(135, 21);
            this.comboBoxBarCodeName.TabIndex = 3;
            this.comboBoxBarCodeName.SelectedIndexChanged += new EventHandler(this.comboBoxBarCodeName_SelectedIndexChanged);
            //
            // label22
            //
            this.label22.Location = new Point(107, 75);
            this.label22.Name = "label22";
            this.label22.Size = new Size(135, 13);
            this.label22.TabIndex = 17;
            this.label22.Text = "Nazwa kodu";
            //
            // tabPagesubGraph
            //
            this.tabPagesubGraph.BackColor = Color.Gainsboro;
            this.tabPagesubGraph.Controls.Add(this.panel29);
            this.tabPagesubGraph.Controls.Add(this.toolStrip3);
            this.tabPagesubGraph.Controls.Add(this.panel28);
            this.tabPagesubGraph.ImageIndex = 2;
            this.tabPagesubGraph.Location = new Point(4, 23);
            this.tabPagesubGraph.Name = "tabPagesubGraph";
            this.tabPagesubGraph.Padding = new Padding(3);
            this.tabPagesubGraph.Size = new Size(346, 463);
            this.tabPagesubGraph.TabIndex = 2;
            //
            // panel29
            //
            this.panel29.Controls.Add(this.panelEditGrafike);
            this.panel29.Dock = DockStyle.Fill;
            this.panel29.Location = new Point(3, 202);
            this.panel29.Name = "panel29";
            this.panel29.Size = new Size(340, 258);
            this.panel29.TabIndex = 44;
            //
            // panelEditGrafike
            //
            this.panelEditGrafike.AutoScroll = true;
            this.panelEditGrafike.AutoSize = true;
            this.panelEditGrafike.BackColor = Color.LightGray;
            this.panelEditGrafike.Controls.Add(this.pictureBoxGraph);
            this.panelEditGrafike.Dock = DockStyle.Fill;
            this.panelEditGrafike.Location = new Point(0, 0);
            this.panelEditGrafike.Name = "panelEditGrafike";
            this.panelEditGrafike.Size = new Size(340, 258);
            this.panelEditGrafike.TabIndex = 2;
            //
            // pictureBoxGraph
            //
            this.pictureBoxGraph.BackColor = Color.Transparent;
            this.pictureBoxGraph.Location = new Point(0, 0);
            this.pictureBoxGraph.Name = "pictureBoxGraph";
            this.pictureBoxGraph.Size = new Size(100, 50);
            this.pictureBoxGraph.TabIndex = 0;
            this.pictureBoxGraph.TabStop = false;
            this.pictureBoxGraph.MouseDown += new MouseEventHandler(this.pictureBoxGraph_MouseDown);
            this.pictureBoxGraph.MouseMove += new MouseEventHandler(this.pictureBoxGraph_MouseMove);
            //
            // toolStrip3
            //
            this.toolStrip3.BackColor = Color.Silver;
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
                this.toolStripButtonGraphNew,
                this.toolStripButtonGraphOpen,
                this.toolStripButtonGraphSave,
                this.toolStripSeparator6,
                this.toolStripButtonGraphOnetoOne,
                this.toolStripButtonGraphZoomOut,
                this.toolStripButtonGraphZoomIn,
                this.toolStripButtonGraphCrisCorss,
                this.toolStripSeparator7,
                this.toolStripButtonAdvance,
                this.toolStripButtonErase,
                this.toolStripButtonPencil,
                this.toolStripSeparator20,
                this.toolStripButtonLine,
                this.toolStripButtonLetter,
                this.toolStripButtonCircle,
                this.toolStripButtonGraphFill});
            this.toolStrip3.Location = new Point(3, 177);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new Size(340, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            //
            // toolStripButtonGraphNew
            //
            this.toolStripButtonGraphNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphNew.Image = ((Image)(resources.GetObject("toolStripButtonGraphNew.Image")));
            this.toolStripButtonGraphNew.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphNew.Name = "toolStripButtonGraphNew";
            this.toolStripButtonGraphNew.Size = new Size(23, 22);
            this.toolStripButtonGraphNew.Text = "Nowa grafika";
            this.toolStripButtonGraphNew.Click += new EventHandler(this.toolStripButtonGraphNew_Click);
            //
            // toolStripButtonGraphOpen
            //
            this.toolStripButtonGraphOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphOpen.Image = ((Image)(resources.GetObject("toolStripButtonGraphOpen.Image")));
            this.toolStripButtonGraphOpen.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphOpen.Name = "toolStripButtonGraphOpen";
            this.toolStripButtonGraphOpen.Size = new Size(23, 22);
            this.toolStripButtonGraphOpen.Text = "Otwórz plik z grafiką";
            this.toolStripButtonGraphOpen.Click += new EventHandler(this.toolStripButtonGraphOpen_Click);
            //
            // toolStripButtonGraphSave
            //
            this.toolStripButtonGraphSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphSave.Image = ((Image)(resources.GetObject("toolStripButtonGraphSave.Image")));
            this.toolStripButtonGraphSave.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphSave.Name = "toolStripButtonGraphSave";
            this.toolStripButtonGraphSave.Size = new Size(23, 22);
            this.toolStripButtonGraphSave.Text = "Zapisz plik graficzny";
            this.toolStripButtonGraphSave.Click += new EventHandler(this.toolStripButtonGraphSave_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            //
            // toolStripButtonGraphOnetoOne
            //
            this.toolStripButtonGraphOnetoOne.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphOnetoOne.Image = ((Image)(resources.GetObject("toolStripButtonGraphOnetoOne.Image")));
            this.toolStripButtonGraphOnetoOne.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphOnetoOne.Name = "toolStripButtonGraphOnetoOne";
            this.toolStripButtonGraphOnetoOne.Size = new Size(23, 22);
            this.toolStripButtonGraphOnetoOne.Text = "Powiększenie 1:1";
            this.toolStripButtonGraphOnetoOne.Click += new EventHandler(this.toolStripButtonGraphOnetoOne_Click);
            //
            // toolStripButtonGraphZoomOut
            //
            this.toolStripButtonGraphZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphZoomOut.Image = ((Image)(resources.GetObject("toolStripButtonGraphZoomOut.Image")));
            this.toolStripButtonGraphZoomOut.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphZoomOut.Name = "toolStripButtonGraphZoomOut";
            this.toolStripButtonGraphZoomOut.Size = new Size(23, 22);
            this.toolStripButtonGraphZoomOut.Text = "Powiększ podgląd";
            this.toolStripButtonGraphZoomOut.Click += new EventHandler(this.toolStripButtonGraphZoomOut_Click);
            //
            // toolStripButtonGraphZoomIn
            //
            this.toolStripButtonGraphZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphZoomIn.Image = ((Image)(resources.GetObject("toolStripButtonGraphZoomIn.Image")));
            this.toolStripButtonGraphZoomIn.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphZoomIn.Name = "toolStripButtonGraphZoomIn";
            this.toolStripButtonGraphZoomIn.Size = new Size(23, 22);
            this.toolStripButtonGraphZoomIn.Text = "Zmniejsz obraz";
            this.toolStripButtonGraphZoomIn.Click += new EventHandler(this.toolStripButtonGraphZoomIn_Click);
            //
            // toolStripButtonGraphCrisCorss
            //
            this.toolStripButtonGraphCrisCorss.BackColor = Color.WhiteSmoke;
            this.toolStripButtonGraphCrisCorss.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphCrisCorss.Image = ((Image)(resources.GetObject("toolStripButtonGraphCrisCorss.Image")));
            this.toolStripButtonGraphCrisCorss.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphCrisCorss.Name = "toolStripButtonGraphCrisCorss";
            this.toolStripButtonGraphCrisCorss.Size = new Size(23, 22);
            this.toolStripButtonGraphCrisCorss.Text = "Siatka";
            this.toolStripButtonGraphCrisCorss.Click += new EventHandler(this.toolStripButtonGraphCrisCorss_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            //
            // toolStripButtonAdvance
            //
            this.toolStripButtonAdvance.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdvance.Image = Properties.Resources.icon_symbols_18x18;
            this.toolStripButtonAdvance.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAdvance.Name = "toolStripButtonAdvance";
            this.toolStripButtonAdvance.Size = new Size(23, 22);
            this.toolStripButtonAdvance.Text = "Edycja grafiki";
            this.toolStripButtonAdvance.Click += new EventHandler(this.toolStripButtonAdvance_Click);
            //
            // toolStripButtonErase
            //
            this.toolStripButtonErase.BackColor = Color.Silver;
            this.toolStripButtonErase.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonErase.Image = ((Image)(resources.GetObject("toolStripButtonErase.Image")));
            this.toolStripButtonErase.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonErase.Name = "toolStripButtonErase";
            this.toolStripButtonErase.Size = new Size(23, 22);
            this.toolStripButtonErase.Text = "Gumka";
            this.toolStripButtonErase.Visible = false;
            this.toolStripButtonErase.Click += new EventHandler(this.toolStripButtonErase_Click);
            //
            // toolStripButtonPencil
            //
            this.toolStripButtonPencil.BackColor = Color.Silver;
            this.toolStripButtonPencil.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPencil.Image = ((Image)(resources.GetObject("toolStripButtonPencil.Image")));
            this.toolStripButtonPencil.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPencil.Name = "toolStripButtonPencil";
            this.toolStripButtonPencil.Size = new Size(23, 22);
            this.toolStripButtonPencil.Text = "Ołówek";
            this.toolStripButtonPencil.Visible = false;
            this.toolStripButtonPencil.Click += new EventHandler(this.toolStripButtonPencil_Click);
            //
            // toolStripSeparator20
            //
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new Size(6, 25);
            this.toolStripSeparator20.Visible = false;
            //
            // toolStripButtonLine
            //
            this.toolStripButtonLine.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLine.Image = ((Image)(resources.GetObject("toolStripButtonLine.Image")));
            this.toolStripButtonLine.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonLine.Name = "toolStripButtonLine";
            this.toolStripButtonLine.Size = new Size(23, 22);
            this.toolStripButtonLine.Text = "toolStripButton9";
            this.toolStripButtonLine.Visible = false;
            this.toolStripButtonLine.Click += new EventHandler(this.toolStripButtonLine_Click);
            //
            // toolStripButtonLetter
            //
            this.toolStripButtonLetter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLetter.Image = ((Image)(resources.GetObject("toolStripButtonLetter.Image")));
            this.toolStripButtonLetter.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonLetter.Name = "toolStripButtonLetter";
            this.toolStripButtonLetter.Size = new Size(23, 22);
            this.toolStripButtonLetter.Text = "toolStripButton8";
            this.toolStripButtonLetter.Visible = false;
            //
            // toolStripButtonCircle
            //
            this.toolStripButtonCircle.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCircle.Image = ((Image)(resources.GetObject("toolStripButtonCircle.Image")));
            this.toolStripButtonCircle.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCircle.Name = "toolStripButtonCircle";
            this.toolStripButtonCircle.Size = new Size(23, 22);
            this.toolStripButtonCircle.Text = "toolStripButton8";
            this.toolStripButtonCircle.Visible = false;
            //
            // toolStripButtonGraphFill
            //
            this.toolStripButtonGraphFill.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGraphFill.Image = ((Image)(resources.GetObject("toolStripButtonGraphFill.Image")));
            this.toolStripButtonGraphFill.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGraphFill.Name = "toolStripButtonGraphFill";
            this.toolStripButtonGraphFill.Size = new Size(23, 22);
            this.toolStripButtonGraphFill.Text = "toolStripButton8";
            this.toolStripButtonGraphFill.Visible = false;
            //
            // panel28
            //
            this.panel28.Controls.Add(this.numericUpDownGraphBdist);
            this.panel28.Controls.Add(this.panel16);
            this.panel28.Controls.Add(this.label30);
            this.panel28.Controls.Add(this.label29);
            this.panel28.Controls.Add(this.label28);
            this.panel28.Controls.Add(this.numericUpDownGraphWidth);
            this.panel28.Controls.Add(this.numericUpDownGraphFdist);
            this.panel28.Controls.Add(this.label25);
            this.panel28.Controls.Add(this.numericUpDownGraphHeight);
            this.panel28.Dock = DockStyle.Top;
            this.panel28.Location = new Point(3, 3);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(340, 174);
            this.panel28.TabIndex = 43;
            //
            // numericUpDownGraphBdist
            //
            this.numericUpDownGraphBdist.Location = new Point(255, 33);
            this.numericUpDownGraphBdist.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDownGraphBdist.Name = "numericUpDownGraphBdist";
            this.numericUpDownGraphBdist.Size = new Size(84, 20);
            this.numericUpDownGraphBdist.TabIndex = 4;
            this.numericUpDownGraphBdist.ValueChanged += new EventHandler(this.numericUpDownGraphBdist_ValueChanged);
            //
            // panel16
            //
            this.panel16.BackColor = Color.Transparent;
            this.panel16.BorderStyle = BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panelGrafPreview);
            this.panel16.Controls.Add(this.panel18);
            this.panel16.Controls.Add(this.panel20);
            this.panel16.Location = new Point(5, 73);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(332, 77);
            this.panel16.TabIndex = 42;
            //
            // panelGrafPreview
            //
            this.panelGrafPreview.BackColor = Color.Transparent;
            this.panelGrafPreview.Controls.Add(this.pictureBoxGraphPreview);
            this.panelGrafPreview.Dock = DockStyle.Fill;
            this.panelGrafPreview.Location = new Point(71, 0);
            this.panelGrafPreview.Name = "panelGrafPreview";
            this.panelGrafPreview.Size = new Size(188, 75);
            this.panelGrafPreview.TabIndex = 2;
            //
            // pictureBoxGraphPreview
            //
            this.pictureBoxGraphPreview.BackColor = Color.Transparent;
            this.pictureBoxGraphPreview.Location = new Point(0, 0);
            this.pictureBoxGraphPreview.Name = "pictureBoxGraphPreview";
            this.pictureBoxGraphPreview.Size = new Size(188, 75);
            this.pictureBoxGraphPreview.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxGraphPreview.TabIndex = 0;
            this.pictureBoxGraphPreview.TabStop = false;
            //
            // panel18
            //
            this.panel18.Controls.Add(this.panelGrBdist);
            this.panel18.Dock = DockStyle.Right;
            this.panel18.Location = new Point(259, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(71, 75);
            this.panel18.TabIndex = 1;
            //
            // panelGrBdist
            //
            this.panelGrBdist.BackColor = Color.Khaki;
            this.panelGrBdist.Dock = DockStyle.Left;
            this.panelGrBdist.Location = new Point(0, 0);
            this.panelGrBdist.Name = "panelGrBdist";
            this.panelGrBdist.Size = new Size(23, 75);
            this.panelGrBdist.TabIndex = 1;
            //
            // panel20
            //
            this.panel20.Controls.Add(this.panelGrFdist);
            this.panel20.Dock = DockStyle.Left;
            this.panel20.Location = new Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(71, 75);
            this.panel20.TabIndex = 0;
            //
            // panelGrFdist
            //
            this.panelGrFdist.BackColor = Color.Khaki;
            this.panelGrFdist.Dock = DockStyle.Right;
            this.panelGrFdist.Location = new Point(53, 0);
            this.panelGrFdist.Name = "panelGrFdist";
            this.panelGrFdist.Size = new Size(18, 75);
            this.panelGrFdist.TabIndex = 0;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new Point(5, 10);
            this.label30.Name = "label30";
            this.label30.Size = new Size(84, 13);
            this.label30.TabIndex = 28;
            this.label30.Text = "Odstęp z przodu";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new Point(255, 10);
            this.label29.Name = "label29";
            this.label29.Size = new Size(70, 13);
            this.label29.TabIndex = 29;
            this.label29.Text = "Odstęp z tyłu";
            //
            // label28
            //
            this.label28.Location = new Point(105, 10);
            this.label28.Name = "label28";
            this.label28.Size = new Size(60, 13);
            this.label28.TabIndex = 30;
            this.label28.Text = "Wysokość";
            //
            // numericUpDownGraphWidth
            //
            this.numericUpDownGraphWidth.Location = new Point(180, 33);
            this.numericUpDownGraphWidth.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numericUpDownGraphWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownGraphWidth.Name = "numericUpDownGraphWidth";
            this.numericUpDownGraphWidth.Size = new Size(60, 20);
            this.numericUpDownGraphWidth.TabIndex = 3;
            this.numericUpDownGraphWidth.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownGraphWidth.ValueChanged += new EventHandler(this.numericUpDownGraphWidth_ValueChanged);
            //
            // numericUpDownGraphFdist
            //
            this.numericUpDownGraphFdist.Location = new Point(10, 33);
            this.numericUpDownGraphFdist.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDownGraphFdist.Name = "numericUpDownGraphFdist";
            this.numericUpDownGraphFdist.Size = new Size(80, 20);
            this.numericUpDownGraphFdist.TabIndex = 1;
            this.numericUpDownGraphFdist.ValueChanged += new EventHandler(this.numericUpDownGraphFdist_ValueChanged);
            //
            // label25
            //
            this.label25.Location = new Point(180, 10);
            this.label25.Name = "label25";
            this.label25.Size = new Size(60, 13);
            this.label25.TabIndex = 37;
            this.label25.Text = "Długość";
            //
            // numericUpDownGraphHeight
            //
            this.numericUpDownGraphHeight.Location = new Point(105, 33);
            this.numericUpDownGraphHeight.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownGraphHeight.Name = "numericUpDownGraphHeight";
            this.numericUpDownGraphHeight.Size = new Size(60, 20);
            this.numericUpDownGraphHeight.TabIndex = 2;
            this.numericUpDownGraphHeight.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownGraphHeight.ValueChanged += new EventHandler(this.numericUpDownGraphHeight_ValueChanged);
            //
            // tabPagesubInsText
            //
            this.tabPagesubInsText.BackColor = Color.Gainsboro;
            this.tabPagesubInsText.Controls.Add(this.panel32);
            this.tabPagesubInsText.Controls.Add(this.panel8);
            this.tabPagesubInsText.ImageIndex = 3;
            this.tabPagesubInsText.Location = new Point(4, 23);
            this.tabPagesubInsText.Name = "tabPagesubInsText";
            this.tabPagesubInsText.Padding = new Padding(3);
            this.tabPagesubInsText.Size = new Size(346, 463);
            this.tabPagesubInsText.TabIndex = 3;
            //
            // panel32
            //
            this.panel32.Controls.Add(this.splitContainer2);
            this.panel32.Dock = DockStyle.Fill;
            this.panel32.Location = new Point(3, 163);
            this.panel32.Name = "panel32";
            this.panel32.Size = new Size(340, 297);
            this.panel32.TabIndex = 55;
            //
            // splitContainer2
            //
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.treeViewInsText);
            this.splitContainer2.Panel1.Controls.Add(this.panel34);
            this.splitContainer2.Panel2.Controls.Add(this.listViewInsText);
            this.splitContainer2.Panel2.Controls.Add(this.panel33);
            this.splitContainer2.Size = new Size(340, 297);
            this.splitContainer2.SplitterDistance = 174;
            this.splitContainer2.TabIndex = 12;
            //
            // treeViewInsText
            //
            this.treeViewInsText.BackColor = Color.WhiteSmoke;
            this.treeViewInsText.BorderStyle = BorderStyle.None;
            this.treeViewInsText.Dock = DockStyle.Fill;
            this.treeViewInsText.Location = new Point(0, 20);
            this.treeViewInsText.Name = "treeViewInsText";
            this.treeViewInsText.Size = new Size(174, 277);
            this.treeViewInsText.TabIndex = 14;
            this.treeViewInsText.AfterSelect += new TreeViewEventHandler(this.treeViewInsText_AfterSelect);
            this.treeViewInsText.Click += new EventHandler(this.treeViewInsText_Click);
            //
            // panel34
            //
            this.panel34.BackColor = Color.SeaShell;
            this.panel34.Controls.Add(this.label2);
            this.panel34.Dock = DockStyle.Top;
            this.panel34.Location = new Point(0, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new Size(174, 20);
            this.panel34.TabIndex = 13;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(52, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Katalog";
            //
            // listViewInsText
            //
            this.listViewInsText.BackColor = Color.WhiteSmoke;
            this.listViewInsText.BorderStyle = BorderStyle.None;
            this.listViewInsText.Dock = DockStyle.Fill;
            this.listViewInsText.HeaderStyle = ColumnHeaderStyle.None;
            this.listViewInsText.LabelWrap = false;
            this.listViewInsText.Location = new Point(0, 20);
            this.listViewInsText.MultiSelect = false;
            this.listViewInsText.Name = "listViewInsText";
            this.listViewInsText.Size = new Size(162, 277);
            this.listViewInsText.TabIndex = 13;
            this.listViewInsText.UseCompatibleStateImageBehavior = false;
            this.listViewInsText.View = View.List;
            this.listViewInsText.SelectedIndexChanged += new EventHandler(this.listViewInsText_SelectedIndexChanged);
            this.listViewInsText.Click += new EventHandler(this.listViewInsText_Click);
            //
            // panel33
            //
            this.panel33.BackColor = Color.SeaShell;
            this.panel33.Controls.Add(this.label1);
            this.panel33.Dock = DockStyle.Top;
            this.panel33.Location = new Point(0, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new Size(162, 20);
            this.panel33.TabIndex = 12;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(52, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tekst";
            //
            // panel8
            //
            this.panel8.Controls.Add(this.labelInsTextName);
            this.panel8.Controls.Add(this.panel22);
            this.panel8.Controls.Add(this.label32);
            this.panel8.Controls.Add(this.label31);
            this.panel8.Controls.Add(this.label27);
            this.panel8.Controls.Add(this.numericUpDownInsTxtFdist);
            this.panel8.Controls.Add(this.numericUpDownInsTxtBdist);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(340, 160);
            this.panel8.TabIndex = 54;
            //
            // labelInsTextName
            //
            this.labelInsTextName.BackColor = Color.White;
            this.labelInsTextName.Location = new Point(107, 33);
            this.labelInsTextName.Name = "labelInsTextName";
            this.labelInsTextName.Size = new Size(135, 20);
            this.labelInsTextName.TabIndex = 2;
            this.labelInsTextName.TextAlign = ContentAlignment.MiddleCenter;
            //
            // panel22
            //
            this.panel22.BackColor = Color.Transparent;
            this.panel22.BorderStyle = BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.panel24);
            this.panel22.Controls.Add(this.panel26);
            this.panel22.Location = new Point(5, 73);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(333, 72);
            this.panel22.TabIndex = 53;
            //
            // panel23
            //
            this.panel23.AutoScroll = true;
            this.panel23.BackColor = Color.White;
            this.panel23.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel23.Controls.Add(this.pictureBoxInsTxt);
            this.panel23.Location = new Point(71, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(189, 73);
            this.panel23.TabIndex = 2;
            //
            // pictureBoxInsTxt
            //
            this.pictureBoxInsTxt.BackColor = Color.Transparent;
            this.pictureBoxInsTxt.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBoxInsTxt.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxInsTxt.Dock = DockStyle.Fill;
            this.pictureBoxInsTxt.Location = new Point(0, 0);
            this.pictureBoxInsTxt.Name = "pictureBoxInsTxt";
            this.pictureBoxInsTxt.Size = new Size(189, 73);
            this.pictureBoxInsTxt.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxInsTxt.TabIndex = 40;
            this.pictureBoxInsTxt.TabStop = false;
            //
            // panel24
            //
            this.panel24.Controls.Add(this.panelInsBdist);
            this.panel24.Dock = DockStyle.Right;
            this.panel24.Location = new Point(260, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new Size(71, 70);
            this.panel24.TabIndex = 1;
            //
            // panelInsBdist
            //
            this.panelInsBdist.BackColor = Color.Khaki;
            this.panelInsBdist.Dock = DockStyle.Left;
            this.panelInsBdist.Location = new Point(0, 0);
            this.panelInsBdist.Name = "panelInsBdist";
            this.panelInsBdist.Size = new Size(23, 70);
            this.panelInsBdist.TabIndex = 1;
            //
            // panel26
            //
            this.panel26.Controls.Add(this.panelInsFdist);
            this.panel26.Dock = DockStyle.Left;
            this.panel26.Location = new Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new Size(71, 70);
            this.panel26.TabIndex = 0;
            //
            // panelInsFdist
            //
            this.panelInsFdist.BackColor = Color.Khaki;
            this.panelInsFdist.Dock = DockStyle.Right;
            this.panelInsFdist.Location = new Point(53, 0);
            this.panelInsFdist.Name = "panelInsFdist";
            this.panelInsFdist.Size = new Size(18, 70);
            this.panelInsFdist.TabIndex = 0;
            //
            // label32
            //
            this.label32.Location = new Point(5, 10);
            this.label32.Name = "label32";
            this.label32.Size = new Size(84, 13);
            this.label32.TabIndex = 40;
            this.label32.Text = "Odstęp z przodu";
            //
            // label31
            //
            this.label31.Location = new Point(257, 10);
            this.label31.Name = "label31";
            this.label31.Size = new Size(84, 13);
            this.label31.TabIndex = 41;
            this.label31.Text = "Odstęp z tyłu";
            //
            // label27
            //
            this.label27.Location = new Point(107, 10);
            this.label27.Name = "label27";
            this.label27.Size = new Size(135, 13);
            this.label27.TabIndex = 42;
            this.label27.Text = "Nazwa";
            //
            // numericUpDownInsTxtFdist
            //
            this.numericUpDownInsTxtFdist.Location = new Point(5, 33);
            this.numericUpDownInsTxtFdist.Name = "numericUpDownInsTxtFdist";
            this.numericUpDownInsTxtFdist.Size = new Size(84, 20);
            this.numericUpDownInsTxtFdist.TabIndex = 1;
            this.numericUpDownInsTxtFdist.ValueChanged += new EventHandler(this.numericUpDownInsTxtFdist_ValueChanged);
            //
            // numericUpDownInsTxtBdist
            //
            this.numericUpDownInsTxtBdist.Location = new Point(257, 33);
            this.numericUpDownInsTxtBdist.Name = "numericUpDownInsTxtBdist";
            this.numericUpDownInsTxtBdist.Size = new Size(84, 20);
            this.numericUpDownInsTxtBdist.TabIndex = 3;
            this.numericUpDownInsTxtBdist.ValueChanged += new EventHandler(this.numericUpDownInsTxtBdist_ValueChanged);
            //
            // imageListTabPageTeksty
            //
            this.imageListTabPageTeksty.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListTabPageTeksty.ImageStream")));
            this.imageListTabPageTeksty.TransparentColor = Color.Transparent;
            this.imageListTabPageTeksty.Images.SetKeyName(0, "icon-text-18x18.png");
            this.imageListTabPageTeksty.Images.SetKeyName(1, "icon-barcode-18x18.png");
            this.imageListTabPageTeksty.Images.SetKeyName(2, "icon-image-18x18.png");
            this.imageListTabPageTeksty.Images.SetKeyName(3, "icon-instext-24x24.png");
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripStatusLabelX,
                this.toolStripStatusLabelXVal,
                this.toolStripStatusLabelY,
                this.toolStripStatusLabelYVal,
                this.toolStripStatusLabel1,
                this.toolStripStatusLabelLiczbaKropek,
                this.toolStripStatusLabelLiczbaKropekVal,
                this.toolStripStatusLabel7,
                this.toolStripStatusLabel6,
                this.toolStripStatusProfilLabel,
                this.toolStripStatusLabel8,
                this.toolStripStatusLabel5,
                this.toolStripStatusLabelNazwaTekstu,
                this.toolStripStatusLabelNazwaTekstuVal,
                this.toolStripStatusLabel3,
                this.toolStripStatusLabelNazwaBlokuPar,
                this.toolStripStatusLabelNazwaBlokuParValue,
                this.toolStripStatusLabel2,
                this.toolStripStatusLabelLiczbaDots,
                this.toolStripStatusLabelDotcsCnt});
            this.statusStrip1.Location = new Point(0, 616);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(918, 24);
            this.statusStrip1.TabIndex = 54;
            this.statusStrip1.Text = "statusStrip1";
            //
            // toolStripStatusLabelX
            //
            this.toolStripStatusLabelX.BackColor = Color.Transparent;
            this.toolStripStatusLabelX.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelX.Name = "toolStripStatusLabelX";
            this.toolStripStatusLabelX.Size = new Size(16, 19);
            this.toolStripStatusLabelX.Text = "X";
            //
            // toolStripStatusLabelXVal
            //
            this.toolStripStatusLabelXVal.AutoSize = false;
            this.toolStripStatusLabelXVal.BackColor = Color.Transparent;
            this.toolStripStatusLabelXVal.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelXVal.BorderStyle = Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelXVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelXVal.ForeColor = Color.MediumBlue;
            this.toolStripStatusLabelXVal.Name = "toolStripStatusLabelXVal";
            this.toolStripStatusLabelXVal.Size = new Size(30, 19);
            this.toolStripStatusLabelXVal.Text = "-";
            //
            // toolStripStatusLabelY
            //
            this.toolStripStatusLabelY.BackColor = Color.Transparent;
            this.toolStripStatusLabelY.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelY.Name = "toolStripStatusLabelY";
            this.toolStripStatusLabelY.Size = new Size(15, 19);
            this.toolStripStatusLabelY.Text = "Y";
            //
            // toolStripStatusLabelYVal
            //
            this.toolStripStatusLabelYVal.AutoSize = false;
            this.toolStripStatusLabelYVal.BackColor = Color.Transparent;
            this.toolStripStatusLabelYVal.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelYVal.BorderStyle = Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelYVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelYVal.ForeColor = Color.MediumBlue;
            this.toolStripStatusLabelYVal.Name = "toolStripStatusLabelYVal";
            this.toolStripStatusLabelYVal.Size = new Size(30, 19);
            this.toolStripStatusLabelYVal.Text = "-";
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.BackColor = Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(12, 19);
            this.toolStripStatusLabel1.Text = " ";
            //
            // toolStripStatusLabelLiczbaKropek
            //
            this.toolStripStatusLabelLiczbaKropek.BackColor = Color.Transparent;
            this.toolStripStatusLabelLiczbaKropek.Name = "toolStripStatusLabelLiczbaKropek";
            this.toolStripStatusLabelLiczbaKropek.Size = new Size(44, 19);
            this.toolStripStatusLabelLiczbaKropek.Text = "Height";
            //
            // toolStripStatusLabelLiczbaKropekVal
            //
            this.toolStripStatusLabelLiczbaKropekVal.BackColor = Color.Transparent;
            this.toolStripStatusLabelLiczbaKropekVal.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelLiczbaKropekVal.BorderStyle = Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelLiczbaKropekVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelLiczbaKropekVal.ForeColor = Color.Crimson;
            this.toolStripStatusLabelLiczbaKropekVal.Name = "toolStripStatusLabelLiczbaKropekVal";
            this.toolStripStatusLabelLiczbaKropekVal.Size = new Size(4, 19);
            //
            // toolStripStatusLabel7
            //
            this.toolStripStatusLabel7.BackColor = Color.Transparent;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new Size(12, 19);
            this.toolStripStatusLabel7.Text = " ";
            //
            // toolStripStatusLabel6
            //
            this.toolStripStatusLabel6.AutoToolTip = true;
            this.toolStripStatusLabel6.BackColor = Color.Transparent;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new Size(41, 19);
            this.toolStripStatusLabel6.Text = "Profil ";
            this.toolStripStatusLabel6.ToolTipText = "Profil 1500";
            //
            // toolStripStatusProfilLabel
            //
            this.toolStripStatusProfilLabel.AutoToolTip = true;
            this.toolStripStatusProfilLabel.BackColor = Color.Transparent;
            this.toolStripStatusProfilLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusProfilLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.toolStripStatusProfilLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusProfilLabel.ForeColor = Color.DarkGreen;
            this.toolStripStatusProfilLabel.Name = "toolStripStatusProfilLabel";
            this.toolStripStatusProfilLabel.Size = new Size(4, 19);
            this.toolStripStatusProfilLabel.ToolTipText = "Profile";
            //
            // toolStripStatusLabel8
            //
            this.toolStripStatusLabel8.BackColor = Color.Transparent;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new Size(0, 19);
            //
            // toolStripStatusLabel5
            //
            this.toolStripStatusLabel5.BackColor = Color.Transparent;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new Size(12, 19);
            this.toolStripStatusLabel5.Text = " ";
            //
            // toolStripStatusLabelNazwaTekstu
            //
            this.toolStripStatusLabelNazwaTekstu.BackColor = Color.Transparent;
            this.toolStripStatusLabelNazwaTekstu.Name = "toolStripStatusLabelNazwaTekstu";
            this.toolStripStatusLabelNazwaTekstu.Size = new Size(84, 19);
            this.toolStripStatusLabelNazwaTekstu.Text = "Nazwa tekstu";
            //
            // toolStripStatusLabelNazwaTekstuVal
            //
            this.toolStripStatusLabelNazwaTekstuVal.BackColor = Color.Transparent;
            this.toolStripStatusLabelNazwaTekstuVal.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelNazwaTekstuVal.BorderStyle = Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelNazwaTekstuVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelNazwaTekstuVal.ForeColor = Color.DarkGreen;
            this.toolStripStatusLabelNazwaTekstuVal.Name = "toolStripStatusLabelNazwaTekstuVal";
            this.toolStripStatusLabelNazwaTekstuVal.Size = new Size(4, 19);
            //
            // toolStripStatusLabel3
            //
            this.toolStripStatusLabel3.BackColor = Color.Transparent;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(12, 19);
            this.toolStripStatusLabel3.Text = " ";
            //
            // toolStripStatusLabelNazwaBlokuPar
            //
            this.toolStripStatusLabelNazwaBlokuPar.BackColor = Color.Transparent;
            this.toolStripStatusLabelNazwaBlokuPar.Name = "toolStripStatusLabelNazwaBlokuPar";
            this.toolStripStatusLabelNazwaBlokuPar.Size = new Size(105, 19);
            this.toolStripStatusLabelNazwaBlokuPar.Text = "Blok parametrów";
            //
            // toolStripStatusLabelNazwaBlokuParValue
            //
            this.toolStripStatusLabelNazwaBlokuParValue.BackColor = Color.Transparent;
            this.toolStripStatusLabelNazwaBlokuParValue.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelNazwaBlokuParValue.BorderStyle = Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelNazwaBlokuParValue.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelNazwaBlokuParValue.ForeColor = Color.Green;
            this.toolStripStatusLabelNazwaBlokuParValue.Name = "toolStripStatusLabelNazwaBlokuParValue";
            this.toolStripStatusLabelNazwaBlokuParValue.Size = new Size(4, 19);
            //
            // toolStripStatusLabel2
            //
            this.toolStripStatusLabel2.BackColor = Color.Transparent;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(12, 19);
            this.toolStripStatusLabel2.Text = " ";
            //
            // toolStripStatusLabelLiczbaDots
            //
            this.toolStripStatusLabelLiczbaDots.BackColor = Color.Transparent;
            this.toolStripStatusLabelLiczbaDots.Name = "toolStripStatusLabelLiczbaDots";
            this.toolStripStatusLabelLiczbaDots.Size = new Size(96, 19);
            this.toolStripStatusLabelLiczbaDots.Text = "Number of dots";
            //
            // toolStripStatusLabelDotcsCnt
            //
            this.toolStripStatusLabelDotcsCnt.BackColor = Color.Transparent;
            this.toolStripStatusLabelDotcsCnt.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelDotcsCnt.BorderStyle = Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelDotcsCnt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusLabelDotcsCnt.ForeColor = Color.DarkGreen;
            this.toolStripStatusLabelDotcsCnt.Name = "toolStripStatusLabelDotcsCnt";
            this.toolStripStatusLabelDotcsCnt.Size = new Size(19, 19);
            this.toolStripStatusLabelDotcsCnt.Text = "0";
            //
            // openFileDialogXML
            //
            this.openFileDialogXML.DefaultExt = "etx";
            this.openFileDialogXML.Filter = "InkJet Text  (*.etx)|*.etx;*.ETX";
            //
            // saveFileDialogXML
            //
            this.saveFileDialogXML.DefaultExt = "ETX";
            this.saveFileDialogXML.Filter = "InkJet Text  (*.ETX)|*.ETX";
            this.saveFileDialogXML.RestoreDirectory = true;
            //
            // openFileDialogParXML
            //
            this.openFileDialogParXML.DefaultExt = "epa";
            this.openFileDialogParXML.Filter = "InkJet Paramater  (*.epa)|*.epa";
            //
            // panelUstawienia
            //
            this.panelUstawienia.BackColor = Color.Gainsboro;
            this.panelUstawienia.Controls.Add(this.tabControlPodteksty);
            this.panelUstawienia.Dock = DockStyle.Right;
            this.panelUstawienia.Location = new Point(564, 126);
            this.panelUstawienia.Name = "panelUstawienia";
            this.panelUstawienia.Size = new Size(354, 490);
            this.panelUstawienia.TabIndex = 36;
            this.panelUstawienia.Visible = false;
            //
            // toolStrip7
            //
            this.toolStrip7.AutoSize = false;
            this.toolStrip7.BackColor = Color.WhiteSmoke;
            this.toolStrip7.Enabled = false;
            this.toolStrip7.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip7.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel2,
                this.toolStripButtonNewAscii,
                this.toolStripButtonNewBarcode,
                this.toolStripButtonNewGraphics,
                this.toolStripButtonNewInsText,
                this.toolStripSeparator3,
                this.toolStripDropUpCounter,
                this.toolStripDropDownCounter,
                this.toolStripDropDownButtonUniLicz,
                this.toolStripDropDownTime,
                this.toolStripDropDownDate,
                this.toolStripDropDownButtonUniDataCzas,
                this.toolStripDropDownButtonDataW1,
                this.toolStripDropDownButtonDataW2,
                this.toolStripDropDownButtonSpecChannel,
                this.toolStripDropDownButtonVarField,
                this.toolStripSeparator4,
                this.toolStripDropDownAccess,
                this.toolStripDropDownExcel,
                this.toolStripDropDownSql,
                this.toolStripSeparator2,
                this.toolStripDropDownButtonDownCntBar,
                this.toolStripDropDownButtonUpCntrBar});
            this.toolStrip7.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip7.Location = new Point(0, 90);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.RenderMode = ToolStripRenderMode.System;
            this.toolStrip7.Size = new Size(918, 36);
            this.toolStrip7.Stretch = true;
            this.toolStrip7.TabIndex = 62;
            this.toolStrip7.Text = "toolStrip7";
            //
            // toolStripLabel2
            //
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(16, 33);
            this.toolStripLabel2.Text = "  ";
            //
            // toolStripButtonNewAscii
            //
            this.toolStripButtonNewAscii.AutoSize = false;
            this.toolStripButtonNewAscii.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewAscii.Image = ((Image)(resources.GetObject("toolStripButtonNewAscii.Image")));
            this.toolStripButtonNewAscii.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNewAscii.Name = "toolStripButtonNewAscii";
            this.toolStripButtonNewAscii.Size = new Size(36, 36);
            this.toolStripButtonNewAscii.Text = "Utwórz nowy podtekst Ascii";
            this.toolStripButtonNewAscii.Click += new EventHandler(this.toolStripButtonNewAscii_Click);
            //
            // toolStripButtonNewBarcode
            //
            this.toolStripButtonNewBarcode.AutoSize = false;
            this.toolStripButtonNewBarcode.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewBarcode.Image = ((Image)(resources.GetObject("toolStripButtonNewBarcode.Image")));
            this.toolStripButtonNewBarcode.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNewBarcode.Name = "toolStripButtonNewBarcode";
            this.toolStripButtonNewBarcode.Size = new Size(36, 36);
            this.toolStripButtonNewBarcode.Text = "Utwórz nowy podtekst typu kod kreskowy";
            this.toolStripButtonNewBarcode.Click += new EventHandler(this.toolStripButtonNewBarcode_Click);
            //
            // toolStripButtonNewGraphics
            //
            this.toolStripButtonNewGraphics.AutoSize = false;
            this.toolStripButtonNewGraphics.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewGraphics.Image = ((Image)(resources.GetObject("toolStripButtonNewGraphics.Image")));
            this.toolStripButtonNewGraphics.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNewGraphics.Name = "toolStripButtonNewGraphics";
            this.toolStripButtonNewGraphics.Size = new Size(36, 36);
            this.toolStripButtonNewGraphics.Text = "Utwórz nowy podtekst graficzny";
            this.toolStripButtonNewGraphics.Click += new EventHandler(this.toolStripButtonNewGraphics_Click);
            //
            // toolStripButtonNewInsText
            //
            this.toolStripButtonNewInsText.AutoSize = false;
            this.toolStripButtonNewInsText.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewInsText.Image = ((Image)(resources.GetObject("toolStripButtonNewInsText.Image")));
            this.toolStripButtonNewInsText.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNewInsText.Name = "toolStripButtonNewInsText";
            this.toolStripButtonNewInsText.Size = new Size(36, 36);
            this.toolStripButtonNewInsText.Text = "Utwórz nowy podtekst wstawiony przez nazwę";
            this.toolStripButtonNewInsText.Click += new EventHandler(this.toolStripButtonNewInsText_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 36);
            //
            // toolStripDropUpCounter
            //
            this.toolStripDropUpCounter.AutoSize = false;
            this.toolStripDropUpCounter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropUpCounter.DropDownItems.AddRange(new ToolStripItem[] {
                this.LicznikUpStripMenuItem4,
                this.LicznikUpStripMenuItem3,
                this.LicznikUpStripMenuItem2});
            this.toolStripDropUpCounter.Enabled = false;
            this.toolStripDropUpCounter.Image = Properties.Resources.SpecReg_Wizzard_UpCounter1_18_2;
            this.toolStripDropUpCounter.ImageTransparentColor = Color.Magenta;
            this.toolStripDropUpCounter.Name = "toolStripDropUpCounter";
            this.toolStripDropUpCounter.Size = new Size(36, 36);
            this.toolStripDropUpCounter.Text = "toolStripDropDownButton1";
            this.toolStripDropUpCounter.ToolTipText = "Rejestr licznik rosnący - tekst";
            //
            // LicznikUpStripMenuItem4
            //
            this.LicznikUpStripMenuItem4.Name = "LicznikUpStripMenuItem4";
            this.LicznikUpStripMenuItem4.Size = new Size(104, 22);
            this.LicznikUpStripMenuItem4.Text = "0000";
            this.LicznikUpStripMenuItem4.Click += new EventHandler(this.LicznikUpStripMenuItem4_Click);
            //
            // LicznikUpStripMenuItem3
            //
            this.LicznikUpStripMenuItem3.Name = "LicznikUpStripMenuItem3";
            this.LicznikUpStripMenuItem3.Size = new Size(104, 22);
            this.LicznikUpStripMenuItem3.Text = "000";
            this.LicznikUpStripMenuItem3.Click += new EventHandler(this.LicznikUpStripMenuItem3_Click);
            //
            // LicznikUpStripMenuItem2
            //
            this.LicznikUpStripMenuItem2.Name = "LicznikUpStripMenuItem2";
            this.LicznikUpStripMenuItem2.Size = new Size(104, 22);
            this.LicznikUpStripMenuItem2.Text = "00";
            this.LicznikUpStripMenuItem2.Click += new EventHandler(this.LicznikUpStripMenuItem2_Click);
            //
            // toolStripDropDownCounter
            //
            this.toolStripDropDownCounter.AutoSize = false;
            this.toolStripDropDownCounter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownCounter.DropDownItems.AddRange(new ToolStripItem[] {
                this.LicznikDownToolStripMenuItem4,
                this.LicznikDownToolStripMenuItem3,
                this.LicznikDownStripMenuItem2});
            this.toolStripDropDownCounter.Enabled = false;
            this.toolStripDropDownCounter.Image = Properties.Resources.SpecReg_Wizzard_DownCounter2_18_2;
            this.toolStripDropDownCounter.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownCounter.Name = "toolStripDropDownCounter";
            this.toolStripDropDownCounter.Size = new Size(36, 36);
            this.toolStripDropDownCounter.Text = "toolStripDropDownButton1";
            this.toolStripDropDownCounter.ToolTipText = "Rejestr licznik malejący - tekst";
            //
            // LicznikDownToolStripMenuItem4
            //
            this.LicznikDownToolStripMenuItem4.Name = "LicznikDownToolStripMenuItem4";
            this.LicznikDownToolStripMenuItem4.Size = new Size(104, 22);
            this.LicznikDownToolStripMenuItem4.Text = "9999";
            this.LicznikDownToolStripMenuItem4.Click += new EventHandler(this.LicznikDownToolStripMenuItem4_Click);
            //
            // LicznikDownToolStripMenuItem3
            //
            this.LicznikDownToolStripMenuItem3.Name = "LicznikDownToolStripMenuItem3";
            this.LicznikDownToolStripMenuItem3.Size = new Size(104, 22);
            this.LicznikDownToolStripMenuItem3.Text = "999";
            this.LicznikDownToolStripMenuItem3.Click += new EventHandler(this.LicznikDownToolStripMenuItem3_Click);
            //
            // LicznikDownStripMenuItem2
            //
            this.LicznikDownStripMenuItem2.Name = "LicznikDownStripMenuItem2";
            this.LicznikDownStripMenuItem2.Size = new Size(104, 22);
            this.LicznikDownStripMenuItem2.Text = "99";
            this.LicznikDownStripMenuItem2.Click += new EventHandler(this.LicznikDownStripMenuItem2_Click);
            //
            // toolStripDropDownButtonUniLicz
            //
            this.toolStripDropDownButtonUniLicz.AutoSize = false;
            this.toolStripDropDownButtonUniLicz.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonUniLicz.DropDownItems.AddRange(new ToolStripItem[] {
                this.LicznikToolStripMenuItemSchemat1,
                this.LicznikToolStripMenuItemSchemat2});
            this.toolStripDropDownButtonUniLicz.Enabled = false;
            this.toolStripDropDownButtonUniLicz.Image = Properties.Resources.SpecReg_Wizzard_UnivCounter1_18_2;
            this.toolStripDropDownButtonUniLicz.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonUniLicz.Name = "toolStripDropDownButtonUniLicz";
            this.toolStripDropDownButtonUniLicz.Size = new Size(36, 36);
            this.toolStripDropDownButtonUniLicz.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButtonUniLicz.ToolTipText = "Rejestr licznik uniwersalny - tekst";
            //
            // LicznikToolStripMenuItemSchemat1
            //
            this.LicznikToolStripMenuItemSchemat1.Name = "LicznikToolStripMenuItemSchemat1";
            this.LicznikToolStripMenuItemSchemat1.Size = new Size(137, 22);
            this.LicznikToolStripMenuItemSchemat1.Text = "Schemat 1";
            this.LicznikToolStripMenuItemSchemat1.Click += new EventHandler(this.LicznikToolStripMenuItemSchemat1_Click);
            //
            // LicznikToolStripMenuItemSchemat2
            //
            this.LicznikToolStripMenuItemSchemat2.Name = "LicznikToolStripMenuItemSchemat2";
            this.LicznikToolStripMenuItemSchemat2.Size = new Size(137, 22);
            this.LicznikToolStripMenuItemSchemat2.Text = "Schemat 2";
            this.LicznikToolStripMenuItemSchemat2.Click += new EventHandler(this.LicznikToolStripMenuItemSchemat2_Click);
            //
            // toolStripDropDownTime
            //
            this.toolStripDropDownTime.AutoSize = false;
            this.toolStripDropDownTime.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownTime.DropDownItems.AddRange(new ToolStripItem[] {
                this.hHMMSSToolStripMenuItem,
                this.hHMMSSToolStripMenuItem1,
                this.hHMMToolStripMenuItem,
                this.hHMMSSToolStripMenuItem2,
                this.hHToolStripMenuItem});
            this.toolStripDropDownTime.Enabled = false;
            this.toolStripDropDownTime.Image = Properties.Resources.SpecReg_Wizzard_Time1_18_2;
            this.toolStripDropDownTime.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownTime.Name = "toolStripDropDownTime";
            this.toolStripDropDownTime.Size = new Size(36, 36);
            this.toolStripDropDownTime.Text = "Rejestr Czasu";
            this.toolStripDropDownTime.ToolTipText = "Rejestr czasu - tekst";
            //
            // hHMMSSToolStripMenuItem
            //
            this.hHMMSSToolStripMenuItem.Name = "hHMMSSToolStripMenuItem";
            this.hHMMSSToolStripMenuItem.Size = new Size(138, 22);
            this.hHMMSSToolStripMenuItem.Text = "HH:MM:SS";
            this.hHMMSSToolStripMenuItem.Click += new EventHandler(this.hHMMSSToolStripMenuItem_Click);
            //
            // hHMMSSToolStripMenuItem1
            //
            this.hHMMSSToolStripMenuItem1.Name = "hHMMSSToolStripMenuItem1";
            this.hHMMSSToolStripMenuItem1.Size = new Size(138, 22);
            this.hHMMSSToolStripMenuItem1.Text = "HH/MM/SS";
            this.hHMMSSToolStripMenuItem1.Click += new EventHandler(this.hHMMSSToolStripMenuItem1_Click);
            //
            // hHMMToolStripMenuItem
            //
            this.hHMMToolStripMenuItem.Name = "hHMMToolStripMenuItem";
            this.hHMMToolStripMenuItem.Size = new Size(138, 22);
            this.hHMMToolStripMenuItem.Text = "HH:MM";
            this.hHMMToolStripMenuItem.Click += new EventHandler(this.hHMMToolStripMenuItem_Click);
            //
            // hHMMSSToolStripMenuItem2
            //
            this.hHMMSSToolStripMenuItem2.Name = "hHMMSSToolStripMenuItem2";
            this.hHMMSSToolStripMenuItem2.Size = new Size(138, 22);
            this.hHMMSSToolStripMenuItem2.Text = "HH/MM";
            this.hHMMSSToolStripMenuItem2.Click += new EventHandler(this.hHMMSSToolStripMenuItem2_Click);
            //
            // hHToolStripMenuItem
            //
            this.hHToolStripMenuItem.Name = "hHToolStripMenuItem";
            this.hHToolStripMenuItem.Size = new Size(138, 22);
            this.hHToolStripMenuItem.Text = "HH";
            this.hHToolStripMenuItem.Click += new EventHandler(this.hHToolStripMenuItem_Click);
            //
            // toolStripDropDownDate
            //
            this.toolStripDropDownDate.AutoSize = false;
            this.toolStripDropDownDate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownDate.DropDownItems.AddRange(new ToolStripItem[] {
                this.yYMMDDToolStripMenuItem,
                this.yYMMDDToolStripMenuItem1,
                this.yYDDToolStripMenuItem,
                this.yYDDToolStripMenuItem1,
                this.yYToolStripMenuItem});
            this.toolStripDropDownDate.Enabled = false;
            this.toolStripDropDownDate.Image = Properties.Resources.SpecReg_Wizzard_Date1_18_2;
            this.toolStripDropDownDate.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownDate.Name = "toolStripDropDownDate";
            this.toolStripDropDownDate.Size = new Size(36, 36);
            this.toolStripDropDownDate.Text = "Rejestr Daty";
            this.toolStripDropDownDate.ToolTipText = "Rejestr daty - tekst ";
            //
            // yYMMDDToolStripMenuItem
            //
            this.yYMMDDToolStripMenuItem.Name = "yYMMDDToolStripMenuItem";
            this.yYMMDDToolStripMenuItem.Size = new Size(134, 22);
            this.yYMMDDToolStripMenuItem.Text = "DD.MM.YY";
            this.yYMMDDToolStripMenuItem.Click += new EventHandler(this.yYMMDDToolStripMenuItem_Click);
            //
            // yYMMDDToolStripMenuItem1
            //
            this.yYMMDDToolStripMenuItem1.Name = "yYMMDDToolStripMenuItem1";
            this.yYMMDDToolStripMenuItem1.Size = new Size(134, 22);
            this.yYMMDDToolStripMenuItem1.Text = "DD MM YY";
            this.yYMMDDToolStripMenuItem1.Click += new EventHandler(this.yYMMDDToolStripMenuItem1_Click);
            //
            // yYDDToolStripMenuItem
            //
            this.yYDDToolStripMenuItem.Name = "yYDDToolStripMenuItem";
            this.yYDDToolStripMenuItem.Size = new Size(134, 22);
            this.yYDDToolStripMenuItem.Text = "MM.YY";
            this.yYDDToolStripMenuItem.Click += new EventHandler(this.yYDDToolStripMenuItem_Click);
            //
            // yYDDToolStripMenuItem1
            //
            this.yYDDToolStripMenuItem1.Name = "yYDDToolStripMenuItem1";
            this.yYDDToolStripMenuItem1.Size = new Size(134, 22);
            this.yYDDToolStripMenuItem1.Text = "MM YY";
            this.yYDDToolStripMenuItem1.Click += new EventHandler(this.yYDDToolStripMenuItem1_Click);
            //
            // yYToolStripMenuItem
            //
            this.yYToolStripMenuItem.Name = "yYToolStripMenuItem";
            this.yYToolStripMenuItem.Size = new Size(134, 22);
            this.yYToolStripMenuItem.Text = "YY";
            this.yYToolStripMenuItem.Click += new EventHandler(this.yYToolStripMenuItem_Click);
            //
            // toolStripDropDownButtonUniDataCzas
            //
            this.toolStripDropDownButtonUniDataCzas.AutoSize = false;
            this.toolStripDropDownButtonUniDataCzas.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonUniDataCzas.DropDownItems.AddRange(new ToolStripItem[] {
                this.dAMO20YEToolStripMenuItem,
                this.dAMOYEToolStripMenuItem});
            this.toolStripDropDownButtonUniDataCzas.Enabled = false;
            this.toolStripDropDownButtonUniDataCzas.Image = Properties.Resources.SpecReg_Wizzard_UnivDate1_18_21;
            this.toolStripDropDownButtonUniDataCzas.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonUniDataCzas.Name = "toolStripDropDownButtonUniDataCzas";
            this.toolStripDropDownButtonUniDataCzas.Size = new Size(36, 36);
            this.toolStripDropDownButtonUniDataCzas.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButtonUniDataCzas.ToolTipText = "Rejestr uniwersalna data i czas - tekst";
            //
            // dAMO20YEToolStripMenuItem
            //
            this.dAMO20YEToolStripMenuItem.Name = "dAMO20YEToolStripMenuItem";
            this.dAMO20YEToolStripMenuItem.Size = new Size(147, 22);
            this.dAMO20YEToolStripMenuItem.Text = "DA.MO.20YE";
            this.dAMO20YEToolStripMenuItem.Click += new EventHandler(this.dAMO20YEToolStripMenuItem_Click);
            //
            // dAMOYEToolStripMenuItem
            //
            this.dAMOYEToolStripMenuItem.Name = "dAMOYEToolStripMenuItem";
            this.dAMOYEToolStripMenuItem.Size = new Size(147, 22);
            this.dAMOYEToolStripMenuItem.Text = "DA.MO.YE";
            this.dAMOYEToolStripMenuItem.Click += new EventHandler(this.dAMOYEToolStripMenuItem_Click);
            //
            // toolStripDropDownButtonDataW1
            //
            this.toolStripDropDownButtonDataW1.AutoSize = false;
            this.toolStripDropDownButtonDataW1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonDataW1.DropDownItems.AddRange(new ToolStripItem[] {
                this.DataW1toolStripMenuItem1,
                this.DataW1toolStripMenuItem2,
                this.DataW1toolStripMenuItem3,
                this.DataW1toolStripMenuItem4});
            this.toolStripDropDownButtonDataW1.Enabled = false;
            this.toolStripDropDownButtonDataW1.Image = Properties.Resources.SpecReg_Wizzard_Date_Offs2_18_2;
            this.toolStripDropDownButtonDataW1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonDataW1.Name = "toolStripDropDownButtonDataW1";
            this.toolStripDropDownButtonDataW1.Size = new Size(36, 36);
            this.toolStripDropDownButtonDataW1.Text = "Data wazności 1";
            this.toolStripDropDownButtonDataW1.ToolTipText = "Data wazności 1 - tekst ( offset ustawiany jest w bloku parametrów )";
            //
            // DataW1toolStripMenuItem1
            //
            this.DataW1toolStripMenuItem1.Name = "DataW1toolStripMenuItem1";
            this.DataW1toolStripMenuItem1.Size = new Size(133, 22);
            this.DataW1toolStripMenuItem1.Text = "DA.MO.YE";
            this.DataW1toolStripMenuItem1.Click += new EventHandler(this.DataW1toolStripMenuItem1_Click);
            //
            // DataW1toolStripMenuItem2
            //
            this.DataW1toolStripMenuItem2.Name = "DataW1toolStripMenuItem2";
            this.DataW1toolStripMenuItem2.Size = new Size(133, 22);
            this.DataW1toolStripMenuItem2.Text = "DA MO YE";
            this.DataW1toolStripMenuItem2.Click += new EventHandler(this.DataW1toolStripMenuItem2_Click);
            //
            // DataW1toolStripMenuItem3
            //
            this.DataW1toolStripMenuItem3.Name = "DataW1toolStripMenuItem3";
            this.DataW1toolStripMenuItem3.Size = new Size(133, 22);
            this.DataW1toolStripMenuItem3.Text = "YE.MO.DA";
            this.DataW1toolStripMenuItem3.Click += new EventHandler(this.DataW1toolStripMenuItem3_Click);
            //
            // DataW1toolStripMenuItem4
            //
            this.DataW1toolStripMenuItem4.Name = "DataW1toolStripMenuItem4";
            this.DataW1toolStripMenuItem4.Size = new Size(133, 22);
            this.DataW1toolStripMenuItem4.Text = "YE MO DA";
            this.DataW1toolStripMenuItem4.Click += new EventHandler(this.DataW1toolStripMenuItem4_Click);
            //
            // toolStripDropDownButtonDataW2
            //
            this.toolStripDropDownButtonDataW2.AutoSize = false;
            this.toolStripDropDownButtonDataW2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonDataW2.DropDownItems.AddRange(new ToolStripItem[] {
                this.DataW2toolStripMenuItem1,
                this.DataW2toolStripMenuItem2,
                this.DataW2toolStripMenuItem3,
                this.DataW2toolStripMenuItem4});
            this.toolStripDropDownButtonDataW2.Enabled = false;
            this.toolStripDropDownButtonDataW2.Image = Properties.Resources.SpecReg_Wizzard_WILLDate1_18_2;
            this.toolStripDropDownButtonDataW2.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonDataW2.Name = "toolStripDropDownButtonDataW2";
            this.toolStripDropDownButtonDataW2.Size = new Size(36, 36);
            this.toolStripDropDownButtonDataW2.Text = "Data ważności 2";
            this.toolStripDropDownButtonDataW2.ToolTipText = "Data ważności 2 - tekst ( offset ustawiany jest w bloku parametrów )";
            //
            // DataW2toolStripMenuItem1
            //
            this.DataW2toolStripMenuItem1.Name = "DataW2toolStripMenuItem1";
            this.DataW2toolStripMenuItem1.Size = new Size(133, 22);
            this.DataW2toolStripMenuItem1.Text = "DA.MO.YE";
            this.DataW2toolStripMenuItem1.Click += new EventHandler(this.DataW2toolStripMenuItem1_Click);
            //
            // DataW2toolStripMenuItem2
            //
            this.DataW2toolStripMenuItem2.Name = "DataW2toolStripMenuItem2";
            this.DataW2toolStripMenuItem2.Size = new Size(133, 22);
            this.DataW2toolStripMenuItem2.Text = "DA MO YE";
            this.DataW2toolStripMenuItem2.Click += new EventHandler(this.DataW2toolStripMenuItem2_Click);
            //
            // DataW2toolStripMenuItem3
            //
            this.DataW2toolStripMenuItem3.Name = "DataW2toolStripMenuItem3";
            this.DataW2toolStripMenuItem3.Size = new Size(133, 22);
            this.DataW2toolStripMenuItem3.Text = "YE.MO.DA";
            this.DataW2toolStripMenuItem3.Click += new EventHandler(this.DataW2toolStripMenuItem3_Click);
            //
            // DataW2toolStripMenuItem4
            //
            this.DataW2toolStripMenuItem4.Name = "DataW2toolStripMenuItem4";
            this.DataW2toolStripMenuItem4.Size = new Size(133, 22);
            this.DataW2toolStripMenuItem4.Text = "YE MO DA";
            this.DataW2toolStripMenuItem4.Click += new EventHandler(this.DataW2toolStripMenuItem4_Click);
            //
            // toolStripDropDownButtonSpecChannel
            //
            this.toolStripDropDownButtonSpecChannel.AutoSize = false;
            this.toolStripDropDownButtonSpecChannel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonSpecChannel.Enabled = false;
            this.toolStripDropDownButtonSpecChannel.Image = Properties.Resources.SpecReg_Wizzard_SpecCan1_18_2;
            this.toolStripDropDownButtonSpecChannel.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonSpecChannel.Name = "toolStripDropDownButtonSpecChannel";
            this.toolStripDropDownButtonSpecChannel.ShowDropDownArrow = false;
            this.toolStripDropDownButtonSpecChannel.Size = new Size(36, 36);
            this.toolStripDropDownButtonSpecChannel.Text = "Special channel";
            this.toolStripDropDownButtonSpecChannel.ToolTipText = "Kanał specjalny - tekst";
            this.toolStripDropDownButtonSpecChannel.Click += new EventHandler(this.toolStripDropDownButtonSpecChannel_Click);
            //
            // toolStripDropDownButtonVarField
            //
            this.toolStripDropDownButtonVarField.AutoSize = false;
            this.toolStripDropDownButtonVarField.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonVarField.Enabled = false;
            this.toolStripDropDownButtonVarField.Image = Properties.Resources.SpecReg_Wizzard_VarField1_9_2;
            this.toolStripDropDownButtonVarField.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripDropDownButtonVarField.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonVarField.Name = "toolStripDropDownButtonVarField";
            this.toolStripDropDownButtonVarField.ShowDropDownArrow = false;
            this.toolStripDropDownButtonVarField.Size = new Size(36, 36);
            this.toolStripDropDownButtonVarField.Text = "Variable field";
            this.toolStripDropDownButtonVarField.ToolTipText = "Pole zmienne";
            this.toolStripDropDownButtonVarField.Click += new EventHandler(this.toolStripDropDownButtonVarField_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 36);
            //
            // toolStripDropDownAccess
            //
            this.toolStripDropDownAccess.AutoSize = false;
            this.toolStripDropDownAccess.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownAccess.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItemAccessImport,
                this.remoteAccessToolStripMenuItem1});
            this.toolStripDropDownAccess.Enabled = false;
            this.toolStripDropDownAccess.Image = ((Image)(resources.GetObject("toolStripDropDownAccess.Image")));
            this.toolStripDropDownAccess.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownAccess.Name = "toolStripDropDownAccess";
            this.toolStripDropDownAccess.Size = new Size(50, 29);
            this.toolStripDropDownAccess.Text = "Import data from Accsess database";
            this.toolStripDropDownAccess.ToolTipText = "Import data from Access - tekst";
            //
            // toolStripMenuItemAccessImport
            //
            this.toolStripMenuItemAccessImport.Name = "toolStripMenuItemAccessImport";
            this.toolStripMenuItemAccessImport.Size = new Size(158, 22);
            this.toolStripMenuItemAccessImport.Text = "Import danych";
            this.toolStripMenuItemAccessImport.Click += new EventHandler(this.toolStripMenuItemAccessImport_Click);
            //
            // remoteAccessToolStripMenuItem1
            //
            this.remoteAccessToolStripMenuItem1.Name = "remoteAccessToolStripMenuItem1";
            this.remoteAccessToolStripMenuItem1.Size = new Size(158, 22);
            this.remoteAccessToolStripMenuItem1.Text = "Zdalny dostęp";
            //
            // toolStripDropDownExcel
            //
            this.toolStripDropDownExcel.AutoSize = false;
            this.toolStripDropDownExcel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownExcel.DropDownItems.AddRange(new ToolStripItem[] {
                this.importDanychExcelToolStripMenuItem,
                this.remoteAccessToolStripMenuItem});
            this.toolStripDropDownExcel.Enabled = false;
            this.toolStripDropDownExcel.Image = ((Image)(resources.GetObject("toolStripDropDownExcel.Image")));
            this.toolStripDropDownExcel.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownExcel.Name = "toolStripDropDownExcel";
            this.toolStripDropDownExcel.Size = new Size(50, 29);
            this.toolStripDropDownExcel.Text = "Import data from Excel";
            this.toolStripDropDownExcel.ToolTipText = "Import data from Excel - tekst";
            //
            // importDanychExcelToolStripMenuItem
            //
            this.importDanychExcelToolStripMenuItem.Name = "importDanychExcelToolStripMenuItem";
            this.importDanychExcelToolStripMenuItem.Size = new Size(158, 22);
            this.importDanychExcelToolStripMenuItem.Text = "Import danych";
            this.importDanychExcelToolStripMenuItem.Click += new EventHandler(this.importDanychExcelToolStripMenuItem_Click);
            //
            // remoteAccessToolStripMenuItem
            //
            this.remoteAccessToolStripMenuItem.Name = "remoteAccessToolStripMenuItem";
            this.remoteAccessToolStripMenuItem.Size = new Size(158, 22);
            this.remoteAccessToolStripMenuItem.Text = "Zdalny dostęp";
            //
            // toolStripDropDownSql
            //
            this.toolStripDropDownSql.AutoSize = false;
            this.toolStripDropDownSql.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownSql.DropDownItems.AddRange(new ToolStripItem[] {
                this.importDanychToolStripMenuItem1,
                this.ustawienieToolStripMenuItem2});
            this.toolStripDropDownSql.Enabled = false;
            this.toolStripDropDownSql.Image = ((Image)(resources.GetObject("toolStripDropDownSql.Image")));
            this.toolStripDropDownSql.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownSql.Name = "toolStripDropDownSql";
            this.toolStripDropDownSql.Size = new Size(50, 29);
            this.toolStripDropDownSql.Text = "Import data from SQL server";
            this.toolStripDropDownSql.ToolTipText = "Import data from SQL server - tekst";
            this.toolStripDropDownSql.Visible = false;
            //
            // importDanychToolStripMenuItem1
            //
            this.importDanychToolStripMenuItem1.Name = "importDanychToolStripMenuItem1";
            this.importDanychToolStripMenuItem1.Size = new Size(158, 22);
            this.importDanychToolStripMenuItem1.Text = "Import danych";
            //
            // ustawienieToolStripMenuItem2
            //
            this.ustawienieToolStripMenuItem2.Name = "ustawienieToolStripMenuItem2";
            this.ustawienieToolStripMenuItem2.Size = new Size(158, 22);
            this.ustawienieToolStripMenuItem2.Text = "Zdalny dostęp";
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 36);
            this.toolStripSeparator2.Visible = false;
            //
            // toolStripDropDownButtonDownCntBar
            //
            this.toolStripDropDownButtonDownCntBar.AutoSize = false;
            this.toolStripDropDownButtonDownCntBar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonDownCntBar.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem12,
                this.toolStripMenuItem13,
                this.toolStripMenuItem14});
            this.toolStripDropDownButtonDownCntBar.Enabled = false;
            this.toolStripDropDownButtonDownCntBar.Image = ((Image)(resources.GetObject("toolStripDropDownButtonDownCntBar.Image")));
            this.toolStripDropDownButtonDownCntBar.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonDownCntBar.Name = "toolStripDropDownButtonDownCntBar";
            this.toolStripDropDownButtonDownCntBar.Size = new Size(50, 29);
            this.toolStripDropDownButtonDownCntBar.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButtonDownCntBar.ToolTipText = "Rejestr licznik malejący - tekst";
            this.toolStripDropDownButtonDownCntBar.Visible = false;
            //
            // toolStripMenuItem12
            //
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new Size(104, 22);
            this.toolStripMenuItem12.Text = "9999";
            //
            // toolStripMenuItem13
            //
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new Size(104, 22);
            this.toolStripMenuItem13.Text = "999";
            //
            // toolStripMenuItem14
            //
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new Size(104, 22);
            this.toolStripMenuItem14.Text = "99";
            //
            // toolStripDropDownButtonUpCntrBar
            //
            this.toolStripDropDownButtonUpCntrBar.AutoSize = false;
            this.toolStripDropDownButtonUpCntrBar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonUpCntrBar.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem15,
                this.toolStripMenuItem16,
                this.toolStripMenuItem17});
            this.toolStripDropDownButtonUpCntrBar.Enabled = false;
            this.toolStripDropDownButtonUpCntrBar.Image = ((Image)(resources.GetObject("toolStripDropDownButtonUpCntrBar.Image")));
            this.toolStripDropDownButtonUpCntrBar.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButtonUpCntrBar.Name = "toolStripDropDownButtonUpCntrBar";
            this.toolStripDropDownButtonUpCntrBar.Size = new Size(50, 29);
            this.toolStripDropDownButtonUpCntrBar.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButtonUpCntrBar.ToolTipText = "Rejestr licznik rosnący - tekst";
            this.toolStripDropDownButtonUpCntrBar.Visible = false;
            //
            // toolStripMenuItem15
            //
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new Size(104, 22);
            this.toolStripMenuItem15.Text = "0000";
            //
            // toolStripMenuItem16
            //
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new Size(104, 22);
            this.toolStripMenuItem16.Text = "000";
            //
            // toolStripMenuItem17
            //
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new Size(104, 22);
            this.toolStripMenuItem17.Text = "00";
            //
            // splitContainer1
            //
            this.splitContainer1.BackColor = Color.LightGray;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 126);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = Color.LightGray;
            this.splitContainer1.Panel1.BackgroundImage = Properties.Resources.GalmeTec_512;
            this.splitContainer1.Panel1.BackgroundImageLayout = ImageLayout.Center;
            this.splitContainer1.Panel1.Controls.Add(this.panelEdytor);
            this.splitContainer1.Panel1.Controls.Add(this.panelLinijkaBoczna);
            this.splitContainer1.Panel1.Controls.Add(this.panelLinijkaGorna);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = Color.Gainsboro;
            this.splitContainer1.Panel2.BackgroundImageLayout = ImageLayout.Center;
            this.splitContainer1.Panel2.Controls.Add(this.tabControlTextPreview);
            this.splitContainer1.Size = new Size(564, 490);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 59;
            this.splitContainer1.TabStop = false;
            this.splitContainer1.SplitterMoving += new SplitterCancelEventHandler(this.splitContainer1_SplitterMoving);
            //
            // panelEdytor
            //
            this.panelEdytor.BackColor = Color.Transparent;
            this.panelEdytor.Dock = DockStyle.Top;
            this.panelEdytor.Location = new Point(32, 32);
            this.panelEdytor.Name = "panelEdytor";
            this.panelEdytor.Size = new Size(532, 112);
            this.panelEdytor.TabIndex = 64;
            this.panelEdytor.Scroll += new ScrollEventHandler(this.panelEdytor_Scroll);
            this.panelEdytor.Paint += new PaintEventHandler(this.panelEdytor_Paint);
            this.panelEdytor.MouseDown += new MouseEventHandler(this.panelEdytor_MouseDown);
            this.panelEdytor.MouseLeave += new EventHandler(this.panelEdytor_MouseLeave);
            this.panelEdytor.MouseMove += new MouseEventHandler(this.panelEdytor_MouseMove);
            this.panelEdytor.StyleChanged += new EventHandler(this.panelEdytor_StyleChanged);
            //
            // panelLinijkaBoczna
            //
            this.panelLinijkaBoczna.BackColor = Color.LightGray;
            this.panelLinijkaBoczna.Dock = DockStyle.Left;
            this.panelLinijkaBoczna.Location = new Point(0, 32);
            this.panelLinijkaBoczna.Name = "panelLinijkaBoczna";
            this.panelLinijkaBoczna.Size = new Size(32, 217);
            this.panelLinijkaBoczna.TabIndex = 63;
            this.panelLinijkaBoczna.Paint += new PaintEventHandler(this.panelLinijkaBoczna_Paint);
            //
            // panelLinijkaGorna
            //
            this.panelLinijkaGorna.BackColor = Color.LightGray;
            this.panelLinijkaGorna.Dock = DockStyle.Top;
            this.panelLinijkaGorna.Location = new Point(0, 0);
            this.panelLinijkaGorna.Name = "panelLinijkaGorna";
            this.panelLinijkaGorna.Size = new Size(564, 32);
            this.panelLinijkaGorna.TabIndex = 62;
            this.panelLinijkaGorna.Paint += new PaintEventHandler(this.panelLinijkaGorna_Paint);
            //
            // tabControlTextPreview
            //
            this.tabControlTextPreview.Controls.Add(this.tabPageEdytor);
            this.tabControlTextPreview.Controls.Add(this.tabPageDrukarka);
            this.tabControlTextPreview.Dock = DockStyle.Fill;
            this.tabControlTextPreview.Location = new Point(0, 0);
            this.tabControlTextPreview.Name = "tabControlTextPreview";
            this.tabControlTextPreview.SelectedIndex = 0;
            this.tabControlTextPreview.ShowToolTips = true;
            this.tabControlTextPreview.Size = new Size(564, 235);
            this.tabControlTextPreview.TabIndex = 3;
            this.tabControlTextPreview.TabStop = false;
            //
            // tabPageEdytor
            //
            this.tabPageEdytor.Controls.Add(this.panelPodglad);
            this.tabPageEdytor.Location = new Point(4, 22);
            this.tabPageEdytor.Name = "tabPageEdytor";
            this.tabPageEdytor.Padding = new Padding(3);
            this.tabPageEdytor.Size = new Size(556, 209);
            this.tabPageEdytor.TabIndex = 0;
            this.tabPageEdytor.Text = "Edytor";
            this.tabPageEdytor.UseVisualStyleBackColor = true;
            //
            // panelPodglad
            //
            this.panelPodglad.AutoScroll = true;
            this.panelPodglad.BackColor = Color.White;
            this.panelPodglad.Dock = DockStyle.Fill;
            this.panelPodglad.Location = new Point(3, 3);
            this.panelPodglad.Name = "panelPodglad";
            this.panelPodglad.Size = new Size(550, 203);
            this.panelPodglad.TabIndex = 2;
            this.panelPodglad.Resize += new EventHandler(this.panelPodglad_Resize);
            //
            // tabPageDrukarka
            //
            this.tabPageDrukarka.Controls.Add(this.pictureBoxPrintImagePodglad);
            this.tabPageDrukarka.Location = new Point(4, 22);
            this.tabPageDrukarka.Name = "tabPageDrukarka";
            this.tabPageDrukarka.Padding = new Padding(3);
            this.tabPageDrukarka.Size = new Size(556, 209);
            this.tabPageDrukarka.TabIndex = 1;
            this.tabPageDrukarka.Text = "Drukarka";
            this.tabPageDrukarka.UseVisualStyleBackColor = true;
            //
            // pictureBoxPrintImagePodglad
            //
            this.pictureBoxPrintImagePodglad.BackColor = Color.White;
            this.pictureBoxPrintImagePodglad.Dock = DockStyle.Fill;
            this.pictureBoxPrintImagePodglad.Location = new Point(3, 3);
            this.pictureBoxPrintImagePodglad.Name = "pictureBoxPrintImagePodglad";
            this.pictureBoxPrintImagePodglad.Size = new Size(550, 203);
            this.pictureBoxPrintImagePodglad.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxPrintImagePodglad.TabIndex = 39;
            this.pictureBoxPrintImagePodglad.TabStop = false;
            //
            // toolStrip5
            //
            this.toolStrip5.AutoSize = false;
            this.toolStrip5.BackColor = Color.Gainsboro;
            this.toolStrip5.Enabled = false;
            this.toolStrip5.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel1,
                this.toolStripButtonTekstTool,
                this.toolStripButtonCrisCross,
                this.toolStripButtonDotRect,
                this.toolStripSeparator16,
                this.toolStripButtonFrontDistUp,
                this.toolStripButtonFrontDistDown,
                this.toolStripButtonBackDistUp,
                this.toolStripButtonBackDistDown,
                this.toolStripSeparator17,
                this.toolStripButtonLeftAlign,
                this.toolStripButtonMoveLeft,
                this.toolStripButtonRightAlign,
                this.toolStripButtonMoveRight,
                this.toolStripButtonUpAlign,
                this.toolStripButtonUpOne,
                this.toolStripButtonDownAlign,
                this.toolStripButtonDownOne,
                this.toolStripSeparator5,
                this.toolStripButtonUndo,
                this.toolStripButtonRedo,
                this.toolStripSeparator10,
                this.toolStripButtonCut,
                this.toolStripButtonCopy,
                this.toolStripButtonPaste,
                this.toolStripButtonDelete,
                this.toolStripSeparator1,
                this.toolStripButtonZoomOneToOne,
                this.toolStripButtonZoomIn,
                this.toolStripButtonZoomOut,
                this.toolStripSeparator15});
            this.toolStrip5.Location = new Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.RenderMode = ToolStripRenderMode.System;
            this.toolStrip5.Size = new Size(918, 32);
            this.toolStrip5.Stretch = true;
            this.toolStrip5.TabIndex = 60;
            this.toolStrip5.Text = "toolStrip5";
            //
            // toolStripLabel1
            //
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(16, 29);
            this.toolStripLabel1.Text = "  ";
            //
            // toolStripButtonTekstTool
            //
            this.toolStripButtonTekstTool.BackColor = Color.Transparent;
            this.toolStripButtonTekstTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTekstTool.Image = ((Image)(resources.GetObject("toolStripButtonTekstTool.Image")));
            this.toolStripButtonTekstTool.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonTekstTool.Name = "toolStripButtonTekstTool";
            this.toolStripButtonTekstTool.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonTekstTool.Size = new Size(30, 29);
            this.toolStripButtonTekstTool.Text = "Ustawienia tekstu";
            this.toolStripButtonTekstTool.Click += new EventHandler(this.toolStripButtonTekstTool_Click);
            //
            // toolStripButtonCrisCross
            //
            this.toolStripButtonCrisCross.BackColor = Color.Gainsboro;
            this.toolStripButtonCrisCross.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCrisCross.Image = ((Image)(resources.GetObject("toolStripButtonCrisCross.Image")));
            this.toolStripButtonCrisCross.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCrisCross.Name = "toolStripButtonCrisCross";
            this.toolStripButtonCrisCross.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonCrisCross.Size = new Size(30, 29);
            this.toolStripButtonCrisCross.Text = "Włącz siatkę";
            this.toolStripButtonCrisCross.ToolTipText = "Załącz/Włącz siatkę";
            this.toolStripButtonCrisCross.Click += new EventHandler(this.toolStripButtonCrisCross_Click);
            //
            // toolStripButtonDotRect
            //
            this.toolStripButtonDotRect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDotRect.Image = ((Image)(resources.GetObject("toolStripButtonDotRect.Image")));
            this.toolStripButtonDotRect.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDotRect.Name = "toolStripButtonDotRect";
            this.toolStripButtonDotRect.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonDotRect.Size = new Size(30, 29);
            this.toolStripButtonDotRect.Text = "toolStripButton7";
            this.toolStripButtonDotRect.ToolTipText = "Piksele kwadratowe lub prostokątne";
            this.toolStripButtonDotRect.Click += new EventHandler(this.toolStripButtonDotRect_Click);
            //
            // toolStripSeparator16
            //
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(6, 32);
            //
            // toolStripButtonFrontDistUp
            //
            this.toolStripButtonFrontDistUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFrontDistUp.Image = Properties.Resources.icon_grow_left_18x18;
            this.toolStripButtonFrontDistUp.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonFrontDistUp.Name = "toolStripButtonFrontDistUp";
            this.toolStripButtonFrontDistUp.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonFrontDistUp.Size = new Size(30, 29);
            this.toolStripButtonFrontDistUp.Text = "Przesuń podtekst w prawo o 1 piksel";
            this.toolStripButtonFrontDistUp.ToolTipText = "Zwiększ odstęp z przodu o 1 piksel";
            this.toolStripButtonFrontDistUp.Click += new EventHandler(this.toolStripButtonFrontDistUp_Click);
            //
            // toolStripButtonFrontDistDown
            //
            this.toolStripButtonFrontDistDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFrontDistDown.Image = Properties.Resources.icon_shrink_left_18x18;
            this.toolStripButtonFrontDistDown.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonFrontDistDown.Name = "toolStripButtonFrontDistDown";
            this.toolStripButtonFrontDistDown.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonFrontDistDown.Size = new Size(30, 29);
            this.toolStripButtonFrontDistDown.Text = "Przesuń podtekst w lewo o 1 piksel";
            this.toolStripButtonFrontDistDown.ToolTipText = "Zmniejsz odstęp z przodu o 1 piksel";
            this.toolStripButtonFrontDistDown.Click += new EventHandler(this.toolStripButtonFrontDistDown_Click);
            //
            // toolStripButtonBackDistUp
            //
            this.toolStripButtonBackDistUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBackDistUp.Image = Properties.Resources.icon_grow_right_18x18;
            this.toolStripButtonBackDistUp.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonBackDistUp.Name = "toolStripButtonBackDistUp";
            this.toolStripButtonBackDistUp.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonBackDistUp.Size = new Size(30, 29);
            this.toolStripButtonBackDistUp.Text = "toolStripButton2";
            this.toolStripButtonBackDistUp.ToolTipText = "Zwiększ odstęp z tyłu o 1 jeden piksel";
            this.toolStripButtonBackDistUp.Click += new EventHandler(this.toolStripButtonBackDistUp_Click);
            //
            // toolStripButtonBackDistDown
            //
            this.toolStripButtonBackDistDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBackDistDown.Image = Properties.Resources.icon_shrink_right_18x18;
            this.toolStripButtonBackDistDown.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonBackDistDown.Name = "toolStripButtonBackDistDown";
            this.toolStripButtonBackDistDown.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonBackDistDown.Size = new Size(30, 29);
            this.toolStripButtonBackDistDown.Text = "toolStripButton3";
            this.toolStripButtonBackDistDown.ToolTipText = "Zmniejsz odstęp z tyłu o 1 piksel";
            this.toolStripButtonBackDistDown.Click += new EventHandler(this.toolStripButtonBackDistDown_Click);
            //
            // toolStripSeparator17
            //
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(6, 32);
            //
            // toolStripButtonLeftAlign
            //
            this.toolStripButtonLeftAlign.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLeftAlign.Image = ((Image)(resources.GetObject("toolStripButtonLeftAlign.Image")));
            this.toolStripButtonLeftAlign.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonLeftAlign.Name = "toolStripButtonLeftAlign";
            this.toolStripButtonLeftAlign.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonLeftAlign.Size = new Size(30, 29);
            this.toolStripButtonLeftAlign.Text = "Przesuń podtekst do lewej krawędzi tekstu";
            this.toolStripButtonLeftAlign.Click += new EventHandler(this.toolStripButtonLeftAlign_Click);
            //
            // toolStripButtonMoveLeft
            //
            this.toolStripButtonMoveLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveLeft.Image = Properties.Resources.left_2_16x16;
            this.toolStripButtonMoveLeft.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonMoveLeft.Name = "toolStripButtonMoveLeft";
            this.toolStripButtonMoveLeft.Size = new Size(23, 29);
            this.toolStripButtonMoveLeft.Text = "toolStripButton1";
            this.toolStripButtonMoveLeft.Click += new EventHandler(this.toolStripButtonMoveLeft_Click);
            //
            // toolStripButtonRightAlign
            //
            this.toolStripButtonRightAlign.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRightAlign.Image = ((Image)(resources.GetObject("toolStripButtonRightAlign.Image")));
            this.toolStripButtonRightAlign.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonRightAlign.Name = "toolStripButtonRightAlign";
            this.toolStripButtonRightAlign.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonRightAlign.Size = new Size(30, 29);
            this.toolStripButtonRightAlign.Text = "Przesuń podtekst do prawej krawędzi tekstu";
            this.toolStripButtonRightAlign.Click += new EventHandler(this.toolStripButtonRightAlign_Click);
            //
            // toolStripButtonMoveRight
            //
            this.toolStripButtonMoveRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveRight.Image = Properties.Resources.right_2_16x16;
            this.toolStripButtonMoveRight.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonMoveRight.Name = "toolStripButtonMoveRight";
            this.toolStripButtonMoveRight.Size = new Size(23, 29);
            this.toolStripButtonMoveRight.Text = "toolStripButton2";
            this.toolStripButtonMoveRight.Click += new EventHandler(this.toolStripButtonMoveRight_Click);
            //
            // toolStripButtonUpAlign
            //
            this.toolStripButtonUpAlign.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUpAlign.Image = ((Image)(resources.GetObject("toolStripButtonUpAlign.Image")));
            this.toolStripButtonUpAlign.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonUpAlign.Name = "toolStripButtonUpAlign";
            this.toolStripButtonUpAlign.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonUpAlign.Size = new Size(30, 29);
            this.toolStripButtonUpAlign.Text = "Przesuń podtekst do górnej krawędzi tekstu";
            this.toolStripButtonUpAlign.Click += new EventHandler(this.toolStripButtonUpAlign_Click);
            //
            // toolStripButtonUpOne
            //
            this.toolStripButtonUpOne.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUpOne.Image = Properties.Resources.move_up;
            this.toolStripButtonUpOne.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonUpOne.Name = "toolStripButtonUpOne";
            this.toolStripButtonUpOne.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonUpOne.Size = new Size(30, 29);
            this.toolStripButtonUpOne.Text = "Przesuń podtekst w górę o 1 piksel";
            this.toolStripButtonUpOne.Click += new EventHandler(this.toolStripButtonUpOne_Click);
            //
            // toolStripButtonDownAlign
            //
            this.toolStripButtonDownAlign.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownAlign.Image = ((Image)(resources.GetObject("toolStripButtonDownAlign.Image")));
            this.toolStripButtonDownAlign.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDownAlign.Name = "toolStripButtonDownAlign";
            this.toolStripButtonDownAlign.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonDownAlign.Size = new Size(30, 29);
            this.toolStripButtonDownAlign.Text = "Przesuń podtekst do dolnej krawędzi tekstu";
            this.toolStripButtonDownAlign.Click += new EventHandler(this.toolStripButtonDownAlign_Click);
            //
            // toolStripButtonDownOne
            //
            this.toolStripButtonDownOne.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownOne.Image = Properties.Resources.move_down;
            this.toolStripButtonDownOne.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDownOne.Name = "toolStripButtonDownOne";
            this.toolStripButtonDownOne.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonDownOne.Size = new Size(30, 29);
            this.toolStripButtonDownOne.Text = "Przesuń podtekst w dół o 1 piksel";
            this.toolStripButtonDownOne.Click += new EventHandler(this.toolStripButtonDownOne_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 32);
            //
            // toolStripButtonUndo
            //
            this.toolStripButtonUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUndo.Enabled = false;
            this.toolStripButtonUndo.Image = ((Image)(resources.GetObject("toolStripButtonUndo.Image")));
            this.toolStripButtonUndo.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonUndo.Size = new Size(30, 29);
            this.toolStripButtonUndo.Text = "Undo";
            this.toolStripButtonUndo.Visible = false;
            this.toolStripButtonUndo.Click += new EventHandler(this.toolStripButtonUndo_Click);
            //
            // toolStripButtonRedo
            //
            this.toolStripButtonRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRedo.Enabled = false;
            this.toolStripButtonRedo.Image = ((Image)(resources.GetObject("toolStripButtonRedo.Image")));
            this.toolStripButtonRedo.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonRedo.Name = "toolStripButtonRedo";
            this.toolStripButtonRedo.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonRedo.Size = new Size(30, 29);
            this.toolStripButtonRedo.Text = "Redo";
            this.toolStripButtonRedo.Visible = false;
            this.toolStripButtonRedo.Click += new EventHandler(this.toolStripButtonRedo_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 32);
            this.toolStripSeparator10.Visible = false;
            //
            // toolStripButtonCut
            //
            this.toolStripButtonCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCut.Image = Properties.Resources.icon_cut_18x18;
            this.toolStripButtonCut.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCut.Name = "toolStripButtonCut";
            this.toolStripButtonCut.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonCut.Size = new Size(30, 29);
            this.toolStripButtonCut.Text = "Cut";
            this.toolStripButtonCut.Click += new EventHandler(this.toolStripButtonCut_Click);
            //
            // toolStripButtonCopy
            //
            this.toolStripButtonCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopy.Image = Properties.Resources.icon_copy_18x18;
            this.toolStripButtonCopy.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonCopy.Size = new Size(30, 29);
            this.toolStripButtonCopy.Text = "Copy";
            this.toolStripButtonCopy.Click += new EventHandler(this.toolStripButtonCopy_Click);
            //
            // toolStripButtonPaste
            //
            this.toolStripButtonPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPaste.Enabled = false;
            this.toolStripButtonPaste.Image = Properties.Resources.icon_clipboard_18x18;
            this.toolStripButtonPaste.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPaste.Name = "toolStripButtonPaste";
            this.toolStripButtonPaste.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonPaste.Size = new Size(30, 29);
            this.toolStripButtonPaste.Text = "Paste";
            this.toolStripButtonPaste.Click += new EventHandler(this.toolStripButtonPaste_Click);
            //
            // toolStripButtonDelete
            //
            this.toolStripButtonDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = Properties.Resources.icon_trash_18x18;
            this.toolStripButtonDelete.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonDelete.Size = new Size(30, 29);
            this.toolStripButtonDelete.Text = "Kasowanie podtekstu";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 32);
            //
            // toolStripButtonZoomOneToOne
            //
            this.toolStripButtonZoomOneToOne.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoomOneToOne.Image = ((Image)(resources.GetObject("toolStripButtonZoomOneToOne.Image")));
            this.toolStripButtonZoomOneToOne.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonZoomOneToOne.Name = "toolStripButtonZoomOneToOne";
            this.toolStripButtonZoomOneToOne.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonZoomOneToOne.Size = new Size(30, 29);
            this.toolStripButtonZoomOneToOne.Text = "Powiększenie 1:1";
            this.toolStripButtonZoomOneToOne.Click += new EventHandler(this.toolStripButtonZoomOneToOne_Click);
            //
            // toolStripButtonZoomIn
            //
            this.toolStripButtonZoomIn.BackColor = Color.Transparent;
            this.toolStripButtonZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoomIn.Image = ((Image)(resources.GetObject("toolStripButtonZoomIn.Image")));
            this.toolStripButtonZoomIn.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonZoomIn.Name = "toolStripButtonZoomIn";
            this.toolStripButtonZoomIn.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonZoomIn.Size = new Size(30, 29);
            this.toolStripButtonZoomIn.Text = "Powiększ obraz tekstu o 1";
            this.toolStripButtonZoomIn.Click += new EventHandler(this.toolStripButtonZoomIn_Click);
            //
            // toolStripButtonZoomOut
            //
            this.toolStripButtonZoomOut.BackColor = Color.Transparent;
            this.toolStripButtonZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoomOut.Image = ((Image)(resources.GetObject("toolStripButtonZoomOut.Image")));
            this.toolStripButtonZoomOut.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonZoomOut.Name = "toolStripButtonZoomOut";
            this.toolStripButtonZoomOut.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonZoomOut.Size = new Size(30, 29);
            this.toolStripButtonZoomOut.Text = "Pomniejsz obraz tekstu o 1";
            this.toolStripButtonZoomOut.Click += new EventHandler(this.toolStripButtonZoomOut_Click);
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(6, 32);
            //
            // menuStrip1
            //
            this.menuStrip1.BackColor = Color.Silver;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem9,
                this.parametryDrukowaniaToolStripMenuItem,
                this.narzedziaToolStripMenuItem,
                this.inkJetToolStripMenuItem,
                this.oToolStripMenuItem,
                this.shortcutsToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(20, 2, 10, 2);
            this.menuStrip1.Size = new Size(918, 26);
            this.menuStrip1.TabIndex = 62;
            this.menuStrip1.Text = "menuStrip1";
            //
            // toolStripMenuItem9
            //
            this.toolStripMenuItem9.DropDownItems.AddRange(new ToolStripItem[] {
                this.nowyTekstToolStripMenuItemNowyTekst,
                this.wczytajTekstToolStripMenuItem,
                this.zapiszTekstToolStripMenuItem,
                this.zapiszTekstJakoToolStripMenuItem,
                this.pobierzTekstZDrukarkiToolStripMenuItem,
                this.wyslijTekstDoDrukarkiToolStripMenuItem,
                this.zamknijTekstToolStripMenuItem,
                this.zakończEdycjęToolStripMenuItem});
            this.toolStripMenuItem9.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem9.ForeColor = Color.MidnightBlue;
            this.toolStripMenuItem9.Image = ((Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Padding = new Padding(4, 0, 10, 0);
            this.toolStripMenuItem9.Size = new Size(74, 22);
            this.toolStripMenuItem9.Text = "Pliki";
            //
            // nowyTekstToolStripMenuItemNowyTekst
            //
            this.nowyTekstToolStripMenuItemNowyTekst.Image = Properties.Resources.icon_project_add_36x36;
            this.nowyTekstToolStripMenuItemNowyTekst.Name = "nowyTekstToolStripMenuItemNowyTekst";
            this.nowyTekstToolStripMenuItemNowyTekst.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
            this.nowyTekstToolStripMenuItemNowyTekst.Size = new Size(320, 22);
            this.nowyTekstToolStripMenuItemNowyTekst.Text = "Nowy tekst";
            this.nowyTekstToolStripMenuItemNowyTekst.Click += new EventHandler(this.nowyTekstToolStripMenuItemNowyTekst_Click);
            //
            // wczytajTekstToolStripMenuItem
            //
            this.wczytajTekstToolStripMenuItem.Image = Properties.Resources.icon_open_18x18;
            this.wczytajTekstToolStripMenuItem.Name = "wczytajTekstToolStripMenuItem";
            this.wczytajTekstToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
            this.wczytajTekstToolStripMenuItem.Size = new Size(320, 22);
            this.wczytajTekstToolStripMenuItem.Text = "Wczytaj tekst";
            this.wczytajTekstToolStripMenuItem.Click += new EventHandler(this.wczytajTekstToolStripMenuItem_Click);
            //
            // zapiszTekstToolStripMenuItem
            //
            this.zapiszTekstToolStripMenuItem.Enabled = false;
            this.zapiszTekstToolStripMenuItem.Image = Properties.Resources.icon_save_18x18;
            this.zapiszTekstToolStripMenuItem.Name = "zapiszTekstToolStripMenuItem";
            this.zapiszTekstToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
            this.zapiszTekstToolStripMenuItem.Size = new Size(320, 22);
            this.zapiszTekstToolStripMenuItem.Text = "Zapisz tekst";
            this.zapiszTekstToolStripMenuItem.Click += new EventHandler(this.zapiszTekstToolStripMenuItem_Click);
            //
            // zapiszTekstJakoToolStripMenuItem
            //
            this.zapiszTekstJakoToolStripMenuItem.Enabled = false;
            this.zapiszTekstJakoToolStripMenuItem.Image = Properties.Resources.icon_save_18x18;
            this.zapiszTekstJakoToolStripMenuItem.Name = "zapiszTekstJakoToolStripMenuItem";
            this.zapiszTekstJakoToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.S)));
            this.zapiszTekstJakoToolStripMenuItem.Size = new Size(320, 22);
            this.zapiszTekstJakoToolStripMenuItem.Text = "Zapisz tekst jako...";
            this.zapiszTekstJakoToolStripMenuItem.Click += new EventHandler(this.zapiszTekstJakoToolStripMenuItem_Click);
            //
            // pobierzTekstZDrukarkiToolStripMenuItem
            //
            this.pobierzTekstZDrukarkiToolStripMenuItem.Enabled = false;
            this.pobierzTekstZDrukarkiToolStripMenuItem.Image = Properties.Resources.icon_import_18x18;
            this.pobierzTekstZDrukarkiToolStripMenuItem.Name = "pobierzTekstZDrukarkiToolStripMenuItem";
            this.pobierzTekstZDrukarkiToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.I)));
            this.pobierzTekstZDrukarkiToolStripMenuItem.Size = new Size(320, 22);
            this.pobierzTekstZDrukarkiToolStripMenuItem.Text = "Pobierz tekst z drukarki";
            this.pobierzTekstZDrukarkiToolStripMenuItem.Click += new EventHandler(this.pobierzTekstZDrukarkiToolStripMenuItem_Click);
            //
            // wyslijTekstDoDrukarkiToolStripMenuItem
            //
            this.wyslijTekstDoDrukarkiToolStripMenuItem.Enabled = false;
            this.wyslijTekstDoDrukarkiToolStripMenuItem.Image = Properties.Resources.icon_export_18x18;
            this.wyslijTekstDoDrukarkiToolStripMenuItem.Name = "wyslijTekstDoDrukarkiToolStripMenuItem";
            this.wyslijTekstDoDrukarkiToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.E)));
            this.wyslijTekstDoDrukarkiToolStripMenuItem.Size = new Size(320, 22);
            this.wyslijTekstDoDrukarkiToolStripMenuItem.Text = "Wyślij tekst do drukarki";
            this.wyslijTekstDoDrukarkiToolStripMenuItem.Click += new EventHandler(this.wyślijTekstDoDrukarkiToolStripMenuItem_Click);
            //
            // zamknijTekstToolStripMenuItem
            //
            this.zamknijTekstToolStripMenuItem.Image = Properties.Resources.icon_project_close_18x18;
            this.zamknijTekstToolStripMenuItem.Name = "zamknijTekstToolStripMenuItem";
            this.zamknijTekstToolStripMenuItem.Size = new Size(320, 22);
            this.zamknijTekstToolStripMenuItem.Text = "Zamknij tekst";
            this.zamknijTekstToolStripMenuItem.Click += new EventHandler(this.zamknijTekstToolStripMenuItem_Click);
            //
            // zakończEdycjęToolStripMenuItem
            //
            this.zakończEdycjęToolStripMenuItem.Image = Properties.Resources.exit_18x18;
            this.zakończEdycjęToolStripMenuItem.Name = "zakończEdycjęToolStripMenuItem";
            this.zakończEdycjęToolStripMenuItem.Size = new Size(320, 22);
            this.zakończEdycjęToolStripMenuItem.Text = "Zamknij edytor";
            this.zakończEdycjęToolStripMenuItem.Click += new EventHandler(this.zakończEdycjęToolStripMenuItem_Click);
            //
            // parametryDrukowaniaToolStripMenuItem
            //
            this.parametryDrukowaniaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.dolaczBlokPrametrowDoTekstuToolStripMenuItem,
                this.odlaczBlokParametrowToolStripMenuItem});
            this.parametryDrukowaniaToolStripMenuItem.Enabled = false;
            this.parametryDrukowaniaToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.parametryDrukowaniaToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.parametryDrukowaniaToolStripMenuItem.Image = Properties.Resources.icon_print_parameters_18x182;
            this.parametryDrukowaniaToolStripMenuItem.Name = "parametryDrukowaniaToolStripMenuItem";
            this.parametryDrukowaniaToolStripMenuItem.Size = new Size(204, 22);
            this.parametryDrukowaniaToolStripMenuItem.Text = "Parametry drukowania";
            //
            // dolaczBlokPrametrowDoTekstuToolStripMenuItem
            //
            this.dolaczBlokPrametrowDoTekstuToolStripMenuItem.Enabled = false;
            this.dolaczBlokPrametrowDoTekstuToolStripMenuItem.Image = Properties.Resources.icon_print_parameters_18x182;
            this.dolaczBlokPrametrowDoTekstuToolStripMenuItem.Name = "dolaczBlokPrametrowDoTekstuToolStripMenuItem";
            this.dolaczBlokPrametrowDoTekstuToolStripMenuItem.Size = new Size(326, 22);
            this.dolaczBlokPrametrowDoTekstuToolStripMenuItem.Text = "Dołącz blok prametrów do tekstu";
            this.dolaczBlokPrametrowDoTekstuToolStripMenuItem.Click += new EventHandler(this.dołączBlokPrametrówDoTekstuToolStripMenuItem_Click);
            //
            // odlaczBlokParametrowToolStripMenuItem
            //
            this.odlaczBlokParametrowToolStripMenuItem.Enabled = false;
            this.odlaczBlokParametrowToolStripMenuItem.Image = Properties.Resources.icon_trash_18x18;
            this.odlaczBlokParametrowToolStripMenuItem.Name = "odlaczBlokParametrowToolStripMenuItem";
            this.odlaczBlokParametrowToolStripMenuItem.Size = new Size(326, 22);
            this.odlaczBlokParametrowToolStripMenuItem.Text = "Odłącz blok parametrów";
            this.odlaczBlokParametrowToolStripMenuItem.Click += new EventHandler(this.odłączBlokParametrówToolStripMenuItem_Click);
            //
            // narzedziaToolStripMenuItem
            //
            this.narzedziaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.wersjaJęzykowaToolStripMenuItem,
                this.profilToolStripMenuItem});
            this.narzedziaToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.narzedziaToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.narzedziaToolStripMenuItem.Image = ((Image)(resources.GetObject("narzedziaToolStripMenuItem.Image")));
            this.narzedziaToolStripMenuItem.Name = "narzedziaToolStripMenuItem";
            this.narzedziaToolStripMenuItem.Padding = new Padding(10, 0, 10, 0);
            this.narzedziaToolStripMenuItem.Size = new Size(124, 22);
            this.narzedziaToolStripMenuItem.Text = "Narzędzia";
            //
            // wersjaJęzykowaToolStripMenuItem
            //
            this.wersjaJęzykowaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.polskiToolStripMenuItem,
                this.englishToolStripMenuItem,
                this.chineseToolStripMenuItem,
                this.deutchToolStripMenuItem});
            this.wersjaJęzykowaToolStripMenuItem.Image = Properties.Resources.icon_msg_info_2_18x18;
            this.wersjaJęzykowaToolStripMenuItem.Name = "wersjaJęzykowaToolStripMenuItem";
            this.wersjaJęzykowaToolStripMenuItem.Size = new Size(204, 22);
            this.wersjaJęzykowaToolStripMenuItem.Text = "Wersja językowa";
            //
            // polskiToolStripMenuItem
            //
            this.polskiToolStripMenuItem.Checked = true;
            this.polskiToolStripMenuItem.CheckState = CheckState.Checked;
            this.polskiToolStripMenuItem.Name = "polskiToolStripMenuItem";
            this.polskiToolStripMenuItem.Size = new Size(138, 22);
            this.polskiToolStripMenuItem.Text = "Polski";
            this.polskiToolStripMenuItem.Click += new EventHandler(this.polskiToolStripMenuItem_Click);
            //
            // englishToolStripMenuItem
            //
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new Size(138, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new EventHandler(this.englishToolStripMenuItem_Click);
            //
            // chineseToolStripMenuItem
            //
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Size = new Size(138, 22);
            this.chineseToolStripMenuItem.Text = "Chinese";
            this.chineseToolStripMenuItem.Click += new EventHandler(this.chineseToolStripMenuItem_Click);
            //
            // deutchToolStripMenuItem
            //
            this.deutchToolStripMenuItem.Name = "deutchToolStripMenuItem";
            this.deutchToolStripMenuItem.Size = new Size(138, 22);
            this.deutchToolStripMenuItem.Text = "Deutsch";
            this.deutchToolStripMenuItem.Click += new EventHandler(this.deutchToolStripMenuItem_Click);
            //
            // profilToolStripMenuItem
            //
            this.profilToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.kropki5menu,
                this.kropki7menu,
                this.kropki11menu,
                this.kropki16menu,
                this.kropki25menu,
                this.kropki32menu,
                this.kropki2x7menu,
                this.kropki3x7menu,
                this.kropki4x7menu,
                this.kropki2x11menu,
                this.kropki16rapidMenu,
                this.kropki32rapidMenu,
                this.kropki3x7rapidMenu,
                this.kropki5malyMenu,
                this.kropki7malyMenu,
                this.kropki11malyMenu,
                this.kropki16malyMenu,
                this.kropki16fastBarcodeMenu,
                this.kropki25fastBarcodeMenu,
                this.kropki32fastBarcodeMenu});
            this.profilToolStripMenuItem.Enabled = false;
            this.profilToolStripMenuItem.Image = Properties.Resources.icon_geometry_18x18;
            this.profilToolStripMenuItem.Name = "profilToolStripMenuItem";
            this.profilToolStripMenuItem.Size = new Size(204, 22);
            this.profilToolStripMenuItem.Text = "Profil";
            //
            // kropki5menu
            //
            this.kropki5menu.Enabled = false;
            this.kropki5menu.Name = "kropki5menu";
            this.kropki5menu.Size = new Size(474, 22);
            this.kropki5menu.Tag = "1";
            this.kropki5menu.Text = "wysokosć 5 kropek";
            this.kropki5menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki7menu
            //
            this.kropki7menu.Enabled = false;
            this.kropki7menu.Name = "kropki7menu";
            this.kropki7menu.Size = new Size(474, 22);
            this.kropki7menu.Tag = "2";
            this.kropki7menu.Text = "wysokość 7 kropek";
            this.kropki7menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki11menu
            //
            this.kropki11menu.Enabled = false;
            this.kropki11menu.Name = "kropki11menu";
            this.kropki11menu.Size = new Size(474, 22);
            this.kropki11menu.Tag = "3";
            this.kropki11menu.Text = "wysokość 11 kropek";
            this.kropki11menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki16menu
            //
            this.kropki16menu.Enabled = false;
            this.kropki16menu.Name = "kropki16menu";
            this.kropki16menu.Size = new Size(474, 22);
            this.kropki16menu.Tag = "4";
            this.kropki16menu.Text = "wysokość 16 kropek";
            this.kropki16menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki25menu
            //
            this.kropki25menu.Enabled = false;
            this.kropki25menu.Name = "kropki25menu";
            this.kropki25menu.Size = new Size(474, 22);
            this.kropki25menu.Tag = "5";
            this.kropki25menu.Text = "wysokość 25 kropek";
            this.kropki25menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki32menu
            //
            this.kropki32menu.Enabled = false;
            this.kropki32menu.Name = "kropki32menu";
            this.kropki32menu.Size = new Size(474, 22);
            this.kropki32menu.Tag = "6";
            this.kropki32menu.Text = "wysokość 32 kropki";
            this.kropki32menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki2x7menu
            //
            this.kropki2x7menu.Enabled = false;
            this.kropki2x7menu.Name = "kropki2x7menu";
            this.kropki2x7menu.Size = new Size(474, 22);
            this.kropki2x7menu.Tag = "7";
            this.kropki2x7menu.Text = "2 linie po 7 kropek";
            this.kropki2x7menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki3x7menu
            //
            this.kropki3x7menu.Enabled = false;
            this.kropki3x7menu.Name = "kropki3x7menu";
            this.kropki3x7menu.Size = new Size(474, 22);
            this.kropki3x7menu.Tag = "8";
            this.kropki3x7menu.Text = "3 linie po 7 kropek";
            this.kropki3x7menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki4x7menu
            //
            this.kropki4x7menu.Enabled = false;
            this.kropki4x7menu.Name = "kropki4x7menu";
            this.kropki4x7menu.Size = new Size(474, 22);
            this.kropki4x7menu.Tag = "9";
            this.kropki4x7menu.Text = "4 linie po 7 kropek";
            this.kropki4x7menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki2x11menu
            //
            this.kropki2x11menu.Enabled = false;
            this.kropki2x11menu.Name = "kropki2x11menu";
            this.kropki2x11menu.Size = new Size(474, 22);
            this.kropki2x11menu.Tag = "10";
            this.kropki2x11menu.Text = "2 linie po 11 kropek";
            this.kropki2x11menu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki16rapidMenu
            //
            this.kropki16rapidMenu.Enabled = false;
            this.kropki16rapidMenu.Name = "kropki16rapidMenu";
            this.kropki16rapidMenu.Size = new Size(474, 22);
            this.kropki16rapidMenu.Tag = "11";
            this.kropki16rapidMenu.Text = "wysokość 16 kropek, super szybki";
            this.kropki16rapidMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki32rapidMenu
            //
            this.kropki32rapidMenu.Enabled = false;
            this.kropki32rapidMenu.Name = "kropki32rapidMenu";
            this.kropki32rapidMenu.Size = new Size(474, 22);
            this.kropki32rapidMenu.Tag = "12";
            this.kropki32rapidMenu.Text = "wysokość 32 kropki, super szybki";
            this.kropki32rapidMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki3x7rapidMenu
            //
            this.kropki3x7rapidMenu.Enabled = false;
            this.kropki3x7rapidMenu.Name = "kropki3x7rapidMenu";
            this.kropki3x7rapidMenu.Size = new Size(474, 22);
            this.kropki3x7rapidMenu.Tag = "13";
            this.kropki3x7rapidMenu.Text = "3 linie po 7 kropek, super szybki";
            this.kropki3x7rapidMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki5malyMenu
            //
            this.kropki5malyMenu.Enabled = false;
            this.kropki5malyMenu.Name = "kropki5malyMenu";
            this.kropki5malyMenu.Size = new Size(474, 22);
            this.kropki5malyMenu.Tag = "14";
            this.kropki5malyMenu.Text = "super mały, wysokość maksymalna tekstu 5 kropek";
            this.kropki5malyMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki7malyMenu
            //
            this.kropki7malyMenu.Enabled = false;
            this.kropki7malyMenu.Name = "kropki7malyMenu";
            this.kropki7malyMenu.Size = new Size(474, 22);
            this.kropki7malyMenu.Tag = "15";
            this.kropki7malyMenu.Text = "super mały, wysokość maksymalna tekstu 7 kropek";
            this.kropki7malyMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki11malyMenu
            //
            this.kropki11malyMenu.Enabled = false;
            this.kropki11malyMenu.Name = "kropki11malyMenu";
            this.kropki11malyMenu.Size = new Size(474, 22);
            this.kropki11malyMenu.Tag = "16";
            this.kropki11malyMenu.Text = "super mały, wysokość maksymalna tekstu 11 kropek";
            this.kropki11malyMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki16malyMenu
            //
            this.kropki16malyMenu.Enabled = false;
            this.kropki16malyMenu.Name = "kropki16malyMenu";
            this.kropki16malyMenu.Size = new Size(474, 22);
            this.kropki16malyMenu.Tag = "17";
            this.kropki16malyMenu.Text = "super mały, wysokość maksymalna tekstu 16 kropek";
            this.kropki16malyMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki16fastBarcodeMenu
            //
            this.kropki16fastBarcodeMenu.Enabled = false;
            this.kropki16fastBarcodeMenu.Name = "kropki16fastBarcodeMenu";
            this.kropki16fastBarcodeMenu.Size = new Size(474, 22);
            this.kropki16fastBarcodeMenu.Tag = "20";
            this.kropki16fastBarcodeMenu.Text = "wys. max 16 kropek, szybki barkod";
            this.kropki16fastBarcodeMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki25fastBarcodeMenu
            //
            this.kropki25fastBarcodeMenu.Enabled = false;
            this.kropki25fastBarcodeMenu.Name = "kropki25fastBarcodeMenu";
            this.kropki25fastBarcodeMenu.Size = new Size(474, 22);
            this.kropki25fastBarcodeMenu.Tag = "19";
            this.kropki25fastBarcodeMenu.Text = "wys. max 25 kropek, szybki barkod";
            this.kropki25fastBarcodeMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // kropki32fastBarcodeMenu
            //
            this.kropki32fastBarcodeMenu.Enabled = false;
            this.kropki32fastBarcodeMenu.Name = "kropki32fastBarcodeMenu";
            this.kropki32fastBarcodeMenu.Size = new Size(474, 22);
            this.kropki32fastBarcodeMenu.Tag = "18";
            this.kropki32fastBarcodeMenu.Text = "wys. max 32 kropek, szybki barkod";
            this.kropki32fastBarcodeMenu.Click += new EventHandler(this.ZmienProfilMenu_Click);
            //
            // inkJetToolStripMenuItem
            //
            this.inkJetToolStripMenuItem.BackColor = Color.Transparent;
            this.inkJetToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.startDrukowaniaToolStripMenuItem,
                this.stopDrukowaniaToolStripMenuItem,
                this.wyłączToolStripMenuItem});
            this.inkJetToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.inkJetToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.inkJetToolStripMenuItem.Image = ((Image)(resources.GetObject("inkJetToolStripMenuItem.Image")));
            this.inkJetToolStripMenuItem.Name = "inkJetToolStripMenuItem";
            this.inkJetToolStripMenuItem.Padding = new Padding(10, 0, 10, 0);
            this.inkJetToolStripMenuItem.Size = new Size(93, 22);
            this.inkJetToolStripMenuItem.Text = "InkJet";
            //
            // startDrukowaniaToolStripMenuItem
            //
            this.startDrukowaniaToolStripMenuItem.Enabled = false;
            this.startDrukowaniaToolStripMenuItem.Name = "startDrukowaniaToolStripMenuItem";
            this.startDrukowaniaToolStripMenuItem.Size = new Size(203, 22);
            this.startDrukowaniaToolStripMenuItem.Text = "Start drukowania";
            //
            // stopDrukowaniaToolStripMenuItem
            //
            this.stopDrukowaniaToolStripMenuItem.Enabled = false;
            this.stopDrukowaniaToolStripMenuItem.Name = "stopDrukowaniaToolStripMenuItem";
            this.stopDrukowaniaToolStripMenuItem.Size = new Size(203, 22);
            this.stopDrukowaniaToolStripMenuItem.Text = "Stop drukowania";
            //
            // wyłączToolStripMenuItem
            //
            this.wyłączToolStripMenuItem.Enabled = false;
            this.wyłączToolStripMenuItem.Name = "wyłączToolStripMenuItem";
            this.wyłączToolStripMenuItem.Size = new Size(203, 22);
            this.wyłączToolStripMenuItem.Text = "Wyłącz";
            //
            // oToolStripMenuItem
            //
            this.oToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.oToolStripMenuItem.ForeColor = Color.MidnightBlue;
            this.oToolStripMenuItem.Image = ((Image)(resources.GetObject("oToolStripMenuItem.Image")));
            this.oToolStripMenuItem.Name = "oToolStripMenuItem";
            this.oToolStripMenuItem.Padding = new Padding(10, 0, 10, 0);
            this.oToolStripMenuItem.ShortcutKeys = Keys.F1;
            this.oToolStripMenuItem.Size = new Size(76, 22);
            this.oToolStripMenuItem.Text = "O...";
            this.oToolStripMenuItem.Click += new EventHandler(this.oToolStripMenuItem_Click_1);
            //
            // shortcutsToolStripMenuItem
            //
            this.shortcutsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.deleteObjectToolStripMenuItem,
                this.zoomsToolStripMenuItem,
                this.copyCutPasteToolStripMenuItem,
                this.alignMoveToolStripMenuItem,
                this.parametersToolStripMenuItem,
                this.resizeToolStripMenuItem});
            this.shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
            this.shortcutsToolStripMenuItem.Size = new Size(74, 22);
            this.shortcutsToolStripMenuItem.Text = "Shortcuts";
            this.shortcutsToolStripMenuItem.Visible = false;
            //
            // deleteObjectToolStripMenuItem
            //
            this.deleteObjectToolStripMenuItem.Name = "deleteObjectToolStripMenuItem";
            this.deleteObjectToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.D)));
            this.deleteObjectToolStripMenuItem.Size = new Size(226, 22);
            this.deleteObjectToolStripMenuItem.Text = "Delete object";
            this.deleteObjectToolStripMenuItem.Click += new EventHandler(this.deleteObjectToolStripMenuItem_Click);
            //
            // zoomsToolStripMenuItem
            //
            this.zoomsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.zoom11ToolStripMenuItem,
                this.zoomInToolStripMenuItem,
                this.zoomOutToolStripMenuItem});
            this.zoomsToolStripMenuItem.Name = "zoomsToolStripMenuItem";
            this.zoomsToolStripMenuItem.Size = new Size(226, 22);
            this.zoomsToolStripMenuItem.Text = "Zooms";
            //
            // zoom11ToolStripMenuItem
            //
            this.zoom11ToolStripMenuItem.Name = "zoom11ToolStripMenuItem";
            this.zoom11ToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.D0)));
            this.zoom11ToolStripMenuItem.Size = new Size(226, 22);
            this.zoom11ToolStripMenuItem.Text = "Zoom 1:1";
            this.zoom11ToolStripMenuItem.Click += new EventHandler(this.zoom11ToolStripMenuItem_Click);
            //
            // zoomInToolStripMenuItem
            //
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.Oemplus)));
            this.zoomInToolStripMenuItem.Size = new Size(226, 22);
            this.zoomInToolStripMenuItem.Text = "Zoom in";
            this.zoomInToolStripMenuItem.Click += new EventHandler(this.zoomInToolStripMenuItem_Click);
            //
            // zoomOutToolStripMenuItem
            //
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.OemMinus)));
            this.zoomOutToolStripMenuItem.Size = new Size(226, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom out";
            this.zoomOutToolStripMenuItem.Click += new EventHandler(this.zoomOutToolStripMenuItem_Click);
            //
            // copyCutPasteToolStripMenuItem
            //
            this.copyCutPasteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.cutToolStripMenuItem,
                this.copyToolStripMenuItem,
                this.pasteToolStripMenuItem});
            this.copyCutPasteToolStripMenuItem.Name = "copyCutPasteToolStripMenuItem";
            this.copyCutPasteToolStripMenuItem.Size = new Size(226, 22);
            this.copyCutPasteToolStripMenuItem.Text = "Copy/Cut/Paste";
            //
            // cutToolStripMenuItem
            //
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.X)));
            this.cutToolStripMenuItem.Size = new Size(151, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new EventHandler(this.cutToolStripMenuItem_Click_1);
            //
            // copyToolStripMenuItem
            //
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.copyToolStripMenuItem.Size = new Size(151, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click_1);
            //
            // pasteToolStripMenuItem
            //
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.V)));
            this.pasteToolStripMenuItem.Size = new Size(151, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new EventHandler(this.pasteToolStripMenuItem_Click_1);
            //
            // alignMoveToolStripMenuItem
            //
            this.alignMoveToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.leftAlignToolStripMenuItem,
                this.rightAlignToolStripMenuItem,
                this.upAlignToolStripMenuItem,
                this.downAlignToolStripMenuItem,
                this.moveOneLeftToolStripMenuItem,
                this.moveOneRightToolStripMenuItem,
                this.selectNextObjectToolStripMenuItem,
                this.selectPreviousObjectToolStripMenuItem});
            this.alignMoveToolStripMenuItem.Name = "alignMoveToolStripMenuItem";
            this.alignMoveToolStripMenuItem.Size = new Size(226, 22);
            this.alignMoveToolStripMenuItem.Text = "Align/Move";
            //
            // leftAlignToolStripMenuItem
            //
            this.leftAlignToolStripMenuItem.Name = "leftAlignToolStripMenuItem";
            this.leftAlignToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.Left)));
            this.leftAlignToolStripMenuItem.Size = new Size(259, 22);
            this.leftAlignToolStripMenuItem.Text = "Left align";
            this.leftAlignToolStripMenuItem.Click += new EventHandler(this.leftAlignToolStripMenuItem_Click);
            //
            // rightAlignToolStripMenuItem
            //
            this.rightAlignToolStripMenuItem.Name = "rightAlignToolStripMenuItem";
            this.rightAlignToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.Right)));
            this.rightAlignToolStripMenuItem.Size = new Size(259, 22);
            this.rightAlignToolStripMenuItem.Text = "Right align";
            this.rightAlignToolStripMenuItem.Click += new EventHandler(this.rightAlignToolStripMenuItem_Click);
            //
            // upAlignToolStripMenuItem
            //
            this.upAlignToolStripMenuItem.Name = "upAlignToolStripMenuItem";
            this.upAlignToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.Up)));
            this.upAlignToolStripMenuItem.Size = new Size(259, 22);
            this.upAlignToolStripMenuItem.Text = "Up align";
            this.upAlignToolStripMenuItem.Click += new EventHandler(this.upAlignToolStripMenuItem_Click);
            //
            // downAlignToolStripMenuItem
            //
            this.downAlignToolStripMenuItem.Name = "downAlignToolStripMenuItem";
            this.downAlignToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.Down)));
            this.downAlignToolStripMenuItem.Size = new Size(259, 22);
            this.downAlignToolStripMenuItem.Text = "Down align";
            this.downAlignToolStripMenuItem.Click += new EventHandler(this.downAlignToolStripMenuItem_Click);
            //
            // moveOneLeftToolStripMenuItem
            //
            this.moveOneLeftToolStripMenuItem.Name = "moveOneLeftToolStripMenuItem";
            this.moveOneLeftToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Alt) | Keys.Left)));
            this.moveOneLeftToolStripMenuItem.Size = new Size(259, 22);
            this.moveOneLeftToolStripMenuItem.Text = "Move one left";
            this.moveOneLeftToolStripMenuItem.Click += new EventHandler(this.moveOneLeftToolStripMenuItem_Click);
            //
            // moveOneRightToolStripMenuItem
            //
            this.moveOneRightToolStripMenuItem.Name = "moveOneRightToolStripMenuItem";
            this.moveOneRightToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Alt) | Keys.Right)));
            this.moveOneRightToolStripMenuItem.Size = new Size(259, 22);
            this.moveOneRightToolStripMenuItem.Text = "Move one right";
            this.moveOneRightToolStripMenuItem.Click += new EventHandler(this.moveOneRightToolStripMenuItem_Click);
            //
            // selectNextObjectToolStripMenuItem
            //
            this.selectNextObjectToolStripMenuItem.Name = "selectNextObjectToolStripMenuItem";
            this.selectNextObjectToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.Right)));
            this.selectNextObjectToolStripMenuItem.Size = new Size(259, 22);
            this.selectNextObjectToolStripMenuItem.Text = "Select next object";
            this.selectNextObjectToolStripMenuItem.Click += new EventHandler(this.selectNextObjectToolStripMenuItem_Click);
            //
            // selectPreviousObjectToolStripMenuItem
            //
            this.selectPreviousObjectToolStripMenuItem.Name = "selectPreviousObjectToolStripMenuItem";
            this.selectPreviousObjectToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.Left)));
            this.selectPreviousObjectToolStripMenuItem.Size = new Size(259, 22);
            this.selectPreviousObjectToolStripMenuItem.Text = "Select previous object";
            this.selectPreviousObjectToolStripMenuItem.Click += new EventHandler(this.selectPreviousObjectToolStripMenuItem_Click);
            //
            // parametersToolStripMenuItem
            //
            this.parametersToolStripMenuItem.Name = "parametersToolStripMenuItem";
            this.parametersToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.P)));
            this.parametersToolStripMenuItem.Size = new Size(226, 22);
            this.parametersToolStripMenuItem.Text = "Object parameters";
            this.parametersToolStripMenuItem.Click += new EventHandler(this.parametersToolStripMenuItem_Click);
            //
            // resizeToolStripMenuItem
            //
            this.resizeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.frontDistToolStripMenuItem,
                this.frontDistToolStripMenuItem1,
                this.backDistToolStripMenuItem,
                this.backDistToolStripMenuItem1,
                this.moveUpToolStripMenuItem,
                this.moveDownToolStripMenuItem});
            this.resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            this.resizeToolStripMenuItem.Size = new Size(226, 22);
            this.resizeToolStripMenuItem.Text = "Resize";
            //
            // frontDistToolStripMenuItem
            //
            this.frontDistToolStripMenuItem.Name = "frontDistToolStripMenuItem";
            this.frontDistToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Alt | Keys.Shift) | Keys.Right)));
            this.frontDistToolStripMenuItem.Size = new Size(236, 22);
            this.frontDistToolStripMenuItem.Text = "Front dist +";
            this.frontDistToolStripMenuItem.Click += new EventHandler(this.frontDistToolStripMenuItem_Click);
            //
            // frontDistToolStripMenuItem1
            //
            this.frontDistToolStripMenuItem1.Name = "frontDistToolStripMenuItem1";
            this.frontDistToolStripMenuItem1.ShortcutKeys = ((Keys)(((Keys.Alt | Keys.Shift) | Keys.Left)));
            this.frontDistToolStripMenuItem1.Size = new Size(236, 22);
            this.frontDistToolStripMenuItem1.Text = "Front dist -";
            this.frontDistToolStripMenuItem1.Click += new EventHandler(this.frontDistToolStripMenuItem1_Click);
            //
            // backDistToolStripMenuItem
            //
            this.backDistToolStripMenuItem.Name = "backDistToolStripMenuItem";
            this.backDistToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.Right)));
            this.backDistToolStripMenuItem.Size = new Size(236, 22);
            this.backDistToolStripMenuItem.Text = "Back dist +";
            this.backDistToolStripMenuItem.Click += new EventHandler(this.backDistToolStripMenuItem_Click);
            //
            // backDistToolStripMenuItem1
            //
            this.backDistToolStripMenuItem1.Name = "backDistToolStripMenuItem1";
            this.backDistToolStripMenuItem1.ShortcutKeys = ((Keys)((Keys.Alt | Keys.Left)));
            this.backDistToolStripMenuItem1.Size = new Size(236, 22);
            this.backDistToolStripMenuItem1.Text = "Back dist -";
            this.backDistToolStripMenuItem1.Click += new EventHandler(this.backDistToolStripMenuItem1_Click);
            //
            // moveUpToolStripMenuItem
            //
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.Up)));
            this.moveUpToolStripMenuItem.Size = new Size(236, 22);
            this.moveUpToolStripMenuItem.Text = "Move up";
            this.moveUpToolStripMenuItem.Click += new EventHandler(this.moveUpToolStripMenuItem_Click);
            //
            // moveDownToolStripMenuItem
            //
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.Down)));
            this.moveDownToolStripMenuItem.Size = new Size(236, 22);
            this.moveDownToolStripMenuItem.Text = "Move down";
            this.moveDownToolStripMenuItem.Click += new EventHandler(this.moveDownToolStripMenuItem_Click);
            //
            // panel9
            //
            this.panel9.BackColor = Color.Gainsboro;
            this.panel9.Controls.Add(this.toolStrip5);
            this.panel9.Dock = DockStyle.Top;
            this.panel9.Location = new Point(0, 58);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(918, 32);
            this.panel9.TabIndex = 64;
            //
            // saveFileDialogPodglad
            //
            this.saveFileDialogPodglad.DefaultExt = "bmp";
            this.saveFileDialogPodglad.Filter = "Files|*.bmp(*.jpg;*.jpeg;*.png;*.bmp);";
            //
            // openFileDialogGetGrafiki
            //
            this.openFileDialogGetGrafiki.FileName = "File";
            //
            // openFileDialogParLink
            //
            this.openFileDialogParLink.DefaultExt = "epa";
            this.openFileDialogParLink.FileName = "par";
            this.openFileDialogParLink.Filter = "InkJet Paramater  (*.epa)|*.epa";
            //
            // folderBrowserDialogKonwersja
            //
            this.folderBrowserDialogKonwersja.ShowNewFolderButton = false;
            //
            // timerStatus
            //
            this.timerStatus.Interval = 5000;
            //
            // serialPort
            //
            this.serialPort.BaudRate = 19200;
            this.serialPort.ReadTimeout = 500;
            this.serialPort.WriteTimeout = 500;
            //
            // openFileDialogPar
            //
            this.openFileDialogPar.DefaultExt = "epa";
            this.openFileDialogPar.FileName = "par";
            this.openFileDialogPar.Filter = "InkJet Parameter  (*.epa)|*.epa";
            //
            // saveFileDialogPar
            //
            this.saveFileDialogPar.DefaultExt = "epa";
            this.saveFileDialogPar.FileName = "par";
            this.saveFileDialogPar.Filter = "InkJet Parameter  (*.epa)|*.epa";
            //
            // timerScreen
            //
            this.timerScreen.Interval = 200;
            this.timerScreen.Tick += new EventHandler(this.timerScreen_Tick);
            //
            // toolStripLabel3
            //
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(16, 29);
            this.toolStripLabel3.Text = "  ";
            //
            // toolStripSeparator18
            //
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new Size(6, 32);
            //
            // toolStrip1
            //
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.Gainsboro;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel3,
                this.toolStripButtonNowyTekst,
                this.toolStripButtonIstniejacyTekst,
                this.toolStripButtonZapiszTekst,
                this.toolStripSeparator18,
                this.editorConnectionModeLbl,
                this.toolstripExportBtn,
                this.toolstripImportBtn});
            this.toolStrip1.Location = new Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(918, 32);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            //
            // toolStripButtonNowyTekst
            //
            this.toolStripButtonNowyTekst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNowyTekst.Image = Properties.Resources.icon_project_add_36x36;
            this.toolStripButtonNowyTekst.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNowyTekst.Name = "toolStripButtonNowyTekst";
            this.toolStripButtonNowyTekst.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonNowyTekst.Size = new Size(30, 29);
            this.toolStripButtonNowyTekst.Click += new EventHandler(this.toolStripButtonNowyTekst_Click);
            //
            // toolStripButtonIstniejacyTekst
            //
            this.toolStripButtonIstniejacyTekst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIstniejacyTekst.Image = ((Image)(resources.GetObject("toolStripButtonIstniejacyTekst.Image")));
            this.toolStripButtonIstniejacyTekst.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonIstniejacyTekst.Name = "toolStripButtonIstniejacyTekst";
            this.toolStripButtonIstniejacyTekst.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonIstniejacyTekst.Size = new Size(30, 29);
            this.toolStripButtonIstniejacyTekst.Text = "Otwórz plik z tekstem";
            this.toolStripButtonIstniejacyTekst.Click += new EventHandler(this.toolStripButtonIstniejacyTekst_Click);
            //
            // toolStripButtonZapiszTekst
            //
            this.toolStripButtonZapiszTekst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZapiszTekst.Enabled = false;
            this.toolStripButtonZapiszTekst.Image = ((Image)(resources.GetObject("toolStripButtonZapiszTekst.Image")));
            this.toolStripButtonZapiszTekst.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonZapiszTekst.Name = "toolStripButtonZapiszTekst";
            this.toolStripButtonZapiszTekst.Padding = new Padding(5, 0, 5, 0);
            this.toolStripButtonZapiszTekst.Size = new Size(30, 29);
            this.toolStripButtonZapiszTekst.Text = "Zapisz tekst do pliku";
            this.toolStripButtonZapiszTekst.Click += new EventHandler(this.toolStripButtonZapiszTekst_Click);
            //
            // editorConnectionModeLbl
            //
            this.editorConnectionModeLbl.Alignment = ToolStripItemAlignment.Right;
            this.editorConnectionModeLbl.Name = "editorConnectionModeLbl";
            this.editorConnectionModeLbl.Size = new Size(93, 29);
            this.editorConnectionModeLbl.Text = "toolStripLabel4";
            this.editorConnectionModeLbl.TextAlign = ContentAlignment.MiddleLeft;
            //
            // toolstripExportBtn
            //
            this.toolstripExportBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolstripExportBtn.Enabled = false;
            this.toolstripExportBtn.Image = Properties.Resources.icon_import_18x18;
            this.toolstripExportBtn.ImageTransparentColor = Color.Magenta;
            this.toolstripExportBtn.Name = "toolstripExportBtn";
            this.toolstripExportBtn.Size = new Size(23, 29);
            this.toolstripExportBtn.Text = "toolStripButton2";
            this.toolstripExportBtn.ToolTipText = "Download text from printer";
            this.toolstripExportBtn.Click += new EventHandler(this.toolstripExportBtn_Click);
            //
            // toolstripImportBtn
            //
            this.toolstripImportBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolstripImportBtn.Enabled = false;
            this.toolstripImportBtn.Image = Properties.Resources.icon_export_18x18;
            this.toolstripImportBtn.ImageTransparentColor = Color.Magenta;
            this.toolstripImportBtn.Name = "toolstripImportBtn";
            this.toolstripImportBtn.Size = new Size(23, 29);
            this.toolstripImportBtn.Text = "toolStripButton1";
            this.toolstripImportBtn.ToolTipText = "Send text to printer";
            this.toolstripImportBtn.Click += new EventHandler(this.toolstripImportBtn_Click);
            //
            // textEdytor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = Color.Gainsboro;
            this.ClientSize = new Size(918, 640);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelUstawienia);
            this.Controls.Add(this.toolStrip7);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "textEdytor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "selleLio";
            this.FormClosing += new FormClosingEventHandler(this.textEdytor_FormClosing);
            this.Load += new EventHandler(this.textEdytor_Load);
            this.tabControlPodteksty.ResumeLayout(false);
            this.tabPagesubAscii.ResumeLayout(false);
            this.tabPagesubAscii.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelTresc.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.numericUpDownFdist)).EndInit();
            ((ISupportInitialize)(this.numericUpDownTextOdstęp)).EndInit();
            ((ISupportInitialize)(this.numericUpDownBdist)).EndInit();
            this.tabPagesubBar.ResumeLayout(false);
            this.tabPagesubBar.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownBarOdstep)).EndInit();
            ((ISupportInitialize)(this.numericUpDownBarCzcionka)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxBarPreview)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            ((ISupportInitialize)(this.numericUpDownBarKrotnosc)).EndInit();
            ((ISupportInitialize)(this.numericUpDownBarWysokosc)).EndInit();
            ((ISupportInitialize)(this.numericUpDownBarKorekcja)).EndInit();
            ((ISupportInitialize)(this.numericUpDownBarBdist)).EndInit();
            ((ISupportInitialize)(this.numericUpDownBarFdist)).EndInit();
            this.tabPagesubGraph.ResumeLayout(false);
            this.tabPagesubGraph.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panelEditGrafike.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxGraph)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownGraphBdist)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panelGrafPreview.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxGraphPreview)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            ((ISupportInitialize)(this.numericUpDownGraphWidth)).EndInit();
            ((ISupportInitialize)(this.numericUpDownGraphFdist)).EndInit();
            ((ISupportInitialize)(this.numericUpDownGraphHeight)).EndInit();
            this.tabPagesubInsText.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxInsTxt)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            ((ISupportInitialize)(this.numericUpDownInsTxtFdist)).EndInit();
            ((ISupportInitialize)(this.numericUpDownInsTxtBdist)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelUstawienia.ResumeLayout(false);
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControlTextPreview.ResumeLayout(false);
            this.tabPageEdytor.ResumeLayout(false);
            this.tabPageDrukarka.ResumeLayout(false);
            this.tabPageDrukarka.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxPrintImagePodglad)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
