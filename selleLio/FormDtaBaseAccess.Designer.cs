namespace selleLio
{
    partial class FormDtaBaseAccess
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDtaBaseAccess));
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxBaza = new System.Windows.Forms.GroupBox();
            this.checkBoxColumnHeader = new System.Windows.Forms.CheckBox();
            this.buttonPolaczenie = new System.Windows.Forms.Button();
            this.buttonPlikBazy = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxUstawieniaBazy = new System.Windows.Forms.GroupBox();
            this.comboBoxSeparator = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxTabela = new System.Windows.Forms.ComboBox();
            this.comboBoxSzukaj = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedListBoxNaglowki = new System.Windows.Forms.CheckedListBox();
            this.buttonPokazRekord = new System.Windows.Forms.Button();
            this.groupBoxPodglad = new System.Windows.Forms.GroupBox();
            this.dataGridViewAccess = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownSzukaj = new System.Windows.Forms.NumericUpDown();
            this.buttonWstaw = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.openFileDialogBaza = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBoxBaza.SuspendLayout();
            this.groupBoxUstawieniaBazy.SuspendLayout();
            this.groupBoxPodglad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzukaj)).BeginInit();
            this.SuspendLayout();
            // 
            // txtConnectionString
            // 
            this.txtConnectionString.Location = new System.Drawing.Point(16, 49);
            this.txtConnectionString.Name = "txtConnectionString";
            this.txtConnectionString.Size = new System.Drawing.Size(210, 20);
            this.txtConnectionString.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Kolumny w tabeli";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxBaza);
            this.groupBox1.Controls.Add(this.groupBoxUstawieniaBazy);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(851, 303);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Konfigurowanie dostępu do bazy  Access 2010";
            // 
            // groupBoxBaza
            // 
            this.groupBoxBaza.Controls.Add(this.checkBoxColumnHeader);
            this.groupBoxBaza.Controls.Add(this.buttonPolaczenie);
            this.groupBoxBaza.Controls.Add(this.buttonPlikBazy);
            this.groupBoxBaza.Controls.Add(this.txtConnectionString);
            this.groupBoxBaza.Controls.Add(this.label4);
            this.groupBoxBaza.Location = new System.Drawing.Point(6, 19);
            this.groupBoxBaza.Name = "groupBoxBaza";
            this.groupBoxBaza.Size = new System.Drawing.Size(364, 276);
            this.groupBoxBaza.TabIndex = 26;
            this.groupBoxBaza.TabStop = false;
            this.groupBoxBaza.Text = "Wybór bazy";
            // 
            // checkBoxColumnHeader
            // 
            this.checkBoxColumnHeader.AutoSize = true;
            this.checkBoxColumnHeader.Enabled = false;
            this.checkBoxColumnHeader.Location = new System.Drawing.Point(16, 85);
            this.checkBoxColumnHeader.Name = "checkBoxColumnHeader";
            this.checkBoxColumnHeader.Size = new System.Drawing.Size(109, 17);
            this.checkBoxColumnHeader.TabIndex = 26;
            this.checkBoxColumnHeader.Text = "Nagłówki kolumn";
            this.checkBoxColumnHeader.UseVisualStyleBackColor = true;
            // 
            // buttonPolaczenie
            // 
            this.buttonPolaczenie.Enabled = false;
            this.buttonPolaczenie.Location = new System.Drawing.Point(250, 135);
            this.buttonPolaczenie.Name = "buttonPolaczenie";
            this.buttonPolaczenie.Size = new System.Drawing.Size(84, 23);
            this.buttonPolaczenie.TabIndex = 17;
            this.buttonPolaczenie.Text = "Połączenie";
            this.buttonPolaczenie.UseVisualStyleBackColor = true;
            this.buttonPolaczenie.Click += new System.EventHandler(this.buttonPoloczenie_Click);
            // 
            // buttonPlikBazy
            // 
            this.buttonPlikBazy.Location = new System.Drawing.Point(250, 46);
            this.buttonPlikBazy.Name = "buttonPlikBazy";
            this.buttonPlikBazy.Size = new System.Drawing.Size(84, 23);
            this.buttonPlikBazy.TabIndex = 24;
            this.buttonPlikBazy.Text = "Plik bazy";
            this.buttonPlikBazy.UseVisualStyleBackColor = true;
            this.buttonPlikBazy.Click += new System.EventHandler(this.buttonPlikBazy_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Nazwa bazy";
            // 
            // groupBoxUstawieniaBazy
            // 
            this.groupBoxUstawieniaBazy.Controls.Add(this.comboBoxSeparator);
            this.groupBoxUstawieniaBazy.Controls.Add(this.label6);
            this.groupBoxUstawieniaBazy.Controls.Add(this.comboBoxTabela);
            this.groupBoxUstawieniaBazy.Controls.Add(this.comboBoxSzukaj);
            this.groupBoxUstawieniaBazy.Controls.Add(this.label1);
            this.groupBoxUstawieniaBazy.Controls.Add(this.label5);
            this.groupBoxUstawieniaBazy.Controls.Add(this.label2);
            this.groupBoxUstawieniaBazy.Controls.Add(this.checkedListBoxNaglowki);
            this.groupBoxUstawieniaBazy.Enabled = false;
            this.groupBoxUstawieniaBazy.Location = new System.Drawing.Point(376, 19);
            this.groupBoxUstawieniaBazy.Name = "groupBoxUstawieniaBazy";
            this.groupBoxUstawieniaBazy.Size = new System.Drawing.Size(465, 276);
            this.groupBoxUstawieniaBazy.TabIndex = 25;
            this.groupBoxUstawieniaBazy.TabStop = false;
            this.groupBoxUstawieniaBazy.Text = "Ustawienia pól";
            // 
            // comboBoxSeparator
            // 
            this.comboBoxSeparator.FormattingEnabled = true;
            this.comboBoxSeparator.Items.AddRange(new object[] {
            "Brak",
            "Spacja ",
            ".",
            ",",
            "_"});
            this.comboBoxSeparator.Location = new System.Drawing.Point(6, 137);
            this.comboBoxSeparator.Name = "comboBoxSeparator";
            this.comboBoxSeparator.Size = new System.Drawing.Size(81, 21);
            this.comboBoxSeparator.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Separator";
            // 
            // comboBoxTabela
            // 
            this.comboBoxTabela.FormattingEnabled = true;
            this.comboBoxTabela.Location = new System.Drawing.Point(6, 40);
            this.comboBoxTabela.Name = "comboBoxTabela";
            this.comboBoxTabela.Size = new System.Drawing.Size(210, 21);
            this.comboBoxTabela.TabIndex = 15;
            this.comboBoxTabela.SelectedIndexChanged += new System.EventHandler(this.comboBoxTabela_SelectedIndexChanged);
            // 
            // comboBoxSzukaj
            // 
            this.comboBoxSzukaj.FormattingEnabled = true;
            this.comboBoxSzukaj.Location = new System.Drawing.Point(6, 83);
            this.comboBoxSzukaj.Name = "comboBoxSzukaj";
            this.comboBoxSzukaj.Size = new System.Drawing.Size(210, 21);
            this.comboBoxSzukaj.TabIndex = 23;
            this.comboBoxSzukaj.SelectedIndexChanged += new System.EventHandler(this.comboBoxSzukaj_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Szukaj  według kolumny";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Nazwa tabeli";
            // 
            // checkedListBoxNaglowki
            // 
            this.checkedListBoxNaglowki.FormattingEnabled = true;
            this.checkedListBoxNaglowki.Location = new System.Drawing.Point(244, 40);
            this.checkedListBoxNaglowki.Name = "checkedListBoxNaglowki";
            this.checkedListBoxNaglowki.Size = new System.Drawing.Size(211, 229);
            this.checkedListBoxNaglowki.TabIndex = 19;
            // 
            // buttonPokazRekord
            // 
            this.buttonPokazRekord.Location = new System.Drawing.Point(256, 21);
            this.buttonPokazRekord.Name = "buttonPokazRekord";
            this.buttonPokazRekord.Size = new System.Drawing.Size(84, 23);
            this.buttonPokazRekord.TabIndex = 21;
            this.buttonPokazRekord.Text = "Pokaż";
            this.buttonPokazRekord.UseVisualStyleBackColor = true;
            this.buttonPokazRekord.Click += new System.EventHandler(this.buttonUstaw_Click);
            // 
            // groupBoxPodglad
            // 
            this.groupBoxPodglad.Controls.Add(this.dataGridViewAccess);
            this.groupBoxPodglad.Controls.Add(this.label3);
            this.groupBoxPodglad.Controls.Add(this.numericUpDownSzukaj);
            this.groupBoxPodglad.Controls.Add(this.buttonPokazRekord);
            this.groupBoxPodglad.Enabled = false;
            this.groupBoxPodglad.Location = new System.Drawing.Point(12, 321);
            this.groupBoxPodglad.Name = "groupBoxPodglad";
            this.groupBoxPodglad.Size = new System.Drawing.Size(851, 152);
            this.groupBoxPodglad.TabIndex = 12;
            this.groupBoxPodglad.TabStop = false;
            this.groupBoxPodglad.Text = "Podgląd wybranego rekordu";
            // 
            // dataGridViewAccess
            // 
            this.dataGridViewAccess.AllowUserToAddRows = false;
            this.dataGridViewAccess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAccess.Location = new System.Drawing.Point(6, 63);
            this.dataGridViewAccess.Name = "dataGridViewAccess";
            this.dataGridViewAccess.Size = new System.Drawing.Size(835, 69);
            this.dataGridViewAccess.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Rekord";
            // 
            // numericUpDownSzukaj
            // 
            this.numericUpDownSzukaj.Location = new System.Drawing.Point(83, 24);
            this.numericUpDownSzukaj.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownSzukaj.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSzukaj.Name = "numericUpDownSzukaj";
            this.numericUpDownSzukaj.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownSzukaj.TabIndex = 9;
            this.numericUpDownSzukaj.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonWstaw
            // 
            this.buttonWstaw.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonWstaw.Enabled = false;
            this.buttonWstaw.Location = new System.Drawing.Point(12, 479);
            this.buttonWstaw.Name = "buttonWstaw";
            this.buttonWstaw.Size = new System.Drawing.Size(75, 23);
            this.buttonWstaw.TabIndex = 13;
            this.buttonWstaw.Text = "OK";
            this.buttonWstaw.UseVisualStyleBackColor = true;
            this.buttonWstaw.Click += new System.EventHandler(this.buttonWstaw_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(788, 479);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialogBaza
            // 
            this.openFileDialogBaza.FileName = "filename";
            // 
            // FormDtaBaseAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(874, 512);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonWstaw);
            this.Controls.Add(this.groupBoxPodglad);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDtaBaseAccess";
            this.Text = "Ustawienie";
            this.groupBox1.ResumeLayout(false);
            this.groupBoxBaza.ResumeLayout(false);
            this.groupBoxBaza.PerformLayout();
            this.groupBoxUstawieniaBazy.ResumeLayout(false);
            this.groupBoxUstawieniaBazy.PerformLayout();
            this.groupBoxPodglad.ResumeLayout(false);
            this.groupBoxPodglad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzukaj)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtConnectionString;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxPodglad;
        private System.Windows.Forms.DataGridView dataGridViewAccess;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownSzukaj;
        private System.Windows.Forms.Button buttonWstaw;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonPolaczenie;
        private System.Windows.Forms.ComboBox comboBoxTabela;
        private System.Windows.Forms.CheckedListBox checkedListBoxNaglowki;
        private System.Windows.Forms.Button buttonPokazRekord;
        private System.Windows.Forms.ComboBox comboBoxSzukaj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.OpenFileDialog openFileDialogBaza;
        private System.Windows.Forms.Button buttonPlikBazy;
        private System.Windows.Forms.GroupBox groupBoxBaza;
        private System.Windows.Forms.GroupBox groupBoxUstawieniaBazy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxSeparator;
        private System.Windows.Forms.CheckBox checkBoxColumnHeader;
    }
}
