/*
 * Provides the test data files and the message-box watcher shared with the import tests. It also
 * tests FormBazaPrint against source lists written straight into the .bda file. DanePlikow owns
 * one temporary directory of generated xlsx and csv files and accdb copies, and deletes it
 * recursively on Dispose. Komunikaty polls the open forms on a UI timer. DataTests serialises a
 * DATA_BASE_INFO array under the text's name, opens the print dialog for that text, and checks the
 * source grid, the record reads by search column and the returned record range.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using SharedClass;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Pliki danych do testów importu: arkusz .xlsx i .csv robione tu, baza .accdb dołączona
    /// (data/Towary.accdb: tabela Towary z kolumnami Nr, Nazwa, Ilosc i rekordami
    /// 1 Jabłko 12, 2 Gruszka żółta 3, 3 Śliwka 40).
    /// </summary>
    internal sealed class DanePlikow : IDisposable
    {
        /// <summary>
        /// A new GUID-named directory per instance keeps separate runs apart, and Dispose removes
        /// everything under it.
        /// </summary>
        public readonly string katalog = Path.Combine(Path.GetTempPath(), "DataTests-" + Guid.NewGuid().ToString("N"));

        public DanePlikow()
        {
            Directory.CreateDirectory(katalog);
        }

        public string Accdb()
        {
            string plik = Path.Combine(katalog, "Towary.accdb");
            // The database is copied from the data folder beside the test assembly. File.Copy does
            // not overwrite, so a second call on the same instance throws because Towary.accdb
            // already exists.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(DanePlikow).Assembly.Location), "data", "Towary.accdb"), plik);
            return plik;
        }

        public string Csv(string nazwa, params string[] wiersze)
        {
            string plik = Path.Combine(katalog, nazwa);
            // Each string becomes one line in UTF-8 without a byte order mark, and an existing
            // file with the same name is overwritten.
            File.WriteAllLines(plik, wiersze, new UTF8Encoding(false));
            return plik;
        }

        // Arkusz "Arkusz1": Nr, Nazwa, Cena i trzy rekordy; liczby jako komórki liczbowe.
        public string Xlsx()
        {
            string plik = Path.Combine(katalog, "Cennik.xlsx");
            string[][] wiersze =
            {
                new[] { "Nr", "Nazwa", "Cena" },
                new[] { "1", "Jabłko", "5" },
                new[] { "2", "Gruszka żółta", "3" },
                new[] { "3", "Śliwka", "4" },
            };
            // The sheet XML is written by hand, with one row element per array entry and r
            // numbered from 1.
            StringBuilder arkusz = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < wiersze.Length; r++)
            {
                arkusz.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < wiersze[r].Length; c++)
                {
                    // The column letter is 'A' plus the index, so row index 2 and column 1 give
                    // B3. This covers only columns A to Z.
                    string adres = (char)('A' + c) + (r + 1).ToString();
                    double d;
                    // Values that parse as double become plain value cells, so Nr and Cena reach
                    // the reader as numbers. Other text uses inline strings, which needs no
                    // shared-strings part.
                    if (double.TryParse(wiersze[r][c], out d))
                        arkusz.Append("<c r=\"" + adres + "\"><v>" + wiersze[r][c] + "</v></c>");
                    else
                        arkusz.Append("<c r=\"" + adres + "\" t=\"inlineStr\"><is><t>" + wiersze[r][c] + "</t></is></c>");
                }
                arkusz.Append("</row>");
            }
            arkusz.Append("</sheetData></worksheet>");
            // The package holds the minimum parts: content types, the root link to the workbook,
            // the workbook naming one sheet Arkusz1, and that sheet's link to sheet1.xml.
            using (ZipArchive zip = ZipFile.Open(plik, ZipArchiveMode.Create))
            {
                Wpis(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Wpis(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Wpis(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Arkusz1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Wpis(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Wpis(zip, "xl/worksheets/sheet1.xml", arkusz.ToString());
            }
            return plik;
        }

        private static void Wpis(ZipArchive zip, string nazwa, string tresc)
        {
            // Disposing the writer closes the entry stream. This must happen before the next entry
            // is created, because a Create-mode archive allows only one open entry at a time.
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(nazwa).Open(), new UTF8Encoding(false)))
                w.Write(tresc);
        }

        public void Dispose()
        {
            // The recursive delete removes every generated file, and it throws if one is still
            // open.
            Directory.Delete(katalog, true);
        }
    }

    /// <summary>
    /// Zamyka każde okno komunikatu, jakie pokaże testowany kod, i zapisuje jego tytuł,
    /// żeby test nie czekał na kliknięcie.
    /// </summary>
    internal sealed class Komunikaty : IDisposable
    {
        /// <summary>
        /// Titles of the closed message boxes, in the order they were found.
        /// </summary>
        public readonly List<string> pokazane = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it also fires while a modal message box
        /// runs its own message loop.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public Komunikaty()
        {
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // The title is recorded before the box is closed, so tests can compare it
                        // with expected titles or require an empty list.
                        pokazane.Add(f.Text);
                        f.Close();
                    }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Disposing the timer stops any further ticks.
            timer.Dispose();
        }
    }

    public class DataTests : IDisposable
    {
        private readonly DanePlikow pliki = new DanePlikow();
        /// <summary>
        /// A GUID-based text name keeps each test's .bda file separate.
        /// </summary>
        private readonly string tekst = "DataTests" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            // The .bda file goes first, then the data directory. File.Delete ignores a missing
            // file in an existing folder, which covers the test that writes no .bda.
            File.Delete(SciezkaBda());
            pliki.Dispose();
        }

        // Tam, gdzie edytor zapisuje źródła tekstu (BazaDanychWriteFileTmpBase)
        private string SciezkaBda()
        {
            // Must match where the editor writes sources, so that the dialog reads what ZapiszBda
            // writes.
            return Path.GetTempPath() + "\\PririMex\\TmpBase\\" + tekst + ".bda";
        }

        private void ZapiszBda(params DATA_BASE_INFO[] zrodla)
        {
            // The folder may not exist yet, and CreateDirectory does nothing if it already does.
            Directory.CreateDirectory(Path.GetTempPath() + "\\PririMex\\TmpBase");
            // FileMode.Create replaces any earlier file, and the whole array is serialised with
            // BinaryFormatter, the form in which the print dialog reads it back.
            using (FileStream s = new FileStream(SciezkaBda(), FileMode.Create))
                new BinaryFormatter().Serialize(s, zrodla);
        }

        internal static T Pole<T>(object o, string nazwa)
        {
            // Looks up an instance field by name on the runtime type, public or not, and casts its
            // value to T. A wrong name makes GetField return null, so GetValue throws
            // NullReferenceException, and a wrong type throws InvalidCastException.
            return (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static DATA_BASE_INFO Zrodlo(string plik, string typ, string tabela, bool naglowek, params string[] kolumny)
        {
            // Every source searches by Nr with an empty separator. trescRecord starts as one
            // preset value, so a read that does not replace it fails the comparisons.
            return new DATA_BASE_INFO
            {
                fileName = plik, typBazy = typ, tabelaName = tabela, szukajwgKolumny = "Nr",
                headerYesNo = naglowek, drukowaneKolumny = kolumny, trescRecord = new[] { "stare" }, separatorWartosc = ""
            };
        }

        [Fact]
        public void EachListedSourceShowsOnlyItsOwnData()
        {
            DATA_BASE_INFO xlsx = Zrodlo(pliki.Xlsx(), "Excel", "Arkusz1$", true, "Nazwa");
            xlsx.trescRecord = new[] { "Jabłko" };
            DATA_BASE_INFO accdb = Zrodlo(pliki.Accdb(), "Access2010", "Towary", true, "Nazwa", "Ilosc");
            accdb.trescRecord = new[] { "Gruszka żółta", "3" };
            // Each source carries its own stored content, one column for the sheet and two for the
            // database, written in that order.
            ZapiszBda(xlsx, accdb);

            using (Komunikaty komunikaty = new Komunikaty())
            using (FormBazaPrint f = new FormBazaPrint(tekst, 1, 1, 1))
            {
                f.Show();
                // The grid has one row per source. Row 1's content column joins Gruszka żółta and
                // 3 with the empty separator.
                DataGridView zrodla = Pole<DataGridView>(f, "dataGridViewRSpec");
                // Drugi wiersz nie przejmuje danych pierwszego.
                Assert.Equal(new[] { accdb.fileName, "Access2010", "Towary", "Gruszka żółta3" }, Enumerable.Range(0, 4).Select(c => (string)zrodla.Rows[1].Cells[c].Value));
                Assert.Empty(komunikaty.pokazane);
            }
        }

        [Fact]
        public void RecordIsFoundByTheSearchColumnAndKeepsOnlyThePrintedColumns()
        {
            // Ilosc is listed before Nazwa among the printed columns.
            DATA_BASE_INFO accdb = Zrodlo(pliki.Accdb(), "Access2010", "Towary", true, "Ilosc", "Nazwa");
            DATA_BASE_INFO xlsx = Zrodlo(pliki.Xlsx(), "Excel", "Arkusz1$", true, "Nazwa");
            ZapiszBda(accdb, xlsx);

            using (Komunikaty komunikaty = new Komunikaty())
            using (FormBazaPrint f = new FormBazaPrint(tekst, 1, 1, 1))
            {
                // Kolejność pól jak w tabeli, nie jak na liście drukowanych kolumn.
                Assert.True(f.WczytajTrescRekordu(3, ref accdb));
                // The result follows the table order, Nazwa then Ilosc, so the list order does not
                // reorder fields.
                Assert.Equal(new[] { "Śliwka", "40" }, accdb.trescRecord);
                // The sheet is searched by Nr as well, and value 2 gives the Gruszka row.
                Assert.True(f.WczytajTrescRekordu(2, ref xlsx));
                Assert.Equal(new[] { "Gruszka żółta" }, xlsx.trescRecord);

                // Żaden wiersz nie ma Nr = 9.
                Assert.False(f.WczytajTrescRekordu(9, ref xlsx));
                Assert.Empty(komunikaty.pokazane);
            }
        }

        [Fact]
        public void WithoutHeadersTheRangeIsCappedAtTheShortestSourceAndRecordOneIsShown()
        {
            // Both CSV sources have no header and an empty table name. One has 3 lines, the other
            // 5.
            ZapiszBda(
                Zrodlo(pliki.Csv("kody.csv", "ABC-001", "ABC-002", "ABC-003"), "Excel", "", false),
                Zrodlo(pliki.Csv("serie.csv", "S1", "S2", "S3", "S4", "S5"), "Excel", "", false));

            using (Komunikaty komunikaty = new Komunikaty())
            using (FormBazaPrint f = new FormBazaPrint(tekst, 1, 2, 1))
            {
                f.Show();
                // The end-record spin is capped at 3, the length of the shorter source, even
                // though the other source has 5 lines.
                Assert.Equal(3, Pole<NumericUpDown>(f, "numericUpDownRekKonc").Maximum);
                DataGridView zrodla = Pole<DataGridView>(f, "dataGridViewRSpec");
                // Each row shows record 1, the first line of its own file.
                Assert.Equal("ABC-001", zrodla.Rows[0].Cells[3].Value);
                Assert.Equal("S1", zrodla.Rows[1].Cells[3].Value);

                // The constructor asked for records 1 to 2 with repeat 1, and these fit under the
                // cap, so the click returns them unchanged.
                Pole<Button>(f, "button2").PerformClick();
                Assert.Equal(new[] { 1, 2, 1 }, new[] { f.rekordPoczotkowy, f.rekordKoncowy, f.rekordPrzeladowanie });
                Assert.Empty(komunikaty.pokazane);
            }
        }

        [Fact]
        public void WithoutASavedSourceTheDialogOpensEmptyAndGivesTheRange()
        {
            // Tekst bez importowanych rekordów nie ma pliku .bda.
            using (Komunikaty komunikaty = new Komunikaty())
            using (FormBazaPrint f = new FormBazaPrint(tekst, 2, 3, 1))
            {
                f.Show();
                // Only the grid's new-row entry may exist, and IsNewRow keeps it out of the count.
                Assert.Equal(0, Pole<DataGridView>(f, "dataGridViewRSpec").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

                Pole<Button>(f, "button2").PerformClick();
                // With no sources, the range given to the constructor comes back unchanged.
                Assert.Equal(new[] { 2, 3, 1 }, new[] { f.rekordPoczotkowy, f.rekordKoncowy, f.rekordPrzeladowanie });
                Assert.Empty(komunikaty.pokazane);
            }
        }
    }
}
