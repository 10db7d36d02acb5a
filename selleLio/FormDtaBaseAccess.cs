/*
 * Configures, for a calling form, where record text comes from: an Access 2010 database, or an
 * Excel workbook or CSV file, all read through OleDb. The user picks a file, connects, chooses a
 * table, a search column and the columns to print, previews one record in the grid, and on OK the
 * settings and that record's values are written into BazaDanych. When editing a saved setup, the
 * constructor rebuilds the same state from the passed DATA_BASE_INFO instead of asking for a file.
 * Every read step rebuilds an OleDb connection string from typBazy, bazaFileExt and the header
 * choice, and each method opens and closes its own connection. A CSV file skips table and column
 * selection, and only its first field is previewed and stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace selleLio
{
    public partial class FormDtaBaseAccess : Form
    {
        /// <summary>
        /// Built from typBazy, the file extension and the header choice. PokazNazwyKolumn and
        /// WyswietlRecord reuse it, so it must be built before they run.
        /// </summary>
        string connStringAccess;
        /// <summary>
        /// Name of the search column. comboBoxSzukaj_SelectedIndexChanged and WyswietlRecord set
        /// it, and BazaDanychInfo saves it as szukajwgKolumny.
        /// </summary>
        string rekordSzukaj;
        /// <summary>
        /// Table currently shown. PokazNazwyKolumn and WyswietlRecord set it, and BazaDanychInfo
        /// saves it as tabelaName.
        /// </summary>
        string tabelaAktywna;
        /// <summary>
        /// Compared against "Access2010" and "Excel" only; any other value takes neither branch
        /// when a connection string is built.
        /// </summary>
        string typBazy;
        /// <summary>
        /// Extension with its leading dot, as Path.GetExtension returns it. The ".csv"/".CSV"
        /// checks decide whether the CSV path runs in each read method.
        /// </summary>
        string bazaFileExt;
        /// <summary>
        /// Next write position in BazaDanych.drukowaneKolumny. BazaDanychInfo increments it and
        /// nothing in this form sets it back to 0.
        /// </summary>
        int numerDrukowanej = 0;
        /// <summary>
        /// The constructor treats 1 as editing a saved setup, and the handlers test for 0 (new
        /// setup). Any other value gets neither behaviour.
        /// </summary>
        int edit;
        /// <summary>
        /// True when the first row holds column names. It selects between lookup by search column
        /// and lookup by row position.
        /// </summary>
        bool headerYesNo;
        /// <summary>
        /// Full path of a CSV file. It is set only on CSV branches and used to split the path into
        /// a directory (Data Source) and a file name (table).
        /// </summary>
        string filename = "";
        /// <summary>
        /// Result of the dialog. BazaDanychInfo and WczytajTrescRekordu fill it when OK is clicked,
        /// and the caller reads it afterwards.
        /// </summary>
        public SharedClass.DATA_BASE_INFO BazaDanych = new SharedClass.DATA_BASE_INFO();
        /// <summary>
        /// bazaType picks the Excel or Access wording and connection rules. With edycja == 1 the
        /// form restores tmpBaza and is ready to preview at once, without the file and connection
        /// steps.
        /// </summary>
        public FormDtaBaseAccess(string bazaType, int edycja, SharedClass.DATA_BASE_INFO tmpBaza)
        {
            // Must run first: the localisation below writes into controls that InitializeComponent
            // creates.
            InitializeComponent();
            groupBoxBaza.Text = SharedClass.LanleTia.LangMessages["chooseABase"];
            label4.Text = SharedClass.LanleTia.LangMessages["baseName"];
            buttonPlikBazy.Text = SharedClass.LanleTia.LangMessages["baseFile"];
            buttonPolaczenie.Text = SharedClass.LanleTia.LangMessages["connection"];

            groupBoxUstawieniaBazy.Text = SharedClass.LanleTia.LangMessages["fieldSetting"];
            label2.Text = SharedClass.LanleTia.LangMessages["fieldSetting"];
            label5.Text = SharedClass.LanleTia.LangMessages["searchByColumn"];
            label6.Text = SharedClass.LanleTia.LangMessages["separator"];

            label1.Text = SharedClass.LanleTia.LangMessages["columnName"];
            checkBoxColumnHeader.Text = SharedClass.LanleTia.LangMessages["columnHeaders"];

            groupBoxPodglad.Text = SharedClass.LanleTia.LangMessages["viewSelectedRecord"];
            buttonPokazRekord.Text= SharedClass.LanleTia.LangMessages["show"];
            buttonWstaw.Text = SharedClass.LanleTia.LangMessages["insert"];
            buttonCancel.Text = SharedClass.LanleTia.LangMessages["cancel"];

            if (bazaType == "Excel")
                groupBox1.Text = SharedClass.LanleTia.LangMessages["configuringAccessToExcelSpreadsheet"];
            else
                groupBox1.Text = SharedClass.LanleTia.LangMessages["settingUpAccessToAccess2010"];

            // Index 0 is the "Brak" item, which BazaDanychInfo maps to an empty separator.
            comboBoxSeparator.SelectedIndex = 0;
            typBazy = bazaType;
            edit = edycja;
            // Edit mode: the table and search combos get only the stored names, so no schema
            // lookup is needed to show them.
            if (edit == 1) {
                BazaDanych = tmpBaza;
                txtConnectionString.Text = BazaDanych.fileName;

                bazaFileExt = Path.GetExtension(BazaDanych.fileName);
                // A CSV file has no tables or columns to choose, so both combos stay empty for it.
                if ((bazaFileExt != ".csv") && (bazaFileExt != ".CSV")) { 
                    comboBoxTabela.Items.Add(BazaDanych.tabelaName);
                    comboBoxTabela.SelectedIndex = 0;
                    comboBoxSzukaj.Items.Add(BazaDanych.szukajwgKolumny);
                    comboBoxSzukaj.SelectedIndex = 0;
                }

                // Inverse of the mapping in BazaDanychInfo; for example "," selects index 3. An
                // unknown stored value leaves index 0.
                switch (BazaDanych.separatorWartosc)
                {
                    case "": comboBoxSeparator.SelectedIndex = 0; break;
                    case " ": comboBoxSeparator.SelectedIndex = 1;break;
                    case ".": comboBoxSeparator.SelectedIndex = 2;break;
                    case ",": comboBoxSeparator.SelectedIndex = 3;break;
                    case "_": comboBoxSeparator.SelectedIndex = 4;break;
                }


                buttonPolaczenie.Enabled = false;
                // The field-settings group is usable only when headers exist; without headers
                // there are no names to choose from.
                if (BazaDanych.headerYesNo) {
                    groupBoxUstawieniaBazy.Enabled = true;
                    checkBoxColumnHeader.Checked = true;
                }
                else { 
                    groupBoxUstawieniaBazy.Enabled = false;
                    checkBoxColumnHeader.Checked = false;
                }
                // The connection string is rebuilt here because PokazNazwyKolumn and
                // WyswietlRecord read connStringAccess and the Connect button is skipped in edit
                // mode.
                if (typBazy == "Access2010")
                {
                    connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text;
                    // Access tables always have named columns, as in buttonPlikBazy_Click.
                    headerYesNo = true;
                }
                else if (typBazy == "Excel")
                {
                    bazaFileExt = Path.GetExtension(BazaDanych.fileName);
                    if (checkBoxColumnHeader.Checked)
                    {
                        if ((bazaFileExt == ".xls") || (bazaFileExt == ".XLS"))
                            connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";"
                                + "Extended Properties='Excel 8.0;HDR=YES;'";
                        if ((bazaFileExt == ".xlsx") || (bazaFileExt == ".XLSX"))
                            connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";"
                                + "Extended Properties='Excel 12.0 Xml;HDR=YES;'";
                        // For the text driver, Data Source is the folder and the file itself is
                        // later queried as a table; FMT=Delimited(,) splits on commas.
                        if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                            filename = txtConnectionString.Text;
                            FileInfo file = new FileInfo(filename);
                            connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.DirectoryName + ";Extended Properties='text;HDR=Yes;FMT=Delimited(,)';";
                        }
                        headerYesNo = true;
                    }
                    else
                    {
                        if ((bazaFileExt == ".xls") || (bazaFileExt == ".XLS"))
                            connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";"
                                + "Extended Properties='Excel 8.0;HDR=NO;'";
                        if ((bazaFileExt == ".xlsx") || (bazaFileExt == ".XLSX"))
                            connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";"
                                + "Extended Properties='Excel 12.0 Xml;HDR=NO;'";
                        if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                            filename = txtConnectionString.Text;
                            FileInfo file = new FileInfo(filename);
                            connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.DirectoryName + "; Extended Properties='text;HDR=NO;FMT=Delimited(,)';"; ;
                            
                        }
                        headerYesNo = false;
                    }
                }
                // Fills the column list and re-checks the stored printed columns; it needs the
                // connection string built just above.
                if ((bazaFileExt != ".csv") && (bazaFileExt != ".CSV"))
                    PokazNazwyKolumn(BazaDanych.tabelaName);
                // buttonWstaw stays disabled until the preview (Pokaż) succeeds, so OK still needs
                // one preview.
                groupBoxPodglad.Enabled = true;
            }
        }
        /// <summary>
        /// Wraps a table or column name in brackets for SQL text, removing any ']' so the name
        /// cannot end the bracket early; "Sheet1$" becomes "[Sheet1$]", "a]b" becomes "[ab]", and
        /// null becomes "[]".
        /// </summary>
        static string NazwaSql(string nazwa)
        {
            return "[" + (nazwa ?? "").Replace("]", "") + "]";
        }
        /// <summary>
        /// Picks the source file. For Access the header choice is forced on, because database
        /// tables always have named columns.
        /// </summary>
        private void buttonPlikBazy_Click(object sender, EventArgs e)
        {
            if (typBazy == "Access2010"){ 
                openFileDialogBaza.Filter = "Access 2010|*.accdb";
                checkBoxColumnHeader.Checked = true;
                checkBoxColumnHeader.Enabled = false;
                headerYesNo = true;
            }
            else
                openFileDialogBaza.Filter = "Excel (*.xls, *.xlsx, *.csv)|*.xls;*.xlsx;*.csv;";

                // A new file clears every list built from the previous one, so no stale table or
                // column names remain.
                if (openFileDialogBaza.ShowDialog() == DialogResult.OK){
                    checkedListBoxNaglowki.Items.Clear();
                    comboBoxTabela.Items.Clear();
                    comboBoxSzukaj.Items.Clear();

                bazaFileExt = Path.GetExtension(openFileDialogBaza.FileName);
                buttonPolaczenie.Enabled = true;
                txtConnectionString.Text = openFileDialogBaza.FileName;
                string extension = Path.GetExtension(openFileDialogBaza.FileName);
                // Default guess for the header box: off for CSV, on for workbooks and databases.
                // The user can still change it before connecting.
                if ((extension == ".csv") || (extension == ".CSV")) {
                    checkBoxColumnHeader.Checked = false;                   
                }
                else {
                    checkBoxColumnHeader.Checked = true;                 
                }
                buttonPolaczenie.Enabled = true;
                // The header box is re-enabled for every file type, but BazaPolaczenie ignores it
                // for Access.
                checkBoxColumnHeader.Enabled = true;

                buttonPokazRekord.Enabled = true;
            }
        }

        /// <summary>
        /// After connecting, the Connect button and header box are disabled, so the header choice
        /// stays fixed until another file is picked.
        /// </summary>
        private void buttonPoloczenie_Click(object sender, EventArgs e)
        {
            checkedListBoxNaglowki.Items.Clear();
            comboBoxTabela.Items.Clear();
            comboBoxSzukaj.Items.Clear();
            BazaPolaczenie();
            buttonPolaczenie.Enabled = false;
            checkBoxColumnHeader.Enabled = false;
        }
        /// <summary>
        /// Builds connStringAccess and sets headerYesNo for Excel, then either tests a CSV
        /// connection or lists the tables of a workbook or database. Selecting the first table
        /// triggers comboBoxTabela_SelectedIndexChanged, which loads that table's columns.
        /// </summary>
        void BazaPolaczenie(){
            OleDbConnection exConn;

            if (typBazy == "Access2010")
                connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text;
            else if (typBazy == "Excel") {
                if (checkBoxColumnHeader.Checked){
                    if ((bazaFileExt == ".xls") || (bazaFileExt == ".XLS"))
                        connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";"
                            + "Extended Properties='Excel 8.0;HDR=YES;'";
                    if ((bazaFileExt == ".xlsx") || (bazaFileExt == ".XLSX"))
                        connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";"
                            + "Extended Properties='Excel 12.0 Xml;HDR=YES;'";
                    if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                        filename = txtConnectionString.Text;
                        FileInfo file = new FileInfo(filename);
                        connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.DirectoryName + "; Extended Properties='text;HDR=Yes;FMT=Delimited(,)';"; ;

                    }
                    headerYesNo = true;
                }
                else {
                    if ((bazaFileExt == ".xls") || (bazaFileExt == ".XLS"))
                        connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";"
                            + "Extended Properties='Excel 8.0;HDR=NO;'";
                    if ((bazaFileExt == ".xlsx") || (bazaFileExt == ".XLSX"))
                        connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";"
                            + "Extended Properties='Excel 12.0 Xml;HDR=NO;'";
                    if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                        filename = txtConnectionString.Text;
                        FileInfo file = new FileInfo(filename);
                        connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.DirectoryName + "; Extended Properties='text;HDR=NO;FMT=Delimited(,)';"; ;

                    }
                    headerYesNo = false;
                }
            } 
            // The CSV check that follows uses bazaFileExt, which buttonPlikBazy_Click set.
            exConn = new OleDbConnection(connStringAccess);
            // For CSV, opening the folder connection is the whole test; there is no table or
            // column list to read.
            if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                FileInfo file = new FileInfo(filename);
                String sql2 = String.Format("SELECT * FROM [{0}]", file.Name);
                OleDbCommand cmdImport2 = new OleDbCommand(sql2, exConn);
                try
                {
                    exConn.Open();
                    exConn.Close();
                    // The field settings stay off for CSV, and the preview is enabled directly.
                    groupBoxUstawieniaBazy.Enabled = false;
                    groupBoxPodglad.Enabled = true;
                    buttonPokazRekord.Enabled = true;
                    return;
                }
                catch
                {
                    MessageBox.Show(SharedClass.LanleTia.LangMessages["langebs_263"]);
                    return;
                }
                finally
                {
                    exConn.Close();
                }
            }
            // Path for Access and Excel: the schema table lists the tables (worksheets for Excel).
            try
            {
                exConn.Open();
                groupBoxUstawieniaBazy.Enabled = false;
                groupBoxPodglad.Enabled = true;
                buttonPokazRekord.Enabled = true;
                // pobieranie listy tabel bazy Acess
                DataTable myTable = exConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                // Only rows whose TABLE_TYPE is exactly "TABLE" are listed; other schema entries
                // are skipped.
                foreach (DataRow myRow in myTable.Rows)
                {
                    string myTableName = myRow["TABLE_NAME"].ToString();
                    if (myRow["TABLE_TYPE"].ToString() == "TABLE")
                    {
                        comboBoxTabela.Items.Add(myTableName);
                    }
                }
                // Fires comboBoxTabela_SelectedIndexChanged, which opens its own connection. With
                // no tables listed this line throws and the catch shows the connection error.
                comboBoxTabela.SelectedIndex = 0;
                exConn.Close();
                // Without headers the column choice stays locked; PokazNazwyKolumn then checks
                // every column.
                if (headerYesNo){
                     groupBoxUstawieniaBazy.Enabled = true;
                }
                else{
                    groupBoxUstawieniaBazy.Enabled = false;
                }
                groupBoxPodglad.Enabled = true;
                 }
            catch
            {
                MessageBox.Show(SharedClass.LanleTia.LangMessages["connectionWithDatabaseCannotBeEstablished"]);
            }
            finally
            {
                exConn.Close();
            }
        }
        /// <summary>
        /// Only a new setup reloads columns when the table changes. In edit mode the columns come
        /// from the constructor.
        /// </summary>
        private void comboBoxTabela_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (edit == 0)
                PokazNazwyKolumn((string)comboBoxTabela.SelectedItem);
        }
        /// <summary>
        /// Reads the field names of the given table and fills the printed-column list. In a new
        /// setup it also fills the search combo; in edit mode it re-checks the columns saved in
        /// drukowaneKolumny.
        /// </summary>
        void PokazNazwyKolumn(string tabel_aktywna)
        {
            tabelaAktywna = tabel_aktywna;
             if (edit == 0)
                comboBoxSzukaj.Items.Clear();
            OleDbConnection exConn;
            exConn = new OleDbConnection(connStringAccess);
            try{
                exConn.Open();
                OleDbDataReader exManyDataReader = null;
                string TempTableName = NazwaSql(tabelaAktywna);
    
                // SELECT * is used only for its schema: the reader is never advanced, and
                // FieldCount and GetName come from the result's metadata.
                OleDbCommand exManyCommand = new OleDbCommand("SELECT * from  " + TempTableName, exConn);
                using ((exManyDataReader = exManyCommand.ExecuteReader()))
                {
                    checkedListBoxNaglowki.Items.Clear();
                    for (int j = 0; j < exManyDataReader.FieldCount; j++)
                    {
                        checkedListBoxNaglowki.Items.Add(exManyDataReader.GetName(j));
                        // With no header row every column is pre-checked, since the user cannot
                        // change the selection.
                        if (headerYesNo == false)
                            checkedListBoxNaglowki.SetItemChecked(j, true);
                        if (edit == 0)
                            comboBoxSzukaj.Items.Add(exManyDataReader.GetName(j));
                        else { 
                            // Edit mode: a column is checked when its name equals a stored name.
                            // The comparison is exact and case-sensitive.
                            for(int k=0; k<BazaDanych.drukowaneKolumny.Length; k++)
                            {
                                if (exManyDataReader.GetName(j) == BazaDanych.drukowaneKolumny[k])
                                    checkedListBoxNaglowki.SetItemChecked(j, true);
                            }
                        }
                    }
                    // Selects the first column as the default search key. If the table has no
                    // fields the combo is empty, this line throws, and the catch shows the error.
                    if (edit == 0)
                        comboBoxSzukaj.SelectedIndex = 0;
                }
                exConn.Close();
            }
            catch{
                MessageBox.Show(SharedClass.LanleTia.LangMessages["connectionWithDatabaseCannotBeEstablished"]);
            }
            finally{
                exConn.Close();
            }
        }
        /// <summary>
        /// Handler for the Pokaż button. CSV bypasses the column check; other sources need at least
        /// one checked column before the preview runs and OK is enabled.
        /// </summary>
        private void buttonUstaw_Click(object sender, EventArgs e)
        {
            if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                WstawRekordDoDataGridView((int)numericUpDownSzukaj.Value);
                buttonWstaw.Enabled = true;
                return;
            }
            int sumaCheck=0;
            for (int i = 0; i < checkedListBoxNaglowki.Items.Count; i++)
                if (checkedListBoxNaglowki.GetItemCheckState(i) == CheckState.Checked)
                    sumaCheck++;
            if (sumaCheck > 0){
                WstawRekordDoDataGridView((int)numericUpDownSzukaj.Value);
                buttonWstaw.Enabled = true;
                return;
            }
            else{
                buttonWstaw.Enabled = false;
                MessageBox.Show(SharedClass.LanleTia.LangMessages["noColumnsMarkes"]);
                return;
            }
        }
        /// <summary>
        /// Builds one grid row with a column per listed field, checked fields in green and the rest
        /// in grey, then asks WyswietlRecord to fill the values.
        /// </summary>
        void WstawRekordDoDataGridView(int numerRekord)
        {
            dataGridViewAccess.Columns.Clear();
            string colName;
            int licznik = 0;
            // A CSV preview has a single unnamed column, because only the first field is stored.
            if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV"))
            {
                colName = "   ";
                dataGridViewAccess.Columns.Add(new DataGridViewColumn()
                {
                    HeaderText = colName,
                    CellTemplate = new DataGridViewTextBoxCell()
                });
                dataGridViewAccess.Rows.Add();
                DataGridViewCellStyle cs1 = new DataGridViewCellStyle();
                cs1.ForeColor = Color.DarkGray;
                cs1.BackColor = Color.LightGray;
                // The grid has no new-row line (AllowUserToAddRows is off), so Rows[0] is the
                // row added above, and the preview writes into it.
                dataGridViewAccess.Rows[0].Cells[licznik].Style = cs1;

                DataGridViewCellStyle cs2 = new DataGridViewCellStyle();
                cs2.ForeColor = Color.Navy;
                cs2.BackColor = Color.LightGreen;
                dataGridViewAccess.Rows[0].Cells[licznik].Style = cs2;
            }
            else {
                // The grid columns follow the same order as the reader fields that filled
                // checkedListBoxNaglowki, so grid column j matches field j when WyswietlRecord
                // writes the values.
                for (int i = 0; i < checkedListBoxNaglowki.Items.Count; i++)
                {
                    colName = checkedListBoxNaglowki.Items[i].ToString();
                    dataGridViewAccess.Columns.Add(new DataGridViewColumn()
                    {
                        HeaderText = colName,
                        CellTemplate = new DataGridViewTextBoxCell()
                    });
                    // The row is added only after the first column exists, because DataGridView
                    // refuses rows while it has no columns; later columns extend the same row.
                    if (i == 0)
                        dataGridViewAccess.Rows.Add();
                    DataGridViewCellStyle cs1 = new DataGridViewCellStyle();
                    cs1.ForeColor = Color.DarkGray;
                    cs1.BackColor = Color.LightGray;
                    dataGridViewAccess.Rows[0].Cells[i].Style = cs1;

                    if (checkedListBoxNaglowki.GetItemCheckState(i) == CheckState.Checked)
                    {
                        DataGridViewCellStyle cs2 = new DataGridViewCellStyle();
                        cs2.ForeColor = Color.Navy;
                        cs2.BackColor = Color.LightGreen;
                        dataGridViewAccess.Rows[0].Cells[i].Style = cs2;
                    }
                }
            }
            // Runs after the columns and row exist, since WyswietlRecord writes into Rows[0].
            WyswietlRecord(numerRekord);
        }
        /// <summary>
        /// Shows record numerRekord in the grid's single row. For CSV and header-less sources it is
        /// a 1-based row position; with headers it is the value looked up in the search column.
        /// </summary>
        void WyswietlRecord(int numerRekord)
        {
            int licznik = 1;
            bool czyZnaleziono=false;
            OleDbConnection exConn;
            exConn = new OleDbConnection(connStringAccess);
            // The CSV rows are counted from 1 as they are read; for example, a value of 3 stops on
            // the third row the reader returns.
            if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                FileInfo file = new FileInfo(filename);
                String sql2 = String.Format("SELECT * FROM [{0}]", file.Name);
                OleDbCommand cmdImport2 = new OleDbCommand(sql2, exConn);
                try
                {
                    exConn.Open();

                    using (OleDbDataReader reader2 = cmdImport2.ExecuteReader())
                    {
                        while (reader2.Read())
                        {
                            // The number comes from numericUpDownSzukaj, not from numerRekord; the
                            // designer keeps it between 1 and 99999.
                            if ((int)numericUpDownSzukaj.Value == licznik) {
                                // The grid has one column, for the first field, the only one stored.
                                for (int x = 0; x < dataGridViewAccess.Columns.Count; x++)
                                {
                                    dataGridViewAccess.Rows[0].Cells[x].Value = reader2[x].ToString();
                                }
                                czyZnaleziono = true;
                                break;
                            }
                            licznik++;
                        }
                    }
                    // Asking for more rows than the file has leaves the "???" marker in the cell.
                    if (!czyZnaleziono) {
                        MessageBox.Show(SharedClass.LanleTia.LangMessage[317], SharedClass.LanleTia.LangMessage[0], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dataGridViewAccess.Rows[0].Cells[0].Value = "???";
                    }
                    exConn.Close();
                    return;
                }
                catch
                {
                    MessageBox.Show(SharedClass.LanleTia.LangMessages["connectionWithDatabaseCannotBeEstablished"]);
                    return;
                }
                finally
                {
                    exConn.Close();
                }
            }
            try
            {
                exConn.Open();

                OleDbDataReader exManyDataReader = null;
                OleDbCommand exManyCommand = new OleDbCommand();

                // The table and search column are read fresh from the combos, so the preview
                // reflects their current selection.
                rekordSzukaj = (string)comboBoxSzukaj.SelectedItem;
                tabelaAktywna = (string)comboBoxTabela.SelectedItem;
               string TempTableName = NazwaSql(tabelaAktywna);
  
                if (headerYesNo)
                {
                    rekordSzukaj = (string)comboBoxSzukaj.SelectedItem;
                    // The record number is the only parameter; OleDb binds parameters by position,
                    // so it fills the one placeholder. For example, with search column ID and
                    // value 5, the query returns the rows where ID equals 5.
                    exManyCommand.CommandText = "SELECT ALL * FROM " + TempTableName + " WHERE " + NazwaSql(rekordSzukaj) + "= [pID]";
                    exManyCommand.Connection = exConn;
                    exManyCommand.Parameters.AddWithValue("pID", (int)numericUpDownSzukaj.Value);

                    using ((exManyDataReader = exManyCommand.ExecuteReader()))
                    {
                        // Each matching row overwrites the same cells, so when several rows match
                        // the last one is shown.
                        while (exManyDataReader.Read())
                            for (int j = 0; j < exManyDataReader.FieldCount; j++){
                                dataGridViewAccess.Rows[0].Cells[j].Value = exManyDataReader[j].ToString();
                         }
                    }
                }
                else { 
                    // Without headers the whole sheet is loaded and the record is picked by
                    // position.
                    exManyCommand.CommandText = "SELECT ALL * FROM " + TempTableName;
                    exManyCommand.Connection = exConn;
                    DataTable myDataTable = new DataTable();
                    // The control's minimum of 1 makes this index at least 0; a value of 1 gives
                    // row 0.
                    int indeksWiersza = (int)numericUpDownSzukaj.Value - 1;
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter())
                    {
                        dataAdapter.SelectCommand = exManyCommand;
                        dataAdapter.Fill(myDataTable);
                        string tmpstring;
                        if (indeksWiersza >= myDataTable.Rows.Count)
                        {
                            MessageBox.Show(SharedClass.LanleTia.LangMessage[317] + "(" + myDataTable.Rows.Count.ToString() + ") ", SharedClass.LanleTia.LangMessage[0], MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tmpstring = "???";
                        }
                        else
                        {
                            // "F1" is the name the provider gives the first column when HDR=NO, so
                            // only that value is shown.
                            tmpstring = myDataTable.Rows[indeksWiersza]["F1"].ToString();
                        }
                        dataGridViewAccess.Rows[0].Cells[0].Value = tmpstring;
                    }
                }
                exConn.Close();
            }
            catch
            {
                MessageBox.Show(SharedClass.LanleTia.LangMessages["connectionWithDatabaseCannotBeEstablished"]);
            }
            finally
            {
                exConn.Close();
            }
        }
        /// <summary>
        /// Keeps rekordSzukaj in step with the combo so BazaDanychInfo saves the current choice.
        /// </summary>
        private void comboBoxSzukaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            rekordSzukaj = (string)comboBoxSzukaj.SelectedItem;
        }
        /// <summary>
        /// buttonWstaw has DialogResult.OK, so the form closes after this handler runs.
        /// BazaDanychInfo must run first, because WczytajTrescRekordu reads its settings back from
        /// BazaDanych.
        /// </summary>
        private void buttonWstaw_Click(object sender, EventArgs e)
        {
            int rekordNumer = (int)numericUpDownSzukaj.Value;
            BazaDanychInfo();
            WczytajTrescRekordu(rekordNumer,out BazaDanych.trescRecord);
        }
        /// <summary>
        /// Copies the form's choices into BazaDanych: file, type, table, search column, header
        /// flag, the checked column names in list order, and the separator.
        /// </summary>
        void BazaDanychInfo(){
            int i = 0;
            BazaDanych.fileName = txtConnectionString.Text;
            BazaDanych.typBazy = typBazy;
            BazaDanych.tabelaName = tabelaAktywna;
            BazaDanych.szukajwgKolumny = rekordSzukaj;
            BazaDanych.headerYesNo = headerYesNo;

            // Checked names are written in place, so drukowaneKolumny is first given a slot for
            // each listed column.
            Array.Resize(ref BazaDanych.drukowaneKolumny, checkedListBoxNaglowki.Items.Count);
            for (i = 0; i < checkedListBoxNaglowki.Items.Count; i++)
                    if (checkedListBoxNaglowki.GetItemCheckState(i) == CheckState.Checked)
                        BazaDanych.drukowaneKolumny[numerDrukowanej++] = checkedListBoxNaglowki.Items[i].ToString();
            // Resized to the number of checked columns, so no name from an earlier edit stays.
            Array.Resize(ref BazaDanych.drukowaneKolumny, numerDrukowanej);
            // hasloName and numerPodtekstu get fixed values here; nothing else in this form sets
            // them.
            BazaDanych.hasloName = "brak";
            BazaDanych.numerPodtekstu = 1;
            string tmpSeparator = "";
                    // The combo is editable, so typed text leaves SelectedIndex at -1, which
                    // matches no case and gives an empty separator.
                    switch (comboBoxSeparator.SelectedIndex)
                    {
                        case 0: tmpSeparator = ""; break;
                        case 1: tmpSeparator = " "; break;
                        case 2: tmpSeparator = "."; break;
                        case 3: tmpSeparator = ","; break;
                        case 4: tmpSeparator = "_"; break;
                    }
                    BazaDanych.separatorWartosc = tmpSeparator;
        }
        //------------------------------------------------------------------------------------
        //      odczyt bazy
        //------------------------------------------------------------------------------------
        public bool WczytajTrescRekordu(int rekordNumer, out string[] trescRekord)
        {
            // i counts the values stored; it decides the final array length and the return value,
            // which is true only when at least one value was found.
            int i = 0;
            // This local hides the field, so the string built here does not change the connection
            // used by the preview methods.
            string connStringAccess="";
            // Room for at most 1000 values; a record with more printed values throws, and the
            // catch reports it and returns false.
            trescRekord = new string[1000];
            string extension = Path.GetExtension(BazaDanych.fileName);

            // Access uses the saved BazaDanych.fileName, while the Excel branches use the text box
            // and bazaFileExt; both come from the same selection after BazaDanychInfo.
            if (BazaDanych.typBazy == "Access2010")
                connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + BazaDanych.fileName;
            else if (BazaDanych.typBazy == "Excel"){
                if (headerYesNo){
                    if (checkBoxColumnHeader.Checked){ 
                        if ((bazaFileExt == ".xls") || (bazaFileExt == ".XLS"))
                            connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";"
                                + "Extended Properties='Excel 8.0;HDR=Yes;'";
                        if ((bazaFileExt == ".xlsx") || (bazaFileExt == ".XLSX"))
                            connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";"
                                + "Extended Properties='Excel 12.0 Xml;HDR=Yes;'";
                        if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                            filename = txtConnectionString.Text;
                            FileInfo file = new FileInfo(filename);
                            connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.DirectoryName + "; Extended Properties='text;HDR=Yes;FMT=Delimited(,)';";
                        }
                    }
                    else if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                            filename = txtConnectionString.Text;
                            FileInfo file = new FileInfo(filename);
                            connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.DirectoryName + "; Extended Properties='text;HDR=NO;FMT=Delimited(,)';"; ;
                    }
                }
                else { 
                    if ((bazaFileExt == ".xls") || (bazaFileExt == ".XLS"))
                        connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";"
                            + "Extended Properties='Excel 8.0;HDR=NO;'";
                    if ((bazaFileExt == ".xlsx") || (bazaFileExt == ".XLSX"))
                        connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";"
                            + "Extended Properties='Excel 12.0 Xml;HDR=NO;'";
                    if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                            filename = txtConnectionString.Text;
                            FileInfo file = new FileInfo(filename);
                        connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.DirectoryName + "; Extended Properties='text;HDR=NO;FMT=Delimited(,)';"; ;
                        }
                }
            }
            OleDbConnection exConn;
            exConn = new OleDbConnection(connStringAccess);
            // For CSV only the first field of one row is stored, taken by position from
            // numericUpDownSzukaj.
            if ((bazaFileExt == ".csv") || (bazaFileExt == ".CSV")) {
                FileInfo file = new FileInfo(filename);
                String sql2 = "SELECT * FROM [" + file.Name + "]";
                OleDbCommand cmdImport2 = new OleDbCommand(sql2, exConn);
                try
                {
                    exConn.Open();
                    DataTable myDataTable = new DataTable();
                    int indeksWiersza = (int)numericUpDownSzukaj.Value-1;
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter())
                    {

                        dataAdapter.SelectCommand = cmdImport2;
                        dataAdapter.Fill(myDataTable);
                        // A row number past the end throws here; the catch shows the connection
                        // message and returns false.
                        string tmpstring = myDataTable.Rows[indeksWiersza][0].ToString();
                        trescRekord[i++] = tmpstring;

                    }
                    exConn.Close();
                    // Trims BazaDanych.trescRecord, not the out argument; the two are the same
                    // array only when the caller passes that field, as buttonWstaw_Click does.
                    Array.Resize(ref BazaDanych.trescRecord, i);
                    if (i == 0) return false;
                    return true;
                }
                catch
                {
                    MessageBox.Show(SharedClass.LanleTia.LangMessages["connectionWithDatabaseCannotBeEstablished"]);
                    Array.Resize(ref BazaDanych.trescRecord, i);
                    return false;
                }
                finally
                {
                    exConn.Close();
                }
            }
            try
            {
                exConn.Open();

                    OleDbDataReader exManyDataReader = null;
                    OleDbCommand exManyCommand = new OleDbCommand();

                    // From here the saved settings (table, search column, printed columns) drive
                    // the query instead of the combos.
                    string rekordSzukaj = BazaDanych.szukajwgKolumny;
                    string tabName = NazwaSql(BazaDanych.tabelaName);
                    if (headerYesNo)
                    {
                        exManyCommand.CommandText = "SELECT ALL * FROM " + tabName + " WHERE " + NazwaSql(rekordSzukaj) + "= [pID]";
                        exManyCommand.Connection = exConn;
                        exManyCommand.Parameters.AddWithValue("pID", rekordNumer);
                        using ((exManyDataReader = exManyCommand.ExecuteReader()))
                        {
                            // Values are stored in the table's field order, not in the order of
                            // drukowaneKolumny; for example, fields A, B, C with saved columns {C,
                            // A} give [A value, C value]. Every matching row adds its values.
                            while (exManyDataReader.Read())
                                for (int j = 0; j < exManyDataReader.FieldCount; j++)
                                    for (int k = 0; k < BazaDanych.drukowaneKolumny.Length; k++)
                                    {
                                        if (BazaDanych.drukowaneKolumny[k] == exManyDataReader.GetName(j))
                                        {
                                            trescRekord[i++] = exManyDataReader[j].ToString();
                                        }

                                    }
                        }
                    }
                    else
                    {
                        // Without headers the row is chosen by its position in the sheet, from
                        // numericUpDownSzukaj rather than from rekordNumer.
                        exManyCommand.CommandText = "SELECT ALL * FROM " + tabName;
                        exManyCommand.Connection = exConn;
                        DataTable myDataTable = new DataTable();
                        int indeksWiersza = (int)numericUpDownSzukaj.Value - 1;
                        using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter())
                        {
                            dataAdapter.SelectCommand = exManyCommand;
                            dataAdapter.Fill(myDataTable);
                            // Reads only the provider's first column "F1"; an out-of-range row
                            // throws and ends in the catch below.
                            string tmpstring = myDataTable.Rows[indeksWiersza]["F1"].ToString();
                            trescRekord[i++] = tmpstring;

                        }
                    }
                    exConn.Close();
                    Array.Resize(ref BazaDanych.trescRecord, i);
                    // A lookup that matched no rows stores nothing, so the method returns false
                    // and trescRecord ends up empty.
                    if (i == 0) return false;
                    return true;
            }
            catch
            {
                MessageBox.Show(SharedClass.LanleTia.LangMessages["connectionWithDatabaseCannotBeEstablished"]);
                Array.Resize(ref BazaDanych.trescRecord, i);
                return false;
            }
            finally
            {
                exConn.Close();
            }
        }
    }
}
