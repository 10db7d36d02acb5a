/*
 * A modal dialog that loads saved data-source descriptions (Access .accdb, Excel .xls/.xlsx and
 * CSV) from a .bda file in the temp folder, lists them, and lets the user pick a start record, an
 * end record and a rekordPrzeladowanie count. The constructor deserializes the file and builds the
 * preview connection string from entry 0 alone. Load caps the three numeric boxes when that entry
 * has no header row, then lists every source in dataGridViewRSpec. The Pokaż button (buttonUstaw)
 * reads the table's column names and one record into the preview grid. The OK button copies the
 * numeric values into the public fields. The two public WczytajTrescRekordu methods read one
 * record's values into a source's trescRecord, and they share the filename field within a single
 * CSV call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SharedClass
{
    public class FormBazaPrint : Form
    {
        /// <summary>
        /// Starts as an empty array in BazaDanychReadFileTmpBase, so it is empty rather than null
        /// when no .bda file exists. Entry 0 alone supplies the preview connection, the header flag
        /// tested in Load and the printed-column names matched in buttonUstaw_Click.
        /// </summary>
        private DATA_BASE_INFO[] bazaDanych;
        /// <summary>
        /// Written by the CSV branches of both record readers and read back a few lines later in
        /// the same call to build the FROM [file.csv] query.
        /// </summary>
        private String filename = "";
        private String typBazy;
        private String bazaFileExt;
        /// <summary>
        /// Column whose value must equal the requested record number in the header-row (HDR=YES)
        /// preview query.
        /// </summary>
        private String kolumnaSzukaj;
        /// <summary>
        /// Preview connection string built once in the constructor from entry 0. It stays null when
        /// no file was found or the extension is unsupported, and in those cases the preview group
        /// is never enabled.
        /// </summary>
        private String connStringAccess;
        private bool headerYesNo;               // HDR=YES/NO (Excel)
        /// <summary>
        /// Public record settings. They are seeded by the constructor, pushed into the numeric
        /// boxes in Load and copied back from them when button2 (OK) is clicked. A
        /// rekordPrzeladowanie of 0 disables the end-record box.
        /// </summary>
        public int rekordPoczotkowy = 1;
        public int rekordKoncowy = 1;
        public int rekordPrzeladowanie;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBoxPodglad;
        private System.Windows.Forms.DataGridView dataGridViewAccess;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownSzukaj;
        private System.Windows.Forms.Button buttonUstaw;
        private System.Windows.Forms.GroupBox groupBoxBaza;
        private System.Windows.Forms.TextBox txtConnectionString;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxBazaDrukuj;
        private System.Windows.Forms.NumericUpDown numericUpDownRekPowt;
        private System.Windows.Forms.NumericUpDown numericUpDownRekKonc;
        private System.Windows.Forms.NumericUpDown numericUpDownRekPocz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox checkedListBoxNaglowki;
        private System.Windows.Forms.DataGridView dataGridViewRSpec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTabelaName;

        /// <summary>
        /// Stores the record settings before building the controls so that Load can apply them
        /// later, and localizes the captions from LanleTia.LangMessage. It then loads the .bda file
        /// named printTextName. Deserialization exceptions propagate out of the constructor.
        /// </summary>
        public FormBazaPrint(String printTextName, int rekPoczatkowy, int rekKoncowy, int rekPrzeladowanie)
        {
            rekordPoczotkowy = rekPoczatkowy;
            rekordKoncowy = rekKoncowy;
            rekordPrzeladowanie = rekPrzeladowanie;

            InitializeComponent();
            groupBoxBaza.Text       = LanleTia.LangMessage[308];
            groupBoxBazaDrukuj.Text = LanleTia.LangMessage[309];
            label1.Text = LanleTia.LangMessage[310];
            label2.Text = LanleTia.LangMessage[311];
            label5.Text = LanleTia.LangMessage[312];
            button2.Text = LanleTia.LangMessage[102];     // Drukuj
            button3.Text = LanleTia.LangMessage[270];

            // When the file is missing, the text boxes, kolumnaSzukaj and connStringAccess stay
            // unset and groupBoxPodglad stays disabled.
            if (BazaDanychReadFileTmpBase(printTextName))
            {
                txtConnectionString.Text    = bazaDanych[0].fileName; 
                textBoxTabelaName.Text      = bazaDanych[0].tabelaName;
                bazaFileExt = System.IO.Path.GetExtension(bazaDanych[0].fileName);
                kolumnaSzukaj = bazaDanych[0].szukajwgKolumny;
                headerYesNo   = bazaDanych[0].headerYesNo;
                // Extension matching is case-sensitive and accepts only the spellings listed. For
                // dir\a.xlsx with headerYesNo true the result is the ACE 12.0 provider with 'Excel
                // 12.0 Xml;HDR=YES;'. Mixed case such as ".Xlsx", a .csv file or any other
                // extension reaches default, which returns from the constructor before the preview
                // group is enabled.
                switch (bazaFileExt)
                {
                    case ".xls":        // 97-2003
                    case ".XLS":        // 97-2003
                        typBazy = "Excel";
                        if (bazaFileExt == ".xls" || bazaFileExt == ".XLS") // 97-2003
                        {
                            // [!HDR] - znacznik informacji o nagłówku
                            // YES – pierwszy wiersz w każdej kolumnie jest nagłówkiem (wartość domyślna).
                            // NO określa, że nagłówka nie ma i trzeba używać domyślnych nazw kolumn.
                            if (headerYesNo)
                            {
                                connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";Extended Properties='Excel 8.0;HDR=YES;'";
                            }
                            else
                            {
                                connStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtConnectionString.Text + ";Extended Properties='Excel 8.0;HDR=NO;'";
                            }
                        }
                        break;
                    case ".xlsx":       // 2007+
                    case ".XLSX":       // 2007+
                        typBazy = "Excel";                  // 2007+
                        if (bazaFileExt == ".xlsx" || bazaFileExt == ".XLSX") // 2007+
                        {
                            if (headerYesNo)
                            {
                                connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";Extended Properties='Excel 12.0 Xml;HDR=YES;'";
                            }
                            else
                            {
                                connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text + ";Extended Properties='Excel 12.0 Xml;HDR=NO;'";
                            }
                        }
                        break;
                    // An .accdb source gets no HDR setting, but headerYesNo still decides which
                    // query form WyswietlRecord uses for it.
                    case ".accdb":
                        typBazy = "Access2010";
                        connStringAccess = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtConnectionString.Text;
                        break;
                    default:
                        return;
                }
                // This is the only place that enables the preview controls, so buttonUstaw_Click
                // can rely on bazaDanych[0] and connStringAccess being set.
                groupBoxPodglad.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor has filled bazaDanych. It caps
        /// the record boxes, applies the stored settings and lists each source with its current
        /// trescRecord.
        /// </summary>
        private void FormBazaPrint_Load(object sender, EventArgs e)
        {
            String naglowek;
            int w;

            // With no sources (no .bda file) nothing is capped. The first entry's header flag
            // decides for all sources.
            if (bazaDanych.Length > 0 && !bazaDanych[0].headerYesNo)
            {
                DataTable tmpDatatable = new DataTable();
                int minimalnyZakresRekords = Int32.MaxValue;
                int rowCount;
                // Each source is read into a fresh DataTable so that its Rows.Count counts that
                // source alone, and the smallest count wins. Example: sources of 120 and 80 rows
                // cap all three boxes at 80. Because Length > 0 the loop runs at least once, so
                // Int32.MaxValue is always replaced. A source whose connection cannot be opened
                // adds no rows, which makes the cap 0.
                for (int n = 0; n < bazaDanych.Length; n++)
                {
                    if (tmpDatatable != null)
                    {
                        tmpDatatable.Clear();
                    }
                    DATA_BASE_INFO d_b_i = bazaDanych[n];
                    DataTable tmpDatatable1 = new DataTable();
                    // Record 1 is requested only to get the source's rows into tmpDatatable1. The
                    // call also shows a message when the source has no rows at all.
                    WczytajTrescRekorduNoHeader(1, ref d_b_i, ref tmpDatatable1);
                    tmpDatatable = tmpDatatable1; 
                    rowCount = tmpDatatable.Rows.Count;
                    if (rowCount < minimalnyZakresRekords)
                    {
                        minimalnyZakresRekords = rowCount;
                    }
                }
                numericUpDownRekPocz.Maximum = minimalnyZakresRekords;
                numericUpDownRekKonc.Maximum = minimalnyZakresRekords;
                numericUpDownRekPowt.Maximum = minimalnyZakresRekords;
            }
            // These assignments run after the caps are set. The start box is set before the end
            // box so that numericUpDownRekKonc_ValueChanged compares against the new start and
            // lifts the end to it if the end is lower.
            numericUpDownRekPocz.Value = rekordPoczotkowy; 
            numericUpDownRekKonc.Value = rekordKoncowy;
            numericUpDownRekPowt.Value = rekordPrzeladowanie;

            // Repeated here because numericUpDownRekPowt_ValueChanged does not run when the stored
            // value equals the box's current value.
            if (rekordPrzeladowanie == 0)
            {
                numericUpDownRekKonc.Enabled = false;
            }
            else
            {
                numericUpDownRekKonc.Enabled = true;
            }
            // The four columns are rebuilt on every load: file name, database type, table name,
            // and the concatenated trescRecord values.
            dataGridViewRSpec.Columns.Clear();
            naglowek = LanleTia.LangMessage[313];  // Nazwa bazy
            dataGridViewRSpec.Columns.Add(new DataGridViewColumn { HeaderText = naglowek, CellTemplate = new DataGridViewTextBoxCell() });
            naglowek = LanleTia.LangMessage[314];  // Typ bazy
            dataGridViewRSpec.Columns.Add(new DataGridViewColumn { HeaderText = naglowek, CellTemplate = new DataGridViewTextBoxCell() });
            naglowek = LanleTia.LangMessage[315];  // Nazwa tabeli
            dataGridViewRSpec.Columns.Add(new DataGridViewColumn { HeaderText = naglowek, CellTemplate = new DataGridViewTextBoxCell() });
            naglowek = LanleTia.LangMessage[316];  // Dane
            dataGridViewRSpec.Columns.Add(new DataGridViewColumn { HeaderText = naglowek, CellTemplate = new DataGridViewTextBoxCell() });
            for (int n = 0; n < bazaDanych.Length; n++)
            {
                // The grid's placeholder row for new entries, which exists once columns are added,
                // is cloned so each new row carries exactly the four cells of the columns above
                // and no values (Mono's Clone copies values).
                DataGridViewRow dataGridViewRow = (DataGridViewRow)dataGridViewRSpec.Rows[dataGridViewRSpec.NewRowIndex].Clone();
                dataGridViewRow.Cells[0].Value = bazaDanych[n].fileName;
                dataGridViewRow.Cells[1].Value = bazaDanych[n].typBazy;
                dataGridViewRow.Cells[2].Value = bazaDanych[n].tabelaName;
                // Values are joined with no separator, so a trescRecord of {"A","B"} shows as AB.
                // A null cell value plus a string gives just that string.
                for (w = 0; w < bazaDanych[n].trescRecord.Length; w++)
                {
                    dataGridViewRow.Cells[3].Value += bazaDanych[n].trescRecord[w];
                }
                dataGridViewRSpec.Rows.Add(dataGridViewRow);
            }
            dataGridViewRSpec.Columns[0].Width = 250;  // Nazwa bazy
            dataGridViewRSpec.Columns[3].Width = 200;  // Dane
        }

        /// <summary>
        /// Reads the .bda file where the editor writes it (temp folder\PririMex\TmpBase).
        /// Deserialization exceptions pass to the caller.
        /// </summary>
        public bool BazaDanychReadFileTmpBase(String fileName)
        {
            // Reset first, so a missing file leaves an empty array that Load's Length checks and
            // loops handle.
            bazaDanych = new DATA_BASE_INFO[0];

            String tmpPath = System.IO.Path.GetTempPath();
            // The path is the temp folder followed by PririMex\TmpBase\, then fileName as given,
            // then .bda.
            tmpPath = tmpPath + @"\PririMex\TmpBase\" + fileName + ".bda";

            if (System.IO.File.Exists(tmpPath))
            {
                System.IO.Stream openFileStream = System.IO.File.OpenRead(tmpPath);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // Every type named in the stream goes through BazaDanychBinder. A file that names
                // any other type fails with SerializationException instead of that type being
                // constructed.
                deserializer.Binder = new BazaDanychBinder();
                try
                {
                    bazaDanych = (DATA_BASE_INFO[])deserializer.Deserialize(openFileStream);
                }
                finally
                {
                    // The stream is closed even when deserialization throws. The exception still
                    // reaches the caller, so true is returned only after a successful read.
                    openFileStream.Close();
                }
                return true;
            }
            return false;
        }

        // Dopuszcza przy odczycie tylko typy opisu bazy danych i typy proste
        private sealed class BazaDanychBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Resolves the serialized assembly-qualified name without throwing. An unresolvable
            /// name (null) and a resolved but disallowed type both end in the same exception, which
            /// aborts Deserialize.
            /// </summary>
            public override Type BindToType(String assemblyName, String typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && DozwolonyTyp(type))
                {
                    return type;
                }
                throw new System.Runtime.Serialization.SerializationException("Niedozwolony typ: " + typeName);
            }

            /// <summary>
            /// Array types are unwrapped to their element type first, so DATA_BASE_INFO[] and
            /// string[][] pass. A framework collection such as List&lt;string&gt; is rejected: it
            /// is neither primitive nor an enum, is not one of the three listed types, and does not
            /// live in DATA_BASE_INFO's assembly.
            /// </summary>
            private static bool DozwolonyTyp(Type type)
            {
                while (type.IsArray)
                {
                    type = type.GetElementType();
                }
                return type.Assembly == typeof(DATA_BASE_INFO).Assembly
                    || type.IsPrimitive
                    || type.IsEnum
                    || type == typeof(String)
                    || type == typeof(Decimal)
                    || type == typeof(DateTime);
            }
        }

        // Nazwa tabeli lub kolumny w nawiasach kwadratowych, bez znaków, które mogłyby ją zamknąć
        private static String NazwaWNawiasach(String nazwa)
        {
            // Null becomes an empty name, giving "[]". Brackets are removed rather than escaped:
            // "Sheet1$" becomes "[Sheet1$]" and "a]b" becomes "[ab]".
            if (nazwa == null)
            {
                nazwa = "";
            }
            return "[" + nazwa.Replace("[", "").Replace("]", "") + "]";
        }

        /// <summary>
        /// The order matters here. BazaPolaczenie fills the column list, the grid gets one column
        /// per field, and WyswietlRecord then fills Rows[0]. Name matching against drukowaneKolumny
        /// is exact and case-sensitive, and items checked on an earlier click stay checked.
        /// </summary>
        private void buttonUstaw_Click(object sender, EventArgs e)
        {
            String nazwaKolumny;

            // Zostanie połaczenie z bazą i wczytane zostaną nazwy kolumn
            BazaPolaczenie();

            // Clearing first lets a second click rebuild the grid for the current column list
            // instead of appending to it.
            dataGridViewAccess.Columns.Clear();

            for (int n = 0; n < checkedListBoxNaglowki.Items.Count; n++)
            {
                // Zaznaczenie drukowanych kolumn
                nazwaKolumny = checkedListBoxNaglowki.Items[n].ToString();
                for (int m = 0; m < bazaDanych[0].drukowaneKolumny.Length; m++)
                {
                    if (bazaDanych[0].drukowaneKolumny[m] == nazwaKolumny)
                    {
                        checkedListBoxNaglowki.SetItemChecked(n, true);
                    }
                }

                // Dodatie kolumn i ich nazw
                dataGridViewAccess.Columns.Add(new DataGridViewColumn { HeaderText = nazwaKolumny, CellTemplate = new DataGridViewTextBoxCell() });
                // DataGridView refuses Rows.Add while it has no columns, so the single preview row
                // is added right after the first column exists. Later columns extend that same
                // row.
                if (n == 0)
                {
                    dataGridViewAccess.Rows.Add();
                }
                // Every cell gets the gray style first. Checked columns then switch to navy on
                // green, so the row's colors show which headers are checked.
                DataGridViewCellStyle drukowaneKolumnaStyleCell = new DataGridViewCellStyle();
                drukowaneKolumnaStyleCell.ForeColor = System.Drawing.Color.DarkGray;
                drukowaneKolumnaStyleCell.BackColor = System.Drawing.Color.LightGray;
                dataGridViewAccess.Rows[0].Cells[n].Style = drukowaneKolumnaStyleCell;
                // Oznaczenie wybranych kolumn 
                if (checkedListBoxNaglowki.GetItemCheckState(n) == CheckState.Checked)
                {
                    DataGridViewCellStyle drukowaneKolumnaStyleCell1 = new DataGridViewCellStyle();
                    drukowaneKolumnaStyleCell1.ForeColor = System.Drawing.Color.Navy;
                    drukowaneKolumnaStyleCell1.BackColor = System.Drawing.Color.LightGreen;
                    dataGridViewAccess.Rows[0].Cells[n].Style = drukowaneKolumnaStyleCell1;
                }
            }

            // Loads the chosen record into Rows[0]. Its cell count equals the columns just added,
            // which matches the table's field count from BazaPolaczenie.
            WyswietlRecord((int)numericUpDownSzukaj.Value);

            button2.Enabled = true;
            
        }

        //Wyswietla pobrane wartości
        private void WyswietlRecord(int numerRekord)
        {
            // Opens its own connection on connStringAccess for each call and writes into
            // dataGridViewAccess.Rows[0]. That row must already have one cell per field. Any
            // exception (connection, SQL or a missing row) ends in the same message box.
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connStringAccess))
            {
                try
                {
                    conn.Open();

                    System.Data.OleDb.OleDbDataReader read = null;
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

                    // The table name comes from the read-only box filled from entry 0 and is
                    // bracketed into the SQL text. Only the search value is passed as a parameter.
                    String tabelaName = NazwaWNawiasach(textBoxTabelaName.Text);
                    if (headerYesNo)
                    {
                        // Jeżeli HDR to odczytuje pierwszy wiersz
                        cmd.CommandText = "SELECT ALL * FROM " + tabelaName + " WHERE " + NazwaWNawiasach(kolumnaSzukaj) + "= [pID]";
                        cmd.Connection = conn;
                        // [pID] names no column, so Jet/ACE treats it as a parameter, and OLE DB
                        // binds parameters by position, so this one value fills it. The value is
                        // read from numericUpDownSzukaj, not from numerRekord, although
                        // buttonUstaw passes the same number.
                        cmd.Parameters.AddWithValue("pID", (int)numericUpDownSzukaj.Value);
                        using (read = cmd.ExecuteReader())
                        {
                            int recordsAffected = read.RecordsAffected;
                            int fieldCount = read.VisibleFieldCount;

                            // Each matching row overwrites the previous one, so with duplicate
                            // keys the last row read is shown. When nothing matches, the freshly
                            // built cells stay empty.
                            while (read.Read())
                            {
                                for (int i = 0; i < read.FieldCount; i++)
                                {
                                    dataGridViewAccess.Rows[0].Cells[i].Value = read[i].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Jeżeli NO, to nie odczytuje pierwszego wiersza
                        cmd.CommandText = "SELECT ALL * FROM " + tabelaName;
                        cmd.Connection = conn;
                        DataTable Tabela = new DataTable();
                        // Record numbers are 1-based, so record 3 is Tabela.Rows[2]. With HDR=NO
                        // the provider names the columns F1, F2 and so on, so only the first
                        // column is shown. A number past the last row throws and ends in the
                        // catch.
                        int zakres_rekordow = numerRekord - 1;
                        using (System.Data.OleDb.OleDbDataAdapter sda = new System.Data.OleDb.OleDbDataAdapter())
                        {
                            sda.SelectCommand = cmd;
                            sda.Fill(Tabela);
                            String tresc = Tabela.Rows[zakres_rekordow]["F1"].ToString();
                            dataGridViewAccess.Rows[0].Cells[0].Value = tresc;
                        }
                    }
                    conn.Close();
                }
                catch
                {
                    MessageBox.Show("Can not open connection ! ");
                }
            }
        }

        /// <summary>
        /// Reads only the schema: SELECT * runs, and each field name goes into
        /// checkedListBoxNaglowki in table order without any rows being read. If the connection
        /// fails the list keeps its earlier items, because Clear runs only after the reader has
        /// opened.
        /// </summary>
        private void BazaPolaczenie()
        {
            String tabelaName = textBoxTabelaName.Text;
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connStringAccess))
            {
                try
                {
                    conn.Open();
                    System.Data.OleDb.OleDbDataReader read = null;
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT * from  " + NazwaWNawiasach(tabelaName), conn);
                    using (read = cmd.ExecuteReader())
                    {
                        int recordsAffected = read.RecordsAffected;
                        int fieldCount = read.VisibleFieldCount;
                        checkedListBoxNaglowki.Items.Clear();
                        for (int i = 0; i < read.FieldCount; i++)
                        {
                            checkedListBoxNaglowki.Items.Add(read.GetName(i));
                        }
                    }
                    conn.Close();
                }
                catch
                {
                    MessageBox.Show("Can not open connection (Table) ! ");
                }
            }
        }

        // Odczytuje zawartość pola 
        public bool WczytajTrescRekordu(int rekordNumer, ref DATA_BASE_INFO baza_danych)
        {
            String connString = "";
            int licznik = 0;
            String ext = System.IO.Path.GetExtension(baza_danych.fileName);

            // An unknown typBazy, or an Excel entry with none of the listed extensions, leaves
            // connString empty. Open then throws, and the method shows its message and returns
            // false.
            switch (baza_danych.typBazy)
            {
                case "Access2010":
                    connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + baza_danych.fileName;
                    break;

                case "Excel":
                    if (ext == ".xls" || ext == ".XLS")
                    {
                        if (baza_danych.headerYesNo)
                        {
                            connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 8.0;HDR=YES;'";
                        }
                        else
                        {
                            connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 8.0;HDR=NO;'";
                        }
                    }
                    if (ext == ".xlsx" || ext == ".XLSX")
                    {
                        if (baza_danych.headerYesNo)
                        {
                            connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 12.0 Xml;HDR=YES;'";
                        }
                        else
                        {
                            connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 12.0 Xml;HDR=NO;'";
                        }
                    }
                    if (ext == ".csv" || ext == ".CSV")
                    {
                        filename = baza_danych.fileName;
                        System.IO.FileInfo fileinfo = new System.IO.FileInfo(filename);
                        // The Jet text driver takes the folder as Data Source and the file name as
                        // the table. For dir\plik.csv it opens dir and the query reads [plik.csv].
                        // HDR=NO makes the first line data (HDR=YES, for a file saved with a header
                        // line, skips it), and FMT=Delimited(,) splits on commas.
                        connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileinfo.DirectoryName + "; Extended Properties='text;HDR=" + (baza_danych.headerYesNo ? "YES" : "NO") + ";FMT=Delimited(,)';";
                    }
                    break;
                default:
                    break;
            }
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);

            // .CSV -------------------------------------------
            if (ext == ".csv" || ext == ".CSV")
            {
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(filename);
                // The table is the bare file name from fileinfo.Name, for example plik.csv, which
                // matches the folder-level Data Source built above.
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(string.Format("SELECT * FROM [{0}]", fileinfo.Name), conn);
                try
                {
                    conn.Open();
                    DataTable Tabela = new DataTable();
                    int zakres_rekordow = rekordNumer - 1;
                    using (System.Data.OleDb.OleDbDataAdapter sda = new System.Data.OleDb.OleDbDataAdapter())
                    {
                        sda.SelectCommand = cmd;
                        sda.Fill(Tabela);
                        String tresc = Tabela.Rows[zakres_rekordow][0].ToString();
                        baza_danych.trescRecord[licznik++] = tresc;
                    }
                    conn.Close();
                    Array.Resize(ref baza_danych.trescRecord, licznik);
                    if (licznik == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    MessageBox.Show("Can not open connection ! ");
                    conn.Close();
                    Array.Resize(ref baza_danych.trescRecord, licznik);
                    return false;
                }
            }
            // -------------------------------------------------

            {
                try
                {
                    conn.Open();
                    System.Data.OleDb.OleDbDataReader read = null;
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

                    String columnFind = baza_danych.szukajwgKolumny;
                    String tabelaName = NazwaWNawiasach(baza_danych.tabelaName);
                    // Only matched columns are kept, in table field order rather than
                    // drukowaneKolumny order. Example: fields A, B, C with drukowaneKolumny {C, B}
                    // and one row whose search column equals rekordNumer give trescRecord {B
                    // value, C value} and return true.
                    if (baza_danych.headerYesNo)
                    {
                        // Jeżeli HDR to odczytuje pierwszy wiersz
                        cmd.CommandText = "SELECT ALL * FROM " + tabelaName + " WHERE " + NazwaWNawiasach(columnFind) + "= [pID]";
                        cmd.Connection = conn;
                        cmd.Parameters.AddWithValue("pID", rekordNumer);
                        using (read = cmd.ExecuteReader())
                        {
                            int recordsAffected = read.RecordsAffected;
                            int fieldCount = read.VisibleFieldCount;

                            while (read.Read())
                            {
                                for (int i = 0; i < read.FieldCount; i++)
                                {
                                    for (int j = 0; j < baza_danych.drukowaneKolumny.Length; j++)
                                    {
                                        if (baza_danych.drukowaneKolumny[j] == read.GetName(i))
                                        { 
                                            // Growing by one from licznik 0 discards whatever
                                            // trescRecord held before, so each successful match
                                            // rebuilds it. Several matching rows append one after
                                            // another. With no match the array is left untouched
                                            // and the method returns false.
                                            Array.Resize(ref baza_danych.trescRecord, licznik + 1);
                                            baza_danych.trescRecord[licznik++] = read[i].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Jeżeli NO, to nie odczytuje pierwszego wiersza
                        cmd.CommandText = "SELECT ALL * FROM " + tabelaName;
                        cmd.Connection = conn;
                        DataTable Tabela = new DataTable();
                        // Here only trescRecord[0] is replaced, from column F1. The array keeps
                        // its previous length, so it must already hold at least one element.
                        int zakres_rekordow = rekordNumer - 1;
                        using (System.Data.OleDb.OleDbDataAdapter sda = new System.Data.OleDb.OleDbDataAdapter())
                        {
                            sda.SelectCommand = cmd;
                            sda.Fill(Tabela);
                            String tresc = Tabela.Rows[zakres_rekordow]["F1"].ToString();
                            baza_danych.trescRecord[licznik++] = tresc;   
                        }
                    }
                    conn.Close();

                    if (licznik == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    MessageBox.Show("Can not open connection ! ");
                    conn.Close();
                    // Cuts the array to the values gathered so far. For a connection error that is
                    // none, since Open fails before anything is stored.
                    Array.Resize(ref baza_danych.trescRecord, licznik);
                    return false;
                }
            }
        }

        // Odczytuje zawartość wiersza z DataTable 
        public bool WczytajTrescRekorduNoHeader(int rekordNumer, ref DATA_BASE_INFO baza_danych, ref DataTable dt)
        {
            String connString = "";
            int licznik = 0;
            String ext = System.IO.Path.GetExtension(baza_danych.fileName);

            switch (baza_danych.typBazy)
            {
                case "Access2010":
                    connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + baza_danych.fileName;
                    break;

                case "Excel":
                    if (ext == ".xls" || ext == ".XLS")
                    {
                        if (baza_danych.headerYesNo)
                        {
                            connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 8.0;HDR=YES;'";
                        }
                        else
                        {
                            connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 8.0;HDR=NO;'";
                        }
                    }
                    if (ext == ".xlsx" || ext == ".XLSX")
                    {
                        if (baza_danych.headerYesNo)
                        {
                            connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 12.0 Xml;HDR=YES;'";
                        }
                        else
                        {
                            connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + baza_danych.fileName + ";Extended Properties='Excel 12.0 Xml;HDR=NO;'";
                        }
                    }
                    if (ext == ".csv" || ext == ".CSV")
                    {
                        filename = baza_danych.fileName;
                        System.IO.FileInfo fileinfo = new System.IO.FileInfo(filename);
                        connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileinfo.DirectoryName + "; Extended Properties='text;HDR=" + (baza_danych.headerYesNo ? "YES" : "NO") + ";FMT=Delimited(,)';";
                    }
                    break;
                default:
                    break;
            }
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connString);

            // .CSV -------------------------------------------
            if (ext == ".csv" || ext == ".CSV")
            {
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(filename);
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(string.Format("SELECT * FROM [{0}]", fileinfo.Name), conn);
                try
                {
                    conn.Open();
                    int zakres_rekordow = rekordNumer - 1;
                    using (System.Data.OleDb.OleDbDataAdapter sda = new System.Data.OleDb.OleDbDataAdapter())
                    {
                        sda.SelectCommand = cmd;
                        sda.Fill(dt);
                        String tresc;
                        // Example: with 10 rows, rekordNumer 11 gives index 10 >= 10, so the
                        // message shows (10) and "???" is stored. rekordNumer 10 reads Rows[9].
                        if (zakres_rekordow >= dt.Rows.Count)
                        {
                            MessageBox.Show(LanleTia.LangMessage[317] + "(" + dt.Rows.Count.ToString() + ") ", LanleTia.LangMessage[0], MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tresc = "???";
                        }
                        else
                        {
                            tresc = dt.Rows[zakres_rekordow][0].ToString();
                        }
                        // Index 0 gets either the value or "???", and the resize below then leaves
                        // exactly one element.
                        baza_danych.trescRecord[licznik++] = tresc;
                    }
                    conn.Close();
                    Array.Resize(ref baza_danych.trescRecord, licznik);
                    if (licznik == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    MessageBox.Show("Can not open connection ! ");
                    conn.Close();
                    Array.Resize(ref baza_danych.trescRecord, licznik);
                    return false;
                }
            }
            // -------------------------------------------------

            {
                try
                {
                    conn.Open();
                    System.Data.OleDb.OleDbDataReader read = null;
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

                    String columnFind = baza_danych.szukajwgKolumny;
                    String tabelaName = NazwaWNawiasach(baza_danych.tabelaName);
                    if (baza_danych.headerYesNo)
                    {
                        // Jeżeli HDR to odczytuje pierwszy wiersz
                        cmd.CommandText = "SELECT ALL * FROM " + tabelaName + " WHERE " + NazwaWNawiasach(columnFind) + "= [pID]";
                        cmd.Connection = conn;
                        cmd.Parameters.AddWithValue("pID", rekordNumer);
                        using (read = cmd.ExecuteReader())
                        {
                            int recordsAffected = read.RecordsAffected;
                            int fieldCount = read.VisibleFieldCount;

                            while (read.Read())
                            {
                                for (int i = 0; i < read.FieldCount; i++)
                                {
                                    for (int j = 0; j < baza_danych.drukowaneKolumny.Length; j++)
                                    {
                                        if (baza_danych.drukowaneKolumny[j] == read.GetName(i))
                                        {
                                            Array.Resize(ref baza_danych.trescRecord, licznik + 1);
                                            baza_danych.trescRecord[licznik++] = read[i].ToString();
                                        }
                                    }
                                }
                            }
                        }
                        // The caller takes this source's row count from dt, as in the branch below.
                        using (System.Data.OleDb.OleDbDataAdapter sda = new System.Data.OleDb.OleDbDataAdapter())
                        {
                            // This second query has no WHERE clause, so dt holds every row of the
                            // table rather than only the matches.
                            sda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT ALL * FROM " + tabelaName, conn);
                            sda.Fill(dt);
                        }
                    }
                    else
                    {
                        // Jeżeli NO, to nie odczytuje pierwszego wiersza
                        cmd.CommandText = "SELECT ALL * FROM " + tabelaName;
                        cmd.Connection = conn;
                        int zakres_rekordow = rekordNumer - 1;
                        using (System.Data.OleDb.OleDbDataAdapter sda = new System.Data.OleDb.OleDbDataAdapter())
                        {
                            sda.SelectCommand = cmd;
                            sda.Fill(dt);
                            String tresc;
                            if (zakres_rekordow >= dt.Rows.Count)
                            {
                                MessageBox.Show(LanleTia.LangMessage[317] + "(" + dt.Rows.Count.ToString() + ") ", LanleTia.LangMessage[0], MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tresc = "???";
                            }
                            else
                            {
                                tresc = dt.Rows[zakres_rekordow]["F1"].ToString();
                            }
                            baza_danych.trescRecord[licznik++] = tresc;
                        }
                    }
                    conn.Close();

                    if (licznik == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    MessageBox.Show("Can not open connection ! ");
                    conn.Close();
                    Array.Resize(ref baza_danych.trescRecord, licznik);
                    return false;
                }
            }
        }

        public int BazaRowCount(DATA_BASE_INFO baza_danych)
        {
            return 0;
        }

        /// <summary>
        /// Keeps rekordPrzeladowanie in step with the box and enables the end-record box only for a
        /// nonzero value.
        /// </summary>
        private void numericUpDownRekPowt_ValueChanged(object sender, EventArgs e)
        {
            rekordPrzeladowanie = (int)numericUpDownRekPowt.Value;
            if (rekordPrzeladowanie == 0)
            {
                numericUpDownRekKonc.Enabled = false;
            }
            else
            {
                numericUpDownRekKonc.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps end ≥ start, but only when the end box changes: with start 5, lowering the end to
        /// 3 resets it to 5. Setting an equal value raises no ValueChanged, so this does not
        /// recurse. Raising the start later does not move the end.
        /// </summary>
        private void numericUpDownRekKonc_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownRekPocz.Value >= numericUpDownRekKonc.Value)
            {
                numericUpDownRekKonc.Value = numericUpDownRekPocz.Value;
            }
        }

        /// <summary>
        /// button2 has DialogResult.OK, so the form closes after this handler. The three public
        /// fields then hold the chosen values.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            rekordPoczotkowy = (int)numericUpDownRekPocz.Value;
            rekordKoncowy = (int)numericUpDownRekKonc.Value;
            rekordPrzeladowanie = (int)numericUpDownRekPowt.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. groupBoxPodglad starts both disabled and hidden, and button2
        /// and button3 carry the OK and Cancel dialog results. Handlers are wired for button2,
        /// buttonUstaw, the repeat and end-record boxes, and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBoxPodglad = new System.Windows.Forms.GroupBox();
            this.checkedListBoxNaglowki = new System.Windows.Forms.CheckedListBox();
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dataGridViewAccess = new System.Windows.Forms.DataGridView();
            this.textBoxTabelaName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownSzukaj = new System.Windows.Forms.NumericUpDown();
            this.buttonUstaw = new System.Windows.Forms.Button();
            this.groupBoxBaza = new System.Windows.Forms.GroupBox();
            this.dataGridViewRSpec = new System.Windows.Forms.DataGridView();
            this.groupBoxBazaDrukuj = new System.Windows.Forms.GroupBox();
            this.numericUpDownRekPowt = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRekKonc = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRekPocz = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxPodglad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzukaj)).BeginInit();
            this.groupBoxBaza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRSpec)).BeginInit();
            this.groupBoxBazaDrukuj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRekPowt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRekKonc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRekPocz)).BeginInit();
            this.SuspendLayout();
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Location = new System.Drawing.Point(675, 254);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 17;
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(12, 254);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 16;
            this.button2.Text = "Drukuj";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBoxPodglad
            // 
            this.groupBoxPodglad.Controls.Add(this.checkedListBoxNaglowki);
            this.groupBoxPodglad.Controls.Add(this.txtConnectionString);
            this.groupBoxPodglad.Controls.Add(this.label4);
            this.groupBoxPodglad.Controls.Add(this.label7);
            this.groupBoxPodglad.Controls.Add(this.dataGridViewAccess);
            this.groupBoxPodglad.Controls.Add(this.textBoxTabelaName);
            this.groupBoxPodglad.Controls.Add(this.label3);
            this.groupBoxPodglad.Controls.Add(this.numericUpDownSzukaj);
            this.groupBoxPodglad.Controls.Add(this.buttonUstaw);
            this.groupBoxPodglad.Enabled = false;
            this.groupBoxPodglad.Location = new System.Drawing.Point(6, 73);
            this.groupBoxPodglad.Name = "groupBoxPodglad";
            this.groupBoxPodglad.Size = new System.Drawing.Size(719, 93);
            this.groupBoxPodglad.TabIndex = 15;
            this.groupBoxPodglad.TabStop = false;
            this.groupBoxPodglad.Text = "Podgląd wybranego rekordu";
            this.groupBoxPodglad.Visible = false;
            // 
            // checkedListBoxNaglowki
            // 
            this.checkedListBoxNaglowki.FormattingEnabled = true;
            this.checkedListBoxNaglowki.Location = new System.Drawing.Point(470, 65);
            this.checkedListBoxNaglowki.Name = "checkedListBoxNaglowki";
            this.checkedListBoxNaglowki.Size = new System.Drawing.Size(211, 34);
            this.checkedListBoxNaglowki.TabIndex = 29;
            this.checkedListBoxNaglowki.Visible = false;
            // 
            // txtConnectionString
            // 
            this.txtConnectionString.Location = new System.Drawing.Point(150, 32);
            this.txtConnectionString.Name = "txtConnectionString";
            this.txtConnectionString.ReadOnly = true;
            this.txtConnectionString.Size = new System.Drawing.Size(210, 20);
            this.txtConnectionString.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Nazwa bazy";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(397, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Nazwa tabeli";
            // 
            // dataGridViewAccess
            // 
            this.dataGridViewAccess.AllowUserToAddRows = false;
            this.dataGridViewAccess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAccess.Location = new System.Drawing.Point(9, 88);
            this.dataGridViewAccess.Name = "dataGridViewAccess";
            this.dataGridViewAccess.Size = new System.Drawing.Size(700, 22);
            this.dataGridViewAccess.TabIndex = 16;
            // 
            // textBoxTabelaName
            // 
            this.textBoxTabelaName.Location = new System.Drawing.Point(471, 39);
            this.textBoxTabelaName.Name = "textBoxTabelaName";
            this.textBoxTabelaName.ReadOnly = true;
            this.textBoxTabelaName.Size = new System.Drawing.Size(210, 20);
            this.textBoxTabelaName.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Rekord";
            // 
            // numericUpDownSzukaj
            // 
            this.numericUpDownSzukaj.Location = new System.Drawing.Point(113, 62);
            this.numericUpDownSzukaj.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownSzukaj.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSzukaj.Name = "numericUpDownSzukaj";
            this.numericUpDownSzukaj.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownSzukaj.TabIndex = 9;
            this.numericUpDownSzukaj.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonUstaw
            // 
            this.buttonUstaw.Location = new System.Drawing.Point(242, 59);
            this.buttonUstaw.Name = "buttonUstaw";
            this.buttonUstaw.Size = new System.Drawing.Size(84, 23);
            this.buttonUstaw.TabIndex = 21;
            this.buttonUstaw.Text = "Pokaż";
            this.buttonUstaw.UseVisualStyleBackColor = true;
            this.buttonUstaw.Click += new System.EventHandler(this.buttonUstaw_Click);
            // 
            // groupBoxBaza
            // 
            this.groupBoxBaza.Controls.Add(this.dataGridViewRSpec);
            this.groupBoxBaza.Controls.Add(this.groupBoxPodglad);
            this.groupBoxBaza.Location = new System.Drawing.Point(12, 12);
            this.groupBoxBaza.Name = "groupBoxBaza";
            this.groupBoxBaza.Size = new System.Drawing.Size(736, 169);
            this.groupBoxBaza.TabIndex = 27;
            this.groupBoxBaza.TabStop = false;
            this.groupBoxBaza.Text = "Informacje o bazie danych";
            // 
            // dataGridViewRSpec
            // 
            this.dataGridViewRSpec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRSpec.Location = new System.Drawing.Point(12, 19);
            this.dataGridViewRSpec.Name = "dataGridViewRSpec";
            this.dataGridViewRSpec.Size = new System.Drawing.Size(713, 137);
            this.dataGridViewRSpec.TabIndex = 18;
            // 
            // groupBoxBazaDrukuj
            // 
            this.groupBoxBazaDrukuj.Controls.Add(this.numericUpDownRekPowt);
            this.groupBoxBazaDrukuj.Controls.Add(this.numericUpDownRekKonc);
            this.groupBoxBazaDrukuj.Controls.Add(this.numericUpDownRekPocz);
            this.groupBoxBazaDrukuj.Controls.Add(this.label5);
            this.groupBoxBazaDrukuj.Controls.Add(this.label2);
            this.groupBoxBazaDrukuj.Controls.Add(this.label1);
            this.groupBoxBazaDrukuj.Location = new System.Drawing.Point(12, 187);
            this.groupBoxBazaDrukuj.Name = "groupBoxBazaDrukuj";
            this.groupBoxBazaDrukuj.Size = new System.Drawing.Size(736, 61);
            this.groupBoxBazaDrukuj.TabIndex = 28;
            this.groupBoxBazaDrukuj.TabStop = false;
            this.groupBoxBazaDrukuj.Text = "Ustawienia drukowania";
            // 
            // numericUpDownRekPowt
            // 
            this.numericUpDownRekPowt.Location = new System.Drawing.Point(642, 19);
            this.numericUpDownRekPowt.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownRekPowt.Name = "numericUpDownRekPowt";
            this.numericUpDownRekPowt.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownRekPowt.TabIndex = 21;
            this.numericUpDownRekPowt.ValueChanged += new System.EventHandler(this.numericUpDownRekPowt_ValueChanged);
            // 
            // numericUpDownRekKonc
            // 
            this.numericUpDownRekKonc.Location = new System.Drawing.Point(344, 21);
            this.numericUpDownRekKonc.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownRekKonc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRekKonc.Name = "numericUpDownRekKonc";
            this.numericUpDownRekKonc.Size = new System.Drawing.Size(67, 20);
            this.numericUpDownRekKonc.TabIndex = 20;
            this.numericUpDownRekKonc.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownRekKonc.ValueChanged += new System.EventHandler(this.numericUpDownRekKonc_ValueChanged);
            // 
            // numericUpDownRekPocz
            // 
            this.numericUpDownRekPocz.Location = new System.Drawing.Point(117, 19);
            this.numericUpDownRekPocz.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownRekPocz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRekPocz.Name = "numericUpDownRekPocz";
            this.numericUpDownRekPocz.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownRekPocz.TabIndex = 19;
            this.numericUpDownRekPocz.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(445, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Liczba powtórzeń wydruków";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(239, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Rekord końcowy";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Rekord początkowy";
            // 
            // FormBazaPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(762, 287);
            this.Controls.Add(this.groupBoxBazaDrukuj);
            this.Controls.Add(this.groupBoxBaza);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormBazaPrint";
            this.Text = "Access 2010 , Excel";
            this.Load += new System.EventHandler(this.FormBazaPrint_Load);
            this.groupBoxPodglad.ResumeLayout(false);
            this.groupBoxPodglad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzukaj)).EndInit();
            this.groupBoxBaza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRSpec)).EndInit();
            this.groupBoxBazaDrukuj.ResumeLayout(false);
            this.groupBoxBazaDrukuj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRekPowt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRekKonc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRekPocz)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
