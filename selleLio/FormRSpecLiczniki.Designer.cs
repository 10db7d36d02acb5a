namespace selleLio
{
    partial class FormRSpecLiczniki
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.parametryGroupBox = new System.Windows.Forms.GroupBox();
            this.label1SepSuppr = new System.Windows.Forms.Label();
            this.comboBox_Sep_Suppr = new System.Windows.Forms.ComboBox();
            this.comboBox_LU_SUPZER = new System.Windows.Forms.ComboBox();
            this.label_LU_SUPZER = new System.Windows.Forms.Label();
            this.comboBox_LU_STRYB = new System.Windows.Forms.ComboBox();
            this.label_LU_STRYB = new System.Windows.Forms.Label();
            this.label_LU_TRYB1 = new System.Windows.Forms.Label();
            this.comboBox_LU_TRYB1 = new System.Windows.Forms.ComboBox();
            this.label_LU_WPOCZ1 = new System.Windows.Forms.Label();
            this.label_LU_WMIN1 = new System.Windows.Forms.Label();
            this.label_LU_WMAX1 = new System.Windows.Forms.Label();
            this.label_LU_PRZL1 = new System.Windows.Forms.Label();
            this.numericUpDown_LU_WPOCZ1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_WMIN1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_WMAX1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_PRZL1 = new System.Windows.Forms.NumericUpDown();
            this.licznikPomocniczyGroupBox = new System.Windows.Forms.GroupBox();
            this.label_LU_WLIC2 = new System.Windows.Forms.Label();
            this.numericUpDownLU_WLIC2 = new System.Windows.Forms.NumericUpDown();
            this.comboBox_LU_TRYB2 = new System.Windows.Forms.ComboBox();
            this.label_LU_TRYB2 = new System.Windows.Forms.Label();
            this.numericUpDown_LU_PRZL2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_WMAX2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_WMIN2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_WPOCZ2 = new System.Windows.Forms.NumericUpDown();
            this.label_LU_PRZL2 = new System.Windows.Forms.Label();
            this.label_LU_WMAX2 = new System.Windows.Forms.Label();
            this.label_LU_WMIN2 = new System.Windows.Forms.Label();
            this.label_LU_WPOCZ2 = new System.Windows.Forms.Label();
            this.licznikGlownyGroupBox = new System.Windows.Forms.GroupBox();
            this.drukowanieGroupBox = new System.Windows.Forms.GroupBox();
            this.label_LU_TS_KONT = new System.Windows.Forms.Label();
            this.numericUpDown_LU_TS_KONT = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_TS_MAX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU_TS_CURRPAL = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TS_MX = new System.Windows.Forms.NumericUpDown();
            this.label_LU_TS_MAX = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label_LU_TS_CURRPAL = new System.Windows.Forms.Label();
            this.label_TS_MX = new System.Windows.Forms.Label();
            this.parametryGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WPOCZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMIN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMAX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_PRZL1)).BeginInit();
            this.licznikPomocniczyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLU_WLIC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_PRZL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMAX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMIN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WPOCZ2)).BeginInit();
            this.licznikGlownyGroupBox.SuspendLayout();
            this.drukowanieGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_TS_KONT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_TS_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_TS_CURRPAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TS_MX)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 346);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "Zaniechaj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(572, 346);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 18;
            this.buttonOK.Text = "Wstaw";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonWstaw_Click);
            // 
            // parametryGroupBox
            // 
            this.parametryGroupBox.Controls.Add(this.label1SepSuppr);
            this.parametryGroupBox.Controls.Add(this.comboBox_Sep_Suppr);
            this.parametryGroupBox.Controls.Add(this.comboBox_LU_SUPZER);
            this.parametryGroupBox.Controls.Add(this.label_LU_SUPZER);
            this.parametryGroupBox.Controls.Add(this.comboBox_LU_STRYB);
            this.parametryGroupBox.Controls.Add(this.label_LU_STRYB);
            this.parametryGroupBox.Location = new System.Drawing.Point(12, 12);
            this.parametryGroupBox.Name = "parametryGroupBox";
            this.parametryGroupBox.Size = new System.Drawing.Size(313, 133);
            this.parametryGroupBox.TabIndex = 20;
            this.parametryGroupBox.TabStop = false;
            this.parametryGroupBox.Text = "Parametry";
            // 
            // label1SepSuppr
            // 
            this.label1SepSuppr.AutoSize = true;
            this.label1SepSuppr.Location = new System.Drawing.Point(6, 85);
            this.label1SepSuppr.Name = "label1SepSuppr";
            this.label1SepSuppr.Size = new System.Drawing.Size(200, 13);
            this.label1SepSuppr.TabIndex = 5;
            this.label1SepSuppr.Text = "Separator nie jest drukowany - SepSuppr";
            // 
            // comboBox_Sep_Suppr
            // 
            this.comboBox_Sep_Suppr.AutoCompleteCustomSource.AddRange(new string[] {
            "Normalny",
            "Specjalny"});
            this.comboBox_Sep_Suppr.FormattingEnabled = true;
            this.comboBox_Sep_Suppr.Items.AddRange(new object[] {
            "TAK",
            "NIE"});
            this.comboBox_Sep_Suppr.Location = new System.Drawing.Point(182, 82);
            this.comboBox_Sep_Suppr.Name = "comboBox_Sep_Suppr";
            this.comboBox_Sep_Suppr.Size = new System.Drawing.Size(121, 21);
            this.comboBox_Sep_Suppr.TabIndex = 4;
            this.comboBox_Sep_Suppr.Text = "TAK";
            // 
            // comboBox_LU_SUPZER
            // 
            this.comboBox_LU_SUPZER.AutoCompleteCustomSource.AddRange(new string[] {
            "Normalny",
            "Specjalny"});
            this.comboBox_LU_SUPZER.FormattingEnabled = true;
            this.comboBox_LU_SUPZER.Items.AddRange(new object[] {
            "TAK",
            "NIE"});
            this.comboBox_LU_SUPZER.Location = new System.Drawing.Point(182, 55);
            this.comboBox_LU_SUPZER.Name = "comboBox_LU_SUPZER";
            this.comboBox_LU_SUPZER.Size = new System.Drawing.Size(121, 21);
            this.comboBox_LU_SUPZER.TabIndex = 3;
            this.comboBox_LU_SUPZER.Text = "TAK";
            // 
            // label_LU_SUPZER
            // 
            this.label_LU_SUPZER.AutoSize = true;
            this.label_LU_SUPZER.Location = new System.Drawing.Point(6, 56);
            this.label_LU_SUPZER.Name = "label_LU_SUPZER";
            this.label_LU_SUPZER.Size = new System.Drawing.Size(132, 13);
            this.label_LU_SUPZER.TabIndex = 2;
            this.label_LU_SUPZER.Text = "Ukrywać znak zero - Sup0";
            // 
            // comboBox_LU_STRYB
            // 
            this.comboBox_LU_STRYB.AutoCompleteCustomSource.AddRange(new string[] {
            "Normalny",
            "Specjalny"});
            this.comboBox_LU_STRYB.FormattingEnabled = true;
            this.comboBox_LU_STRYB.Items.AddRange(new object[] {
            "NORMALNY",
            "SPECJALNY"});
            this.comboBox_LU_STRYB.Location = new System.Drawing.Point(182, 27);
            this.comboBox_LU_STRYB.Name = "comboBox_LU_STRYB";
            this.comboBox_LU_STRYB.Size = new System.Drawing.Size(121, 21);
            this.comboBox_LU_STRYB.TabIndex = 1;
            this.comboBox_LU_STRYB.Text = "NORMALNY";
            this.comboBox_LU_STRYB.SelectedIndexChanged += new System.EventHandler(this.comboBox_LU_STRYB_SelectedIndexChanged);
            // 
            // label_LU_STRYB
            // 
            this.label_LU_STRYB.AutoSize = true;
            this.label_LU_STRYB.Location = new System.Drawing.Point(6, 30);
            this.label_LU_STRYB.Name = "label_LU_STRYB";
            this.label_LU_STRYB.Size = new System.Drawing.Size(64, 13);
            this.label_LU_STRYB.TabIndex = 0;
            this.label_LU_STRYB.Text = "Tryb - Mode";
            // 
            // label_LU_TRYB1
            // 
            this.label_LU_TRYB1.AutoSize = true;
            this.label_LU_TRYB1.Location = new System.Drawing.Point(6, 32);
            this.label_LU_TRYB1.Name = "label_LU_TRYB1";
            this.label_LU_TRYB1.Size = new System.Drawing.Size(170, 13);
            this.label_LU_TRYB1.TabIndex = 4;
            this.label_LU_TRYB1.Text = "Rozpoczęcie druku  - C1BegMode";
            // 
            // comboBox_LU_TRYB1
            // 
            this.comboBox_LU_TRYB1.AutoCompleteCustomSource.AddRange(new string[] {
            "Normalny",
            "Specjalny"});
            this.comboBox_LU_TRYB1.FormattingEnabled = true;
            this.comboBox_LU_TRYB1.Items.AddRange(new object[] {
            "KONTYNUACJA",
            "WART. POCZ",
            "MIN/MAKS"});
            this.comboBox_LU_TRYB1.Location = new System.Drawing.Point(180, 29);
            this.comboBox_LU_TRYB1.Name = "comboBox_LU_TRYB1";
            this.comboBox_LU_TRYB1.Size = new System.Drawing.Size(121, 21);
            this.comboBox_LU_TRYB1.TabIndex = 5;
            this.comboBox_LU_TRYB1.Text = "KONTYNUACJA";
            // 
            // label_LU_WPOCZ1
            // 
            this.label_LU_WPOCZ1.AutoSize = true;
            this.label_LU_WPOCZ1.Location = new System.Drawing.Point(6, 58);
            this.label_LU_WPOCZ1.Name = "label_LU_WPOCZ1";
            this.label_LU_WPOCZ1.Size = new System.Drawing.Size(179, 13);
            this.label_LU_WPOCZ1.TabIndex = 6;
            this.label_LU_WPOCZ1.Text = "Wartość początkowa  - C1BegValue";
            // 
            // label_LU_WMIN1
            // 
            this.label_LU_WMIN1.AutoSize = true;
            this.label_LU_WMIN1.Location = new System.Drawing.Point(6, 84);
            this.label_LU_WMIN1.Name = "label_LU_WMIN1";
            this.label_LU_WMIN1.Size = new System.Drawing.Size(153, 13);
            this.label_LU_WMIN1.TabIndex = 7;
            this.label_LU_WMIN1.Text = "Wartość minimalna  - C1MinVal";
            // 
            // label_LU_WMAX1
            // 
            this.label_LU_WMAX1.AutoSize = true;
            this.label_LU_WMAX1.Location = new System.Drawing.Point(6, 110);
            this.label_LU_WMAX1.Name = "label_LU_WMAX1";
            this.label_LU_WMAX1.Size = new System.Drawing.Size(165, 13);
            this.label_LU_WMAX1.TabIndex = 8;
            this.label_LU_WMAX1.Text = "Wartość maksymalna - C1MaxVal";
            // 
            // label_LU_PRZL1
            // 
            this.label_LU_PRZL1.AutoSize = true;
            this.label_LU_PRZL1.Location = new System.Drawing.Point(6, 136);
            this.label_LU_PRZL1.Name = "label_LU_PRZL1";
            this.label_LU_PRZL1.Size = new System.Drawing.Size(177, 13);
            this.label_LU_PRZL1.TabIndex = 9;
            this.label_LU_PRZL1.Text = "Wartość przyrostu licznika - C1Delta";
            // 
            // numericUpDown_LU_WPOCZ1
            // 
            this.numericUpDown_LU_WPOCZ1.Location = new System.Drawing.Point(182, 56);
            this.numericUpDown_LU_WPOCZ1.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_LU_WPOCZ1.Name = "numericUpDown_LU_WPOCZ1";
            this.numericUpDown_LU_WPOCZ1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_WPOCZ1.TabIndex = 10;
            this.numericUpDown_LU_WPOCZ1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_LU_WMIN1
            // 
            this.numericUpDown_LU_WMIN1.Location = new System.Drawing.Point(182, 82);
            this.numericUpDown_LU_WMIN1.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_LU_WMIN1.Name = "numericUpDown_LU_WMIN1";
            this.numericUpDown_LU_WMIN1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_WMIN1.TabIndex = 11;
            this.numericUpDown_LU_WMIN1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_LU_WMAX1
            // 
            this.numericUpDown_LU_WMAX1.Location = new System.Drawing.Point(181, 108);
            this.numericUpDown_LU_WMAX1.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_LU_WMAX1.Name = "numericUpDown_LU_WMAX1";
            this.numericUpDown_LU_WMAX1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_WMAX1.TabIndex = 12;
            this.numericUpDown_LU_WMAX1.Value = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            // 
            // numericUpDown_LU_PRZL1
            // 
            this.numericUpDown_LU_PRZL1.Location = new System.Drawing.Point(181, 134);
            this.numericUpDown_LU_PRZL1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_LU_PRZL1.Name = "numericUpDown_LU_PRZL1";
            this.numericUpDown_LU_PRZL1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_PRZL1.TabIndex = 13;
            this.numericUpDown_LU_PRZL1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // licznikPomocniczyGroupBox
            // 
            this.licznikPomocniczyGroupBox.Controls.Add(this.label_LU_WLIC2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.numericUpDownLU_WLIC2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.comboBox_LU_TRYB2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.label_LU_TRYB2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.numericUpDown_LU_PRZL2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.numericUpDown_LU_WMAX2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.numericUpDown_LU_WMIN2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.numericUpDown_LU_WPOCZ2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.label_LU_PRZL2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.label_LU_WMAX2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.label_LU_WMIN2);
            this.licznikPomocniczyGroupBox.Controls.Add(this.label_LU_WPOCZ2);
            this.licznikPomocniczyGroupBox.Location = new System.Drawing.Point(331, 151);
            this.licznikPomocniczyGroupBox.Name = "licznikPomocniczyGroupBox";
            this.licznikPomocniczyGroupBox.Size = new System.Drawing.Size(316, 189);
            this.licznikPomocniczyGroupBox.TabIndex = 22;
            this.licznikPomocniczyGroupBox.TabStop = false;
            this.licznikPomocniczyGroupBox.Text = "Licznik pomocniczy";
            // 
            // label_LU_WLIC2
            // 
            this.label_LU_WLIC2.AutoSize = true;
            this.label_LU_WLIC2.Location = new System.Drawing.Point(6, 162);
            this.label_LU_WLIC2.Name = "label_LU_WLIC2";
            this.label_LU_WLIC2.Size = new System.Drawing.Size(140, 13);
            this.label_LU_WLIC2.TabIndex = 25;
            this.label_LU_WLIC2.Text = "Wartość bieżąca - C2CntVal";
            // 
            // numericUpDownLU_WLIC2
            // 
            this.numericUpDownLU_WLIC2.Location = new System.Drawing.Point(185, 160);
            this.numericUpDownLU_WLIC2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownLU_WLIC2.Name = "numericUpDownLU_WLIC2";
            this.numericUpDownLU_WLIC2.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownLU_WLIC2.TabIndex = 24;
            this.numericUpDownLU_WLIC2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBox_LU_TRYB2
            // 
            this.comboBox_LU_TRYB2.AutoCompleteCustomSource.AddRange(new string[] {
            "Normalny",
            "Specjalny"});
            this.comboBox_LU_TRYB2.FormattingEnabled = true;
            this.comboBox_LU_TRYB2.Items.AddRange(new object[] {
            "KONTYNUACJA",
            "WART. POCZ",
            "MIN/MAKS"});
            this.comboBox_LU_TRYB2.Location = new System.Drawing.Point(185, 29);
            this.comboBox_LU_TRYB2.Name = "comboBox_LU_TRYB2";
            this.comboBox_LU_TRYB2.Size = new System.Drawing.Size(121, 21);
            this.comboBox_LU_TRYB2.TabIndex = 23;
            this.comboBox_LU_TRYB2.Text = "KONTYNUACJA";
            // 
            // label_LU_TRYB2
            // 
            this.label_LU_TRYB2.AutoSize = true;
            this.label_LU_TRYB2.Location = new System.Drawing.Point(6, 32);
            this.label_LU_TRYB2.Name = "label_LU_TRYB2";
            this.label_LU_TRYB2.Size = new System.Drawing.Size(167, 13);
            this.label_LU_TRYB2.TabIndex = 22;
            this.label_LU_TRYB2.Text = "Rozpoczęcie druku - C2BegMode";
            // 
            // numericUpDown_LU_PRZL2
            // 
            this.numericUpDown_LU_PRZL2.Location = new System.Drawing.Point(185, 134);
            this.numericUpDown_LU_PRZL2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_LU_PRZL2.Name = "numericUpDown_LU_PRZL2";
            this.numericUpDown_LU_PRZL2.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_PRZL2.TabIndex = 21;
            this.numericUpDown_LU_PRZL2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_LU_WMAX2
            // 
            this.numericUpDown_LU_WMAX2.Location = new System.Drawing.Point(186, 108);
            this.numericUpDown_LU_WMAX2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LU_WMAX2.Name = "numericUpDown_LU_WMAX2";
            this.numericUpDown_LU_WMAX2.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_WMAX2.TabIndex = 20;
            this.numericUpDown_LU_WMAX2.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // numericUpDown_LU_WMIN2
            // 
            this.numericUpDown_LU_WMIN2.Location = new System.Drawing.Point(185, 82);
            this.numericUpDown_LU_WMIN2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LU_WMIN2.Name = "numericUpDown_LU_WMIN2";
            this.numericUpDown_LU_WMIN2.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_WMIN2.TabIndex = 19;
            this.numericUpDown_LU_WMIN2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_LU_WPOCZ2
            // 
            this.numericUpDown_LU_WPOCZ2.Location = new System.Drawing.Point(185, 56);
            this.numericUpDown_LU_WPOCZ2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LU_WPOCZ2.Name = "numericUpDown_LU_WPOCZ2";
            this.numericUpDown_LU_WPOCZ2.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_WPOCZ2.TabIndex = 18;
            this.numericUpDown_LU_WPOCZ2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_LU_PRZL2
            // 
            this.label_LU_PRZL2.AutoSize = true;
            this.label_LU_PRZL2.Location = new System.Drawing.Point(6, 136);
            this.label_LU_PRZL2.Name = "label_LU_PRZL2";
            this.label_LU_PRZL2.Size = new System.Drawing.Size(177, 13);
            this.label_LU_PRZL2.TabIndex = 17;
            this.label_LU_PRZL2.Text = "Wartość przyrostu licznika - C2Delta";
            // 
            // label_LU_WMAX2
            // 
            this.label_LU_WMAX2.AutoSize = true;
            this.label_LU_WMAX2.Location = new System.Drawing.Point(6, 110);
            this.label_LU_WMAX2.Name = "label_LU_WMAX2";
            this.label_LU_WMAX2.Size = new System.Drawing.Size(165, 13);
            this.label_LU_WMAX2.TabIndex = 16;
            this.label_LU_WMAX2.Text = "Wartość maksymalna - C2MaxVal";
            // 
            // label_LU_WMIN2
            // 
            this.label_LU_WMIN2.AutoSize = true;
            this.label_LU_WMIN2.Location = new System.Drawing.Point(6, 84);
            this.label_LU_WMIN2.Name = "label_LU_WMIN2";
            this.label_LU_WMIN2.Size = new System.Drawing.Size(162, 13);
            this.label_LU_WMIN2.TabIndex = 15;
            this.label_LU_WMIN2.Text = "Wartość minimalna - C2MinValue";
            // 
            // label_LU_WPOCZ2
            // 
            this.label_LU_WPOCZ2.AutoSize = true;
            this.label_LU_WPOCZ2.Location = new System.Drawing.Point(6, 58);
            this.label_LU_WPOCZ2.Name = "label_LU_WPOCZ2";
            this.label_LU_WPOCZ2.Size = new System.Drawing.Size(176, 13);
            this.label_LU_WPOCZ2.TabIndex = 14;
            this.label_LU_WPOCZ2.Text = "Wartość początkowa - C2BegValue";
            // 
            // licznikGlownyGroupBox
            // 
            this.licznikGlownyGroupBox.Controls.Add(this.numericUpDown_LU_PRZL1);
            this.licznikGlownyGroupBox.Controls.Add(this.label_LU_TRYB1);
            this.licznikGlownyGroupBox.Controls.Add(this.numericUpDown_LU_WMAX1);
            this.licznikGlownyGroupBox.Controls.Add(this.comboBox_LU_TRYB1);
            this.licznikGlownyGroupBox.Controls.Add(this.numericUpDown_LU_WMIN1);
            this.licznikGlownyGroupBox.Controls.Add(this.label_LU_WPOCZ1);
            this.licznikGlownyGroupBox.Controls.Add(this.numericUpDown_LU_WPOCZ1);
            this.licznikGlownyGroupBox.Controls.Add(this.label_LU_WMIN1);
            this.licznikGlownyGroupBox.Controls.Add(this.label_LU_PRZL1);
            this.licznikGlownyGroupBox.Controls.Add(this.label_LU_WMAX1);
            this.licznikGlownyGroupBox.Location = new System.Drawing.Point(12, 151);
            this.licznikGlownyGroupBox.Name = "licznikGlownyGroupBox";
            this.licznikGlownyGroupBox.Size = new System.Drawing.Size(313, 189);
            this.licznikGlownyGroupBox.TabIndex = 23;
            this.licznikGlownyGroupBox.TabStop = false;
            this.licznikGlownyGroupBox.Text = "Licznik główny";
            // 
            // drukowanieGroupBox
            // 
            this.drukowanieGroupBox.Controls.Add(this.label_LU_TS_KONT);
            this.drukowanieGroupBox.Controls.Add(this.numericUpDown_LU_TS_KONT);
            this.drukowanieGroupBox.Controls.Add(this.numericUpDown_LU_TS_MAX);
            this.drukowanieGroupBox.Controls.Add(this.numericUpDown_LU_TS_CURRPAL);
            this.drukowanieGroupBox.Controls.Add(this.numericUpDown_TS_MX);
            this.drukowanieGroupBox.Controls.Add(this.label_LU_TS_MAX);
            this.drukowanieGroupBox.Controls.Add(this.label15);
            this.drukowanieGroupBox.Controls.Add(this.label_LU_TS_CURRPAL);
            this.drukowanieGroupBox.Controls.Add(this.label_TS_MX);
            this.drukowanieGroupBox.Location = new System.Drawing.Point(331, 12);
            this.drukowanieGroupBox.Name = "drukowanieGroupBox";
            this.drukowanieGroupBox.Size = new System.Drawing.Size(316, 133);
            this.drukowanieGroupBox.TabIndex = 24;
            this.drukowanieGroupBox.TabStop = false;
            this.drukowanieGroupBox.Text = "Drukowanie";
            // 
            // label_LU_TS_KONT
            // 
            this.label_LU_TS_KONT.AutoSize = true;
            this.label_LU_TS_KONT.Location = new System.Drawing.Point(6, 29);
            this.label_LU_TS_KONT.Name = "label_LU_TS_KONT";
            this.label_LU_TS_KONT.Size = new System.Drawing.Size(165, 13);
            this.label_LU_TS_KONT.TabIndex = 23;
            this.label_LU_TS_KONT.Text = "Licznik pom. maks. - SpcRepMax";
            // 
            // numericUpDown_LU_TS_KONT
            // 
            this.numericUpDown_LU_TS_KONT.Location = new System.Drawing.Point(187, 27);
            this.numericUpDown_LU_TS_KONT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LU_TS_KONT.Name = "numericUpDown_LU_TS_KONT";
            this.numericUpDown_LU_TS_KONT.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_TS_KONT.TabIndex = 22;
            // 
            // numericUpDown_LU_TS_MAX
            // 
            this.numericUpDown_LU_TS_MAX.Location = new System.Drawing.Point(186, 80);
            this.numericUpDown_LU_TS_MAX.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LU_TS_MAX.Name = "numericUpDown_LU_TS_MAX";
            this.numericUpDown_LU_TS_MAX.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_TS_MAX.TabIndex = 21;
            // 
            // numericUpDown_LU_TS_CURRPAL
            // 
            this.numericUpDown_LU_TS_CURRPAL.Location = new System.Drawing.Point(187, 54);
            this.numericUpDown_LU_TS_CURRPAL.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LU_TS_CURRPAL.Name = "numericUpDown_LU_TS_CURRPAL";
            this.numericUpDown_LU_TS_CURRPAL.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_LU_TS_CURRPAL.TabIndex = 20;
            // 
            // numericUpDown_TS_MX
            // 
            this.numericUpDown_TS_MX.Location = new System.Drawing.Point(185, 107);
            this.numericUpDown_TS_MX.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TS_MX.Name = "numericUpDown_TS_MX";
            this.numericUpDown_TS_MX.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_TS_MX.TabIndex = 19;
            this.numericUpDown_TS_MX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_LU_TS_MAX
            // 
            this.label_LU_TS_MAX.AutoSize = true;
            this.label_LU_TS_MAX.Location = new System.Drawing.Point(6, 82);
            this.label_LU_TS_MAX.Name = "label_LU_TS_MAX";
            this.label_LU_TS_MAX.Size = new System.Drawing.Size(160, 13);
            this.label_LU_TS_MAX.TabIndex = 3;
            this.label_LU_TS_MAX.Text = "Licznik pom. maks. - SpcPalMax";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 13);
            this.label15.TabIndex = 2;
            // 
            // label_LU_TS_CURRPAL
            // 
            this.label_LU_TS_CURRPAL.AutoSize = true;
            this.label_LU_TS_CURRPAL.Location = new System.Drawing.Point(6, 55);
            this.label_LU_TS_CURRPAL.Name = "label_LU_TS_CURRPAL";
            this.label_LU_TS_CURRPAL.Size = new System.Drawing.Size(164, 13);
            this.label_LU_TS_CURRPAL.TabIndex = 1;
            this.label_LU_TS_CURRPAL.Text = "Licznik pom. bieżący - SpcPalCnt";
            // 
            // label_TS_MX
            // 
            this.label_TS_MX.AutoSize = true;
            this.label_TS_MX.Location = new System.Drawing.Point(6, 109);
            this.label_TS_MX.Name = "label_TS_MX";
            this.label_TS_MX.Size = new System.Drawing.Size(153, 13);
            this.label_TS_MX.TabIndex = 0;
            this.label_TS_MX.Text = "Tryb spec.  powt. - SpcRepCnt";
            // 
            // FormRSpecLiczniki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(661, 373);
            this.ControlBox = false;
            this.Controls.Add(this.drukowanieGroupBox);
            this.Controls.Add(this.licznikGlownyGroupBox);
            this.Controls.Add(this.licznikPomocniczyGroupBox);
            this.Controls.Add(this.parametryGroupBox);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRSpecLiczniki";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liczniki uniwersalne";
            this.Load += new System.EventHandler(this.FormRSpecLiczniki_Load);
            this.parametryGroupBox.ResumeLayout(false);
            this.parametryGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WPOCZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMIN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMAX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_PRZL1)).EndInit();
            this.licznikPomocniczyGroupBox.ResumeLayout(false);
            this.licznikPomocniczyGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLU_WLIC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_PRZL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMAX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WMIN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_WPOCZ2)).EndInit();
            this.licznikGlownyGroupBox.ResumeLayout(false);
            this.licznikGlownyGroupBox.PerformLayout();
            this.drukowanieGroupBox.ResumeLayout(false);
            this.drukowanieGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_TS_KONT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_TS_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU_TS_CURRPAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TS_MX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox parametryGroupBox;
        private System.Windows.Forms.ComboBox comboBox_LU_TRYB1;
        private System.Windows.Forms.Label label_LU_TRYB1;
        private System.Windows.Forms.ComboBox comboBox_LU_SUPZER;
        private System.Windows.Forms.Label label_LU_SUPZER;
        private System.Windows.Forms.ComboBox comboBox_LU_STRYB;
        private System.Windows.Forms.Label label_LU_STRYB;
        private System.Windows.Forms.Label label_LU_WPOCZ1;
        private System.Windows.Forms.Label label_LU_WMIN1;
        private System.Windows.Forms.Label label_LU_WMAX1;
        private System.Windows.Forms.Label label_LU_PRZL1;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_WPOCZ1;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_WMIN1;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_WMAX1;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_PRZL1;
        private System.Windows.Forms.GroupBox licznikPomocniczyGroupBox;
        private System.Windows.Forms.ComboBox comboBox_LU_TRYB2;
        private System.Windows.Forms.Label label_LU_TRYB2;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_PRZL2;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_WMAX2;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_WMIN2;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_WPOCZ2;
        private System.Windows.Forms.Label label_LU_PRZL2;
        private System.Windows.Forms.Label label_LU_WMAX2;
        private System.Windows.Forms.Label label_LU_WMIN2;
        private System.Windows.Forms.Label label_LU_WPOCZ2;
        private System.Windows.Forms.GroupBox licznikGlownyGroupBox;
        private System.Windows.Forms.GroupBox drukowanieGroupBox;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_TS_MAX;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_TS_CURRPAL;
        private System.Windows.Forms.NumericUpDown numericUpDown_TS_MX;
        private System.Windows.Forms.Label label_LU_TS_MAX;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label_LU_TS_CURRPAL;
        private System.Windows.Forms.Label label_TS_MX;
        private System.Windows.Forms.Label label_LU_TS_KONT;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU_TS_KONT;
        private System.Windows.Forms.Label label_LU_WLIC2;
        private System.Windows.Forms.NumericUpDown numericUpDownLU_WLIC2;
        private System.Windows.Forms.Label label1SepSuppr;
        private System.Windows.Forms.ComboBox comboBox_Sep_Suppr;
    }
}
