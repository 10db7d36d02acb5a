/*
 * Drives the editor form end to end through data imports from xlsx, csv and accdb files. It then
 * checks the subtext text, the sources stored in bazaDanych, save and reopen, and the database
 * printing dialog. Each test gets a fresh FormMain with a new text whose random name keys its
 * temporary .bda file, plus a DanePlikow directory and a Komunikaty watcher that closes message
 * boxes and records their titles. Importuj runs the dialog steps in a fixed order: file,
 * connection, settings, preview, insert. Most tests finish by asserting that no message box
 * appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SharedClass;
using selleLio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Import danych w edytorze tak jak u użytkownika: nowy tekst, potem okno importu
    /// (FormDtaBaseAccess) otwarte przez obsługę menu lub przycisk edycji podtekstu.
    /// </summary>
    public class DataImportTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor, so the file directory and the message
        /// watcher exist before the editor is shown and the text is created.
        /// </summary>
        private readonly DanePlikow pliki = new DanePlikow();
        private readonly Komunikaty komunikaty = new Komunikaty();
        private readonly FormMain edytor = new FormMain(new string[0]);
        /// <summary>
        /// An 8-character hex suffix gives each test its own text name, and so its own .bda file in
        /// the temp folder.
        /// </summary>
        private readonly string tekst = "I" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public DataImportTests()
        {
            // The editor is shown before NowyTekst runs and stays open until Dispose.
            edytor.Show();
            EditorTests.NowyTekst(edytor, 4, tekst);
        }

        public void Dispose()
        {
            // Disposal order: the editor, then the watcher timer, then the .bda file written for
            // this text, and last the data directory.
            edytor.Dispose();
            komunikaty.Dispose();
            // The path is built the same way as DataTests.SciezkaBda. File.Delete ignores a
            // missing file as long as its folder exists.
            File.Delete(Path.GetTempPath() + "\\PririMex\\TmpBase\\" + tekst + ".bda");
            pliki.Dispose();
        }

        /// <summary>
        /// W oknie importu: plik (gdy podany) w oknie plików i "Połączenie", ustawienia, "Pokaż",
        /// "Wstaw" (przedPolaczeniem: ustawienia przed "Połączenie"). Zwraca podgląd rekordu.
        /// </summary>
        private string[] Importuj(string obsluga, string plik, Action<FormDtaBaseAccess> ustaw, Action<FormDtaBaseAccess> przedPolaczeniem = null)
        {
            // Filled inside the dialog callback and returned after the dialog has closed.
            string[] podglad = null;
            // The callback receives the window that appears when the named handler runs; if it is
            // not the import form, the cast throws.
            EditorTests.ZOknem(() => EditorTests.Kliknij(edytor, obsluga), okno =>
            {
                FormDtaBaseAccess f = (FormDtaBaseAccess)okno;
                // A null file means editing an existing source, so no file is chosen and
                // Połączenie is not clicked.
                if (plik != null)
                {
                    // The file chooser is a nested window opened by the file button and answered
                    // through WybierzPlik.
                    EditorTests.ZOknem(() => DataTests.Pole<Button>(f, "buttonPlikBazy").PerformClick(), pliki => EditorTests.WybierzPlik(pliki, plik));
                    // przedPolaczeniem runs between the file choice and Połączenie. The CSV tests
                    // use it for the header checkbox, which must be set before the source is read.
                    if (przedPolaczeniem != null)
                        przedPolaczeniem(f);
                    DataTests.Pole<Button>(f, "buttonPolaczenie").PerformClick();
                }
                // ustaw runs after the connection, so the search column, the printed columns, the
                // record number and the separator apply to the loaded source.
                ustaw(f);
                DataTests.Pole<Button>(f, "buttonPokazRekord").PerformClick();
                DataGridView siatka = DataTests.Pole<DataGridView>(f, "dataGridViewAccess");
                // The first grid row is read cell by cell, and Convert.ToString turns a null cell
                // into an empty string, so the preview has one entry per column.
                podglad = Enumerable.Range(0, siatka.Columns.Count).Select(c => Convert.ToString(siatka.Rows[0].Cells[c].Value)).ToArray();
                // The preview is taken before Wstaw, which puts the record into the editor's
                // active subtext.
                DataTests.Pole<Button>(f, "buttonWstaw").PerformClick();
                // Nieczynny "Wstaw" nie zamyka okna; wtedy Anuluj, żeby test padł, a nie czekał.
                if (f.DialogResult == DialogResult.None)
                    f.DialogResult = DialogResult.Cancel;
            });
            return podglad;
        }

        /// <summary>
        /// Checks exactly the named columns and unchecks all others, so an edit can also drop a
        /// column. The result follows the list order, not the argument order.
        /// </summary>
        private static void Zaznacz(FormDtaBaseAccess f, params string[] kolumny)
        {
            CheckedListBox lista = DataTests.Pole<CheckedListBox>(f, "checkedListBoxNaglowki");
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, kolumny.Contains(lista.Items[i].ToString()));
        }

        private DATA_BASE_INFO[] Zrodla()
        {
            // bazaDanych holds the editor's linked sources, one entry per imported subtext.
            return EditorTests.Pole<DATA_BASE_INFO[]>(edytor, "bazaDanych");
        }

        private string TekstPodtekstu()
        {
            // The content box shows the text of the active subtext.
            return EditorTests.Pole<RichTextBox>(edytor, "richTextBoxTxtValue").Text;
        }

        [Fact]
        public void ExcelImportPutsTheRecordsPrintedColumnsIntoANewSubText()
        {
            // Search column Nr with record 2 picks the Gruszka row of the sheet.
            string[] podglad = Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Xlsx(), f =>
            {
                DataTests.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                Zaznacz(f, "Nazwa", "Cena");
                DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 2;
                DataTests.Pole<ComboBox>(f, "comboBoxSeparator").SelectedIndex = 1;   // spacja
            });

            // The preview holds the search column followed by the two printed columns. The
            // inserted text joins only Nazwa and Cena, with the space separator.
            Assert.Equal(new[] { "2", "Gruszka żółta", "3" }, podglad);
            Assert.Equal("Gruszka żółta 3", TekstPodtekstu());
            DATA_BASE_INFO zrodlo = Zrodla().Single();
            // The source keeps the sheet's table name with its trailing $, the search column and
            // the separator character.
            Assert.Equal(new[] { "Arkusz1$", "Nr", " " }, new[] { zrodlo.tabelaName, zrodlo.szukajwgKolumny, zrodlo.separatorWartosc });
            // The source is tied to the subtext that was active during the insert.
            Assert.Equal(EditorTests.Pole<int>(edytor, "subtextAktywny"), zrodlo.numerPodtekstu);
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void CsvImportTakesTheFirstColumnOfTheNthLine()
        {
            // Without a header, the record number counts file lines from 1, and only the text
            // before the first comma is taken.
            string[] podglad = Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Csv("kody.csv", "PL-0001,1", "PL-0002 Żółć,2", "PL-0003,3"), f =>
                DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 2);

            // The value keeps its inner space and its Polish letters, so the line is neither split
            // on spaces nor garbled.
            Assert.Equal(new[] { "PL-0002 Żółć" }, podglad);
            Assert.Equal("PL-0002 Żółć", TekstPodtekstu());
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void CsvWithAHeaderLineTakesTheNthLineAfterIt()
        {
            // The header flag is set in the step before the connection. Record 2 then means the
            // second line after Kod.
            string[] podglad = Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Csv("kody.csv", "Kod", "PL-0001", "PL-0002", "PL-0003"),
                f => DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 2,
                f => DataTests.Pole<CheckBox>(f, "checkBoxColumnHeader").Checked = true);

            Assert.Equal(new[] { "PL-0002" }, podglad);
            Assert.Equal("PL-0002", TekstPodtekstu());
            // The header choice is stored with the source.
            Assert.True(Zrodla().Single().headerYesNo);

            // Edycja tego źródła czyta plik tak samo.
            podglad = Importuj("buttonTextRegSpecEdit_Click", null, f => DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 3);
            // The edit path starts from the stored source, and record 3 is the third line after
            // the header.
            Assert.Equal(new[] { "PL-0003" }, podglad);
            Assert.Equal("PL-0003", TekstPodtekstu());

            // Okno drukowania też liczy rekordy od wiersza po nagłówku.
            using (FormBazaPrint druk = new FormBazaPrint(tekst, 1, 1, 1))
            {
                DATA_BASE_INFO zrodlo = Zrodla()[0];
                // WczytajTrescRekordu returns true on success and writes the record into its ref
                // argument, here a copy taken from bazaDanych.
                Assert.True(druk.WczytajTrescRekordu(1, ref zrodlo));
                Assert.Equal(new[] { "PL-0001" }, zrodlo.trescRecord);
            }
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void AccessImportLinksASubTextThatSurvivesSaveAndOpenAndIsListedForPrinting()
        {
            string accdb = pliki.Accdb();
            // Record Nr = 3 with only Nazwa printed, so the subtext should read Śliwka.
            Importuj("toolStripMenuItemAccessImport_Click", accdb, f =>
            {
                DataTests.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                Zaznacz(f, "Nazwa");
                DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 3;
            });
            Assert.Equal("Śliwka", TekstPodtekstu());

            // Zapis, inny tekst, odczyt: powiązanie (plik .bda pod nazwą tekstu) wraca z tekstem.
            string etx = Path.Combine(pliki.katalog, tekst + ".ETX");
            // The save handler writes to the path set in currentProjectFile.
            EditorTests.Ustaw(edytor, "currentProjectFile", etx);
            EditorTests.Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
            // A new text clears the linked sources, so the check after opening can only pass if
            // the source comes back from the saved files.
            EditorTests.NowyTekst(edytor, 4, "C");
            Assert.Empty(Zrodla());
            // Opening the .ETX restores the source from the .bda file named after the text.
            EditorTests.Otworz(edytor, etx);
            DATA_BASE_INFO zrodlo = Zrodla().Single();
            Assert.Equal(new[] { "Śliwka" }, zrodlo.trescRecord);
            // Bufor w kodach drukarki, jak po wpisaniu w polu treści: Ś to \u0086.
            Assert.Equal("\u0086liwka", new string(EditorTests.Pole<STRUKTURA_TEKSTU[]>(edytor, "strText")[zrodlo.numerPodtekstu].pdtPOZ.PdtAscii.bufor).TrimEnd('\0'));

            // Okno drukowania z bazy widzi źródło tekstu i oddaje wybrany zakres.
            using (FormBazaPrint druk = new FormBazaPrint(tekst, 1, 1, 1))
            {
                druk.Show();
                DataGridView zrodla = DataTests.Pole<DataGridView>(druk, "dataGridViewRSpec");
                // Columns 0 to 3 of the first row: file path, database type, table and current
                // content.
                Assert.Equal(new[] { accdb, "Access2010", "Towary", "Śliwka" }, Enumerable.Range(0, 4).Select(c => (string)zrodla.Rows[0].Cells[c].Value));
                DataTests.Pole<NumericUpDown>(druk, "numericUpDownRekPocz").Value = 2;
                DataTests.Pole<NumericUpDown>(druk, "numericUpDownRekKonc").Value = 3;
                DataTests.Pole<NumericUpDown>(druk, "numericUpDownRekPowt").Value = 4;
                // Clicking button2 stores the start, end and repeat spin values in
                // rekordPoczotkowy, rekordKoncowy and rekordPrzeladowanie.
                DataTests.Pole<Button>(druk, "button2").PerformClick();
                Assert.Equal(new[] { 2, 3, 4 }, new[] { druk.rekordPoczotkowy, druk.rekordKoncowy, druk.rekordPrzeladowanie });
            }
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void EditButtonOfALinkedSubTextReopensTheSettingsAndRereadsTheRecord()
        {
            Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Xlsx(), f =>
            {
                DataTests.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                Zaznacz(f, "Nazwa");
            });
            // With no record number set, the dialog's default picks record 1.
            Assert.Equal("Jabłko", TekstPodtekstu());
            // After a linked import, comboBoxTekstSpecReg is expected at entry 5.
            Assert.Equal(5, EditorTests.Pole<ComboBox>(edytor, "comboBoxTekstSpecReg").SelectedIndex);

            // Edycja tego samego źródła: inne kolumny, rekord i separator.
            Importuj("buttonTextRegSpecEdit_Click", null, f =>
            {
                Zaznacz(f, "Nazwa", "Cena");
                DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 3;
                DataTests.Pole<ComboBox>(f, "comboBoxSeparator").SelectedIndex = 4;   // _
            });
            // Record 3 joined with the _ separator gives Śliwka and its Cena of 4.
            Assert.Equal("Śliwka_4", TekstPodtekstu());

            // Kolumna odznaczona przy kolejnej edycji nie jest już drukowana.
            Importuj("buttonTextRegSpecEdit_Click", null, f => Zaznacz(f, "Nazwa"));
            // No record number is set this time and the text is record 1's name, so the dialog
            // does not keep the previous edit's record 3.
            Assert.Equal("Jabłko", TekstPodtekstu());
            // Edits update the one existing source instead of adding another.
            Assert.Single(Zrodla());
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void EditButtonOfAnAccessSubTextListsTheColumnsAndRereadsTheRecord()
        {
            Importuj("toolStripMenuItemAccessImport_Click", pliki.Accdb(), f =>
            {
                DataTests.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                Zaznacz(f, "Nazwa");
            });
            Assert.Equal("Jabłko", TekstPodtekstu());

            // Edycja: kolumny tabeli na liście, rekord szukany po kolumnie Nr.
            string[] podglad = Importuj("buttonTextRegSpecEdit_Click", null, f =>
            {
                // Ilosc is a column of the Access table, so checking it shows that the edit listed
                // that table's columns again.
                Zaznacz(f, "Nazwa", "Ilosc");
                DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 2;
                DataTests.Pole<ComboBox>(f, "comboBoxSeparator").SelectedIndex = 1;   // spacja
            });
            // The preview again starts with the Nr value, followed by Gruszka żółta and Ilosc 3.
            Assert.Equal(new[] { "2", "Gruszka żółta", "3" }, podglad);
            Assert.Equal("Gruszka żółta 3", TekstPodtekstu());
            // The table name survives the edit.
            Assert.Equal("Towary", Zrodla().Single().tabelaName);
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void EachImportedRecordIsDrawnBesideThePreviousOneAndSavedWithItsWidth()
        {
            // Two imports create two subtexts: the second CSV line, then the first record of the
            // sheet.
            Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Csv("kody.csv", "PL-0001", "PL-0002"), f =>
                DataTests.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 2);
            Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Xlsx(), f =>
            {
                DataTests.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                Zaznacz(f, "Nazwa");
            });

            // Oba rekordy narysowane na arkuszu i w podglądzie, drugi tuż za pierwszym.
            EditorTests.WszystkieWidoczne(edytor, 2);
            // The first two entries of strText are the two imported subtexts.
            PODTEKST_POZYCJA[] p = EditorTests.Pole<STRUKTURA_TEKSTU[]>(edytor, "strText").Take(2).Select(t => t.pdtPOZ).ToArray();
            // The second subtext starts exactly where the first ends, at x0 plus width.
            Assert.Equal(p[0].pt_x0 + p[0].pt_dx, p[1].pt_x0);

            // Zapisany tekst ma ich szerokości.
            string etx = Path.Combine(pliki.katalog, tekst + ".ETX");
            EditorTests.Ustaw(edytor, "currentProjectFile", etx);
            EditorTests.Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
            // Every w attribute in the saved file is matched in order, so the file must hold
            // exactly these two widths, in subtext order.
            Assert.Equal(p.Select(x => x.pt_dx.ToString()), Regex.Matches(File.ReadAllText(etx), " w=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void PrintingDialogReadsEachSourceByItsOwnHeaderFlagWhenACsvSourceComesFirst()
        {
            // The CSV is imported with default settings and no header, which makes it the first
            // source.
            Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Csv("kody.csv", "SN-900001", "SN-900002"), f => { });
            Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Xlsx(), f =>
            {
                DataTests.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                Zaznacz(f, "Nazwa");
            });
            EditorTests.Ustaw(edytor, "currentProjectFile", Path.Combine(pliki.katalog, tekst + ".ETX"));
            EditorTests.Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");

            // Okno drukowania bierze zakres z pierwszego źródła (CSV, bez nagłówka), a arkusz z
            // nagłówkiem czyta po kolumnie wyszukiwania.
            using (FormBazaPrint druk = new FormBazaPrint(tekst, 1, 2, 1))
            {
                druk.Show();
                DataGridView zrodla = DataTests.Pole<DataGridView>(druk, "dataGridViewRSpec");
                // Column 3 of each row shows record 1 of its own source: the first CSV line, and
                // the sheet row whose Nr is 1.
                Assert.Equal(new[] { "SN-900001", "Jabłko" }, Enumerable.Range(0, 2).Select(r => (string)zrodla.Rows[r].Cells[3].Value));
                DATA_BASE_INFO arkusz = Zrodla()[1];
                // The second source is read by its own header flag and search column, so Nr = 3
                // gives Śliwka even though the first source has no header.
                Assert.True(druk.WczytajTrescRekordu(3, ref arkusz));
                Assert.Equal(new[] { "Śliwka" }, arkusz.trescRecord);
            }
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void ImportRefusedAsASeventhRegisterChangesNothing()
        {
            // Six clicks on the HH:MM entry fill the register slots, so the import that follows
            // would be the seventh.
            for (int i = 0; i < 6; i++)
                EditorTests.Kliknij(edytor, "hHMMToolStripMenuItem_Click", EditorTests.Pole<ToolStripMenuItem>(edytor, "hHMMToolStripMenuItem"));
            // A description of all subtexts is taken before the import so it can be compared
            // exactly afterwards.
            string przed = EditorTests.Opis(EditorTests.Pole<STRUKTURA_TEKSTU[]>(edytor, "strText"));

            // The settings action is empty because the import is expected to be refused before any
            // settings take effect.
            Importuj("importDanychExcelToolStripMenuItem_Click", pliki.Csv("kody.csv", "PL-0001"), f => { });

            // Tylko komunikat o limicie rejestrów: podteksty, treść i źródła jak przedtem.
            Assert.Equal(new[] { LanleTia.LangMessages["error"] }, komunikaty.pokazane);
            Assert.Equal(przed, EditorTests.Opis(EditorTests.Pole<STRUKTURA_TEKSTU[]>(edytor, "strText")));
            // The active subtext still shows the last HH:MM entry.
            Assert.Equal("HH:MM", TekstPodtekstu());
            Assert.Empty(Zrodla());
        }
    }
}
