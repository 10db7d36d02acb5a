// Stand-in for the System.Data.OleDb provider off Windows, where the Jet/ACE providers do not exist
// (Mono's OleDb throws and its finalizers end the process). Compiled (internal) into SharedClass and
// selleLio only when the build is not on Windows; the dialogs' code and SQL stay as they are.
// It knows the connection strings the dialogs build and the one SQL shape they send:
// SELECT [ALL] * FROM [t] [WHERE [c] = [p]|?], with one parameter bound by position.
// .xls/.xlsx/.csv are read with ExcelDataReader, .accdb/.mdb with mdbtools (mdb-tables, mdb-export).
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    internal sealed class OleDbConnection : IDisposable
    {
        private enum Rodzaj { Excel, Csv, Access }

        private readonly string dostawca;
        private readonly string zrodlo;
        private readonly Rodzaj rodzaj;
        private readonly bool naglowek;
        private Dictionary<string, DataTable> tabele;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object provider, zrodloObj, wlasciwosci;
            b.TryGetValue("Provider", out provider);
            b.TryGetValue("Data Source", out zrodloObj);
            b.TryGetValue("Extended Properties", out wlasciwosci);
            dostawca = Convert.ToString(provider);
            zrodlo = Convert.ToString(zrodloObj).Trim();
            string w = Convert.ToString(wlasciwosci).Trim();
            rodzaj = w.StartsWith("Excel", StringComparison.OrdinalIgnoreCase) ? Rodzaj.Excel
                   : w.StartsWith("text", StringComparison.OrdinalIgnoreCase) ? Rodzaj.Csv : Rodzaj.Access;
            // Jet: HDR=YES unless the properties say NO.
            naglowek = !Regex.IsMatch(w, @"HDR\s*=\s*NO", RegexOptions.IgnoreCase);
        }

        public void Open()
        {
            // Like OleDb, the provider is checked when the connection opens.
            if (!dostawca.StartsWith("Microsoft.Jet.OLEDB.", StringComparison.OrdinalIgnoreCase) && !dostawca.StartsWith("Microsoft.ACE.OLEDB.", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Provider not supported: '" + dostawca + "'.");
            }
            tabele = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            switch (rodzaj)
            {
                case Rodzaj.Excel:
                    using (FileStream s = File.OpenRead(zrodlo))
                    using (IExcelDataReader r = ExcelReaderFactory.CreateReader(s))
                    {
                        do
                        {
                            // Jet names a sheet "Name$", quoted when the name is not a plain word.
                            string nazwa = r.Name + "$";
                            if (!Regex.IsMatch(r.Name, @"^\w+$"))
                            {
                                nazwa = "'" + nazwa + "'";
                            }
                            tabele[nazwa] = CzytajArkusz(r);
                        } while (r.NextResult());
                    }
                    break;
                case Rodzaj.Csv:
                    // Jet's text driver opens a folder; each file in it is a table.
                    if (!Directory.Exists(zrodlo))
                    {
                        throw new OleDbException("Not a valid path: " + zrodlo);
                    }
                    break;
                case Rodzaj.Access:
                    foreach (string nazwa in Mdb("mdb-tables", "-1", zrodlo).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        tabele[nazwa] = null;
                    }
                    break;
            }
        }

        public void Close()
        {
            tabele = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// The schema GUID and restrictions are ignored, and only TABLE_NAME and TABLE_TYPE come
        /// back, every entry typed TABLE. OleDb's tables rowset also has catalog, schema,
        /// description and date columns, and it filters by the restriction values.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (tabele == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            DataTable t = new DataTable();
            t.Columns.Add("TABLE_NAME");
            t.Columns.Add("TABLE_TYPE");
            List<string> nazwy = new List<string>(tabele.Keys);
            nazwy.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string nazwa in nazwy)
            {
                t.Rows.Add(nazwa, "TABLE");
            }
            return t;
        }

        // Cała tabela o podanej nazwie (wczytana przy pierwszym użyciu)
        internal DataTable Tabela(string nazwa)
        {
            if (tabele == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            if (rodzaj == Rodzaj.Csv)
            {
                // "a.csv" or Jet's "a#csv"
                string plik = Path.Combine(zrodlo, nazwa.Replace('#', '.'));
                using (FileStream s = File.OpenRead(plik))
                using (IExcelDataReader r = ExcelReaderFactory.CreateCsvReader(s, new ExcelReaderConfiguration
                {
                    AutodetectSeparators = new[] { ',' },
                    FallbackEncoding = Encoding.GetEncoding(1250)
                }))
                {
                    return CzytajArkusz(r);
                }
            }
            DataTable t;
            if (!tabele.TryGetValue(nazwa, out t))
            {
                throw new OleDbException("The Microsoft Access database engine could not find the object '" + nazwa + "'.");
            }
            if (t == null)
            {
                t = CzytajMdb(nazwa);
                tabele[nazwa] = t;
            }
            return t;
        }

        // Wiersze bieżącego arkusza; z nagłówkiem pierwszy wiersz daje nazwy kolumn, bez niego F1..Fn
        private DataTable CzytajArkusz(IExcelDataReader r)
        {
            DataTable t = new DataTable();
            List<object[]> wiersze = new List<object[]>();
            while (r.Read())
            {
                object[] w = new object[r.FieldCount];
                for (int i = 0; i < w.Length; i++)
                {
                    w[i] = r.GetValue(i) ?? DBNull.Value;
                }
                wiersze.Add(w);
            }
            // Puste wiersze na końcu arkusza nie są rekordami.
            while (wiersze.Count > 0 && Array.TrueForAll(wiersze[wiersze.Count - 1], v => v == DBNull.Value || v.ToString() == ""))
            {
                wiersze.RemoveAt(wiersze.Count - 1);
            }
            int pierwszy = naglowek && wiersze.Count > 0 ? 1 : 0;
            for (int i = 0; i < r.FieldCount; i++)
            {
                string nazwa = pierwszy == 1 ? wiersze[0][i].ToString() : "";
                // Every column is typed object, whereas Jet guesses a type for each column from
                // the cell values.
                t.Columns.Add(nazwa == "" ? "F" + (i + 1) : nazwa, typeof(object));
            }
            for (int n = pierwszy; n < wiersze.Count; n++)
            {
                t.Rows.Add(wiersze[n]);
            }
            return t;
        }

        // mdb-export: CSV, tekst w cudzysłowach, liczby bez nich
        private DataTable CzytajMdb(string nazwa)
        {
            string csv = Mdb("mdb-export", "-b", "strip", "-D", "%Y-%m-%d %H:%M:%S", zrodlo, nazwa);
            DataTable t = new DataTable();
            int i = 0;
            bool pierwszyWiersz = true;
            while (i < csv.Length)
            {
                List<object> pola = new List<object>();
                while (true)
                {
                    StringBuilder sb = new StringBuilder();
                    bool tekst = i < csv.Length && csv[i] == '"';
                    if (tekst)
                    {
                        for (i++; i < csv.Length; i++)
                        {
                            if (csv[i] == '"' && i + 1 < csv.Length && csv[i + 1] == '"') { sb.Append('"'); i++; }
                            else if (csv[i] == '"') { i++; break; }
                            else sb.Append(csv[i]);
                        }
                    }
                    for (; i < csv.Length && csv[i] != ',' && csv[i] != '\n'; i++)
                    {
                        sb.Append(csv[i]);
                    }
                    pola.Add(tekst ? (object)sb.ToString() : Liczba(sb.ToString()));
                    if (i >= csv.Length || csv[i++] == '\n')
                    {
                        break;
                    }
                }
                if (pierwszyWiersz)
                {
                    foreach (object p in pola)
                    {
                        t.Columns.Add(p.ToString(), typeof(object));
                    }
                    pierwszyWiersz = false;
                }
                else
                {
                    t.Rows.Add(pola.ToArray());
                }
            }
            return t;
        }

        // Pole bez cudzysłowu: puste to NULL, liczba całkowita lub dziesiętna (Currency 244.0000 -> 244)
        private static object Liczba(string s)
        {
            long l;
            decimal d;
            if (s == "")
            {
                return DBNull.Value;
            }
            if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
            {
                return l;
            }
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return d / 1.000000000000000000000000000m;
            }
            return s;
        }

        private static string Mdb(string program, params string[] argumenty)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            StringBuilder a = new StringBuilder();
            foreach (string arg in argumenty)
            {
                a.Append(" \"").Append(arg.Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"');
            }
            psi.Arguments = a.ToString();
            psi.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
            using (Process p = Process.Start(psi))
            {
                string wyjscie = p.StandardOutput.ReadToEnd();
                string bledy = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new OleDbException(program + ": " + bledy.Trim());
                }
                return wyjscie.Replace("\r\n", "\n");
            }
        }
    }

    internal sealed class OleDbParameterCollection
    {
        internal readonly List<object> wartosci = new List<object>();

        /// <summary>
        /// The name is ignored and nothing is returned; OleDb also binds by position, but its
        /// AddWithValue returns the new OleDbParameter.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            wartosci.Add(value);
        }
    }

    internal sealed class OleDbCommand
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Wykonaj());
        }

        // Jedyny kształt SQL, jaki wysyłają okna
        internal DataTable Wykonaj()
        {
            Match m = Regex.Match(CommandText ?? "", @"^\s*SELECT\s+(ALL\s+)?\*\s+FROM\s+\[([^\]]*)\](\s+WHERE\s+\[([^\]]*)\]\s*=\s*(\[[^\]]*\]|\?))?\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new OleDbException("Syntax not supported: " + CommandText);
            }
            DataTable tabela = Connection.Tabela(m.Groups[2].Value);
            if (!m.Groups[3].Success)
            {
                return tabela.Copy();
            }
            string kolumna = m.Groups[4].Value;
            if (!tabela.Columns.Contains(kolumna))
            {
                throw new OleDbException("No value given for one or more required parameters.");
            }
            if (Parameters.wartosci.Count == 0)
            {
                throw new OleDbException("No value given for one or more required parameters.");
            }
            // Rows match only when both sides parse as equal decimals, so a non-numeric parameter
            // throws FormatException and text cells never match, whereas the database engine
            // compares text values too.
            decimal szukana = Convert.ToDecimal(Parameters.wartosci[0], CultureInfo.InvariantCulture);
            DataTable wynik = tabela.Clone();
            foreach (DataRow w in tabela.Rows)
            {
                decimal d;
                if (decimal.TryParse(Convert.ToString(w[kolumna], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out d) && d == szukana)
                {
                    wynik.ImportRow(w);
                }
            }
            return wynik;
        }
    }

    internal sealed class OleDbDataReader : IDisposable
    {
        private readonly DataTable tabela;
        private int wiersz = -1;

        internal OleDbDataReader(DataTable tabela)
        {
            this.tabela = tabela;
        }

        public int FieldCount { get { return tabela.Columns.Count; } }
        public int VisibleFieldCount { get { return tabela.Columns.Count; } }
        public int RecordsAffected { get { return -1; } }
        public object this[int ordinal] { get { return tabela.Rows[wiersz][ordinal]; } }

        public bool Read()
        {
            return ++wiersz < tabela.Rows.Count;
        }

        public string GetName(int ordinal)
        {
            return tabela.Columns[ordinal].ColumnName;
        }

        public void Dispose()
        {
        }
    }

    internal sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// This needs the connection already opened, or Tabela throws; OleDb's Fill opens a closed
        /// connection itself and closes it again.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            DataTable wynik = SelectCommand.Wykonaj();
            // Like OleDb, Fill adds missing columns and appends the rows.
            dataTable.Merge(wynik, false, MissingSchemaAction.Add);
            return wynik.Rows.Count;
        }

        public void Dispose()
        {
        }
    }

    internal sealed class OleDbException : Exception
    {
        public OleDbException(string message) : base(message)
        {
        }
    }
}
