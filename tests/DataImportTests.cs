using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SharedClass;
using selleLio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Prowadzi okno importu (FormDtaBaseAccess) tak jak użytkownik: wybór pliku w oknie
    /// otwierania, "Połączenie", ustawienia, "Pokaż", "Wstaw". Okno otwiera kod edytora.
    /// </summary>
    internal sealed class ImportDanych
    {
        public string[] podglad;

        private static IEnumerable<Control> Wszystkie(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in Wszystkie(k))
                    yield return x;
            }
        }

        public static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Wywolaj(object o, string metoda)
        {
            o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // Odpowiada na okno otwierania pliku (mono): nazwa pliku i "Open".
        private static void OdpowiedzPlikiem(string plik)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (okno == null)
                    return;
                t.Dispose();
                Wszystkie(okno).Where(c => c.GetType() == typeof(ComboBox)).Cast<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                Wszystkie(okno).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            t.Start();
        }

        /// <summary>
        /// Gdy okno importu się pokaże: plik, połączenie, ustaw(okno), podgląd, Wstaw.
        /// otworz pokazuje okno (modalnie) i wraca po jego zamknięciu.
        /// </summary>
        public void Przeprowadz(Action otworz, string plik, Action<FormDtaBaseAccess> ustaw, bool nowyPlik = true)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                FormDtaBaseAccess f = Application.OpenForms.OfType<FormDtaBaseAccess>().FirstOrDefault();
                if (f == null || !f.Visible)
                    return;
                t.Dispose();
                if (nowyPlik)
                {
                    OdpowiedzPlikiem(plik);
                    Pole<Button>(f, "buttonPlikBazy").PerformClick();
                    Pole<Button>(f, "buttonPolaczenie").PerformClick();
                }
                ustaw(f);
                Pole<Button>(f, "buttonPokazRekord").PerformClick();
                DataGridView siatka = Pole<DataGridView>(f, "dataGridViewAccess");
                podglad = Enumerable.Range(0, siatka.Columns.Count).Select(c => Convert.ToString(siatka.Rows[0].Cells[c].Value)).ToArray();
                Pole<Button>(f, "buttonWstaw").PerformClick();
            };
            t.Start();
            otworz();
        }

        public static void Zaznacz(FormDtaBaseAccess f, params string[] kolumny)
        {
            CheckedListBox lista = Pole<CheckedListBox>(f, "checkedListBoxNaglowki");
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, kolumny.Contains(lista.Items[i].ToString()));
        }
    }

    // selleLio is not in the solution yet: Tests.csproj leaves this file out until it is.
    public class DataImportTests : IDisposable
    {
        private readonly DanePlikow pliki = new DanePlikow();
        private readonly Komunikaty komunikaty = new Komunikaty();
        private readonly textEdytor edytor = new textEdytor(2, "", 1, 0, 1, "", null);
        private readonly ImportDanych import = new ImportDanych();

        public void Dispose()
        {
            edytor.Dispose();
            komunikaty.Dispose();
            pliki.Dispose();
        }

        private DATA_BASE_INFO[] Zrodla()
        {
            return ImportDanych.Pole<DATA_BASE_INFO[]>(edytor, "bazaDanych");
        }

        private string TekstPodtekstu()
        {
            return ImportDanych.Pole<RichTextBox>(edytor, "richTextBoxTxtValue").Text;
        }

        [Fact]
        public void ExcelImportPutsTheRecordsPrintedColumnsIntoANewSubText()
        {
            edytor.Show();
            import.Przeprowadz(() => ImportDanych.Wywolaj(edytor, "importDanychExcelToolStripMenuItem_Click"), pliki.Xlsx(), f =>
            {
                ImportDanych.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                ImportDanych.Zaznacz(f, "Nazwa", "Cena");
                ImportDanych.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 2;
                ImportDanych.Pole<ComboBox>(f, "comboBoxSeparator").SelectedIndex = 1;   // spacja
            });

            Assert.Equal(new[] { "2", "Gruszka żółta", "3" }, import.podglad);
            Assert.Equal("Gruszka żółta 3", TekstPodtekstu());
            DATA_BASE_INFO zrodlo = Zrodla().Single();
            Assert.Equal(new[] { "Arkusz1$", "Nr", " " }, new[] { zrodlo.tabelaName, zrodlo.szukajwgKolumny, zrodlo.separatorWartosc });
            Assert.Equal(ImportDanych.Pole<int>(edytor, "subtextAktywny"), zrodlo.numerPodtekstu);
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void CsvImportTakesTheFirstColumnOfTheNthLine()
        {
            edytor.Show();
            import.Przeprowadz(() => ImportDanych.Wywolaj(edytor, "importDanychExcelToolStripMenuItem_Click"), pliki.Csv("kody.csv", "PL-0001", "PL-0002 Żółć", "PL-0003"), f =>
                ImportDanych.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 2);

            Assert.Equal(new[] { "PL-0002 Żółć" }, import.podglad);
            Assert.Equal("PL-0002 Żółć", TekstPodtekstu());
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void AccessImportLinksASubTextThatSurvivesSaveAndOpenAndIsListedForPrinting()
        {
            string nazwa = "DataImportTests" + Guid.NewGuid().ToString("N");
            edytor.Show();
            import.Przeprowadz(() => ImportDanych.Wywolaj(edytor, "toolStripMenuItemAccessImport_Click"), pliki.Accdb(), f =>
            {
                ImportDanych.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                ImportDanych.Zaznacz(f, "Nazwa");
                ImportDanych.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 3;
            });
            Assert.Equal(new[] { "3", "Śliwka", "40" }, import.podglad);
            Assert.Equal("Śliwka", TekstPodtekstu());

            // Zapis i odczyt tekstu przenoszą powiązanie przez plik .bda.
            typeof(textEdytor).GetMethod("BazaDanychWriteFileTmpBase", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edytor, new object[] { nazwa });
            typeof(textEdytor).GetField("bazaDanych", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(edytor, new DATA_BASE_INFO[0]);
            Assert.True((bool)typeof(textEdytor).GetMethod("BazaDanychReadFileTmpBase", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edytor, new object[] { nazwa }));
            Assert.Equal(new[] { "Śliwka" }, Zrodla().Single().trescRecord);

            // Okno drukowania z bazy widzi to samo źródło.
            using (FormBazaPrint druk = new FormBazaPrint(nazwa, 1, 1, 1))
            {
                druk.Show();
                Assert.Equal("Śliwka", ImportDanych.Pole<DataGridView>(druk, "dataGridViewRSpec").Rows[0].Cells[3].Value);
            }
            File.Delete(Path.GetTempPath() + "\\PririMex\\TmpBase\\" + nazwa + ".bda");
            Assert.Empty(komunikaty.pokazane);
        }

        [Fact]
        public void EditButtonOfALinkedSubTextReopensTheSettingsAndRereadsTheRecord()
        {
            edytor.Show();
            string xlsx = pliki.Xlsx();
            import.Przeprowadz(() => ImportDanych.Wywolaj(edytor, "importDanychExcelToolStripMenuItem_Click"), xlsx, f =>
            {
                ImportDanych.Pole<ComboBox>(f, "comboBoxSzukaj").SelectedItem = "Nr";
                ImportDanych.Zaznacz(f, "Nazwa");
            });
            Assert.Equal("Jabłko", TekstPodtekstu());
            Assert.Equal(5, ImportDanych.Pole<ComboBox>(edytor, "comboBoxTekstSpecReg").SelectedIndex);

            // Edycja: zapisane kolumny są zaznaczone, inny rekord i separator.
            import.Przeprowadz(() => ImportDanych.Wywolaj(edytor, "buttonTextRegSpecEdit_Click"), xlsx, f =>
            {
                ImportDanych.Zaznacz(f, "Nazwa", "Cena");
                ImportDanych.Pole<NumericUpDown>(f, "numericUpDownSzukaj").Value = 3;
                ImportDanych.Pole<ComboBox>(f, "comboBoxSeparator").SelectedIndex = 4;   // _
            }, false);
            Assert.Equal("Śliwka_4", TekstPodtekstu());
            Assert.Single(Zrodla());
            Assert.Empty(komunikaty.pokazane);
        }
    }
}
