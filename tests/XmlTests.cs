/*
 * Round-trips editor texts through the XML service and checks what comes back. A 50-slot text with
 * one sub-text of each of four kinds is saved in "file" and "string" modes, then read into a list
 * with a header first and one entry per sub-text. That list is rebuilt into a compact library and
 * compared field by field with the saved slots. Other tests check that: broken input returns false
 * without throwing and leaves nothing behind; the insert scanner fills free name slots; a text
 * inserted by name is drawn from its own file; and the editor form copies an inserted text beside
 * the saved one. Each test gets its own temp folder, and the static project mode is restored
 * afterwards.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SharedClass;
using selleLio;
using Xunit;

namespace Tests
{
    public class XmlTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test writes into its own empty
        /// folder and never sees another test's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "xml-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The static mode is captured before any test changes it, so Dispose can put it back;
        /// otherwise the "file" mode set in the drawing test would leak into later tests.
        /// </summary>
        private readonly string tryb = LanleTia.OpenedProjectMode;

        public XmlTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The delete is recursive so that it also removes the subfolders made by the
            // folder-tree test.
            Directory.Delete(folder, true);
            LanleTia.OpenedProjectMode = tryb;
        }

        // Bufor edytora: stała długość, tekst dopełniony znakami '\0'.
        private static char[] Bufor(string tekst, int dlugosc)
        {
            // Slots past the text keep the default '\0', so Bufor("12345", 256) gives 5 digits
            // followed by 251 nulls. CopyTo throws if the text is longer than dlugosc.
            char[] b = new char[dlugosc];
            tekst.CopyTo(0, b, 0, tekst.Length);
            return b;
        }

        private static string DoNul(char[] b)
        {
            // The result stops at the first '\0', so a buffer holding "67" and then nulls gives
            // "67". A buffer with no null gives the whole array.
            return new string(b).Split('\0')[0];
        }

        // 50 miejsc jak strText edytora: wolne mają typ 4, zajęte 1, 3, 6 i 8 po jednym z każdego rodzaju.
        private static STRUKTURA_TEKSTU[] TekstCzterechRodzajow()
        {
            STRUKTURA_TEKSTU[] t = new STRUKTURA_TEKSTU[50];
            // Every slot is first marked free, because the default type 0 is the ASCII kind used
            // at slot 1 and would otherwise make all 50 slots look occupied.
            for (int i = 0; i < t.Length; i++) t[i].pdtPOZ.typ_podtekstu = 4;

            t[1].pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 0, pt_x0 = 2, pt_y0 = 1, pt_dx = 30, pt_dy = 7 };
            // VFDefCont holds the XML-special characters <, & and ", and Comment ends in a CRLF
            // and a trailing space, so the round trip must keep escaping and whitespace intact.
            PODTEKST_ASCII a = new PODTEKST_ASCII { gen = 1, odkr = 0x23, rot = 2, rspec = 11, charWidth = 1, charSize = 1, fdist = 3, bdist = 4, VFName = "pole", VFDefCont = "<&\">", Comment = "dwie\r\nlinie " };
            a.bufor = Bufor(" A\u0081\nB ", 501);
            // Only two entries of rspec_buf are non-zero, and SprawdzRowne compares the whole
            // array, so a dropped or shifted entry shows up.
            a.rspec_buf[0] = 7; a.rspec_buf[27] = 0xFF;
            t[1].pdtPOZ.PdtAscii = a;

            t[3].pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 1, pt_x0 = 40, pt_y0 = 0, pt_dx = 50, pt_dy = 16 };
            t[3].pdtPOZ.PdtBar = new PODTEKST_BAR { gen = 0xE2, mult = 0x53, fdist = 1, bdist = 2, wys = 16, rspec = 3, pafal = 0xA0, TxtContName = "kod", Comment = "k", bufor = Bufor("12345", 256), rozszerz = Bufor("67", 256) };

            t[6].pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 2, pt_x0 = 100, pt_y0 = 5, pt_dx = 2, pt_dy = 11 };
            t[6].pdtPOZ.PdtGraf = new PODTEKST_GRAF { gen = 0xFE, wys = 11, len = 2, fdist = 0, bdist = 1, bmp = new byte[] { 0x04, 0x00, 0xFF, 0x80 } };

            t[8].pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 3, pt_x0 = 110, pt_y0 = 9, pt_dx = 20, pt_dy = 14 };
            // The name is padded to 16 chars here, while SprawdzRowne expects exactly "LOGO", so
            // reading must drop the padding.
            t[8].pdtPOZ.PdtName = new PODTEKST_NAME { gen = 0xFF, rez = 0, fdist = 5, bdist = 6, name = Bufor("LOGO", 16) };
            return t;
        }

        /// <summary>
        /// The three calls must run in this order: create with header values, write the slots,
        /// close. The header values "NO", "Blok1" and "4" are what the tests later expect as
        /// version, block and profile.
        /// </summary>
        private static void ZapiszJakEdytor(XMLservice xml, string tryb, string sciezkaLubNazwa, STRUKTURA_TEKSTU[] t)
        {
            xml.CreateXMLFile(tryb, sciezkaLubNazwa, "NO", "Blok1", "4");
            xml.SaveXMLFileFromPdt(t);
            xml.CloseXMLFile();
        }

        private static void SprawdzRowne(STRUKTURA_TEKSTU[] zapisany, STRUKTURA_TEKSTU[] lib)
        {
            // The library keeps only the occupied slots, in slot order, so entries 0 to 3
            // correspond to slots 1, 3, 6 and 8 of the saved array.
            Assert.Equal(4, lib.Length);
            int[] miejsca = { 1, 3, 6, 8 };
            for (int i = 0; i < 4; i++)
            {
                PODTEKST_POZYCJA z = zapisany[miejsca[i]].pdtPOZ, o = lib[i].pdtPOZ;
                Assert.Equal(new[] { z.typ_podtekstu, z.pt_x0, z.pt_y0, z.pt_dx, z.pt_dy }, new[] { o.typ_podtekstu, o.pt_x0, o.pt_y0, o.pt_dx, o.pt_dy });
            }

            PODTEKST_ASCII za = zapisany[1].pdtPOZ.PdtAscii, a = lib[0].pdtPOZ.PdtAscii;
            Assert.Equal(new[] { za.gen, za.odkr, za.rot, za.rspec, za.charWidth, za.charSize }, new[] { a.gen, a.odkr, a.rot, a.rspec, a.charWidth, a.charSize });
            Assert.Equal(new[] { za.fdist, za.bdist }, new[] { a.fdist, a.bdist });
            Assert.Equal(za.rspec_buf, a.rspec_buf);
            Assert.Equal(new[] { za.VFName, za.VFDefCont, za.Comment }, new[] { a.VFName, a.VFDefCont, a.Comment });
            // Odczytany bufor jest tekstem z '\0' na końcu, którego szuka PdtTekst.
            Assert.Equal(" A\u0081\nB \0", new string(a.bufor));
            // A library entry carries only the payload of its own kind, so the ASCII entry has no
            // bar part.
            Assert.Null(lib[0].pdtPOZ.PdtBar);

            PODTEKST_BAR zb = zapisany[3].pdtPOZ.PdtBar, b = lib[1].pdtPOZ.PdtBar;
            Assert.Equal(new[] { zb.gen, zb.rspec, zb.pafal }, new[] { b.gen, b.rspec, b.pafal });
            Assert.Equal(new[] { zb.mult, zb.fdist, zb.bdist, zb.wys }, new[] { b.mult, b.fdist, b.bdist, b.wys });
            // Bar buffers are compared only up to their first null, because their padded length of
            // 256 is not expected back.
            Assert.Equal(new[] { "12345", "67", zb.TxtContName, zb.Comment }, new[] { DoNul(b.bufor), DoNul(b.rozszerz), b.TxtContName, b.Comment });

            PODTEKST_GRAF zg = zapisany[6].pdtPOZ.PdtGraf, g = lib[2].pdtPOZ.PdtGraf;
            Assert.Equal(new[] { zg.wys, zg.len, zg.fdist, zg.bdist }, new[] { g.wys, g.len, g.fdist, g.bdist });
            Assert.Equal(zg.gen, g.gen);
            Assert.Equal(zg.bmp, g.bmp);

            PODTEKST_NAME n = lib[3].pdtPOZ.PdtName;
            // The name entry is checked against the literals written to slot 8.
            Assert.Equal(new int[] { 0xFF, 0, 5, 6 }, new int[] { n.gen, n.rez, n.fdist, n.bdist });
            // Nazwa bez dopełnienia: z niej powstaje ścieżka name + ".ETX" i klucz "content_" + name.
            Assert.Equal("LOGO", new string(n.name));
        }

        [Fact]
        public void TextWithAllFourKindsSavedAsTheEditorDoesOpensBackEqual()
        {
            STRUKTURA_TEKSTU[] t = TekstCzterechRodzajow();
            string plik = Path.Combine(folder, "Box.ETX");
            ZapiszJakEdytor(new XMLservice(), "file", plik, t);

            string wersja, blok, profil, nazwa;
            ArrayList dane = new ArrayList();
            // dane receives the header at index 0, then one XML_SUBTXT per occupied slot. Entry 1
            // therefore comes from slot 1, with x=2, y=1, w=30, h=7.
            Assert.True(new XMLservice().OtworzPlikTekstXML(out wersja, out blok, out profil, out nazwa, plik, dane));
            // Nazwa tekstu w trybie "file" to nazwa pliku bez rozszerzenia.
            Assert.Equal(new[] { "NO", "Blok1", "4", "Box" }, new[] { wersja, blok, profil, nazwa });
            Assert.IsType<XML_HEADER>(dane[0]);
            // Podgląd wstawiania czyta x, y, w, h wprost z XML_SUBTXT.
            XML_SUBTXT pierwszy = (XML_SUBTXT)dane[1];
            Assert.Equal(new[] { "2", "1", "30", "7" }, new[] { pierwszy.x, pierwszy.y, pierwszy.w, pierwszy.h });

            STRUKTURA_TEKSTU[] lib;
            // Wysokość treści: największe y0 + dy (9 + 14).
            Assert.Equal(23, new XMLservice().XmlUtworzLib(out lib, dane));
            SprawdzRowne(t, lib);

            // Tryb "string", jak PobierzXMLTekstu przed wysłaniem: UTF-8 i nazwa z argumentu.
            XMLservice pamiec = new XMLservice();
            // In "string" mode the second argument is the text name rather than a path.
            ZapiszJakEdytor(pamiec, "string", "Napis", t);
            string xml = pamiec.ZapiszStringXML();
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            dane = new ArrayList();
            Assert.True(new XMLservice().WczytajStringXML(xml, out wersja, out blok, out profil, out nazwa, "", dane));
            // The name read back is the one given when saving, not anything derived from a path.
            Assert.Equal("Napis", nazwa);
            new XMLservice().XmlUtworzLib(out lib, dane);
            SprawdzRowne(t, lib);
        }

        [Fact]
        public void BrokenFileOrStringIsRefusedWithoutAThrow()
        {
            string zly = Path.Combine(folder, "Zly.ETX");
            // The element is cut off unclosed, so parsing must fail.
            File.WriteAllText(zly, "<TEXT name=\"Zly\"><SUBTXT type=\"0\"");
            string wersja, blok, profil, nazwa;
            ArrayList dane = new ArrayList();
            Assert.False(new XMLservice().OtworzPlikTekstXML(out wersja, out blok, out profil, out nazwa, zly, dane));
            // A missing file is refused the same way as a malformed one.
            Assert.False(new XMLservice().OtworzPlikTekstXML(out wersja, out blok, out profil, out nazwa, Path.Combine(folder, "Brak.ETX"), dane));
            // nazwa is set to "" even on failure, so callers can use the out values without
            // checking the result first.
            Assert.Equal("", nazwa);

            // Status sterownika zamiast tekstu, obcy XML, zła liczba, nieznany typ.
            foreach (string xml in new[] { "sM_NOTX", null, "<LangPL/>",
                "<TEXT name=\"A\"><SUBTXT type=\"3\" x=\"-1\" y=\"0\" w=\"1\" h=\"1\" gen=\"255\" rez=\"0\" fdist=\"0\" bdist=\"0\" name=\"B\"/></TEXT>",
                "<TEXT name=\"A\"><SUBTXT type=\"4\" x=\"0\" y=\"0\" w=\"1\" h=\"1\"/></TEXT>" })
            {
                // The same dane list is reused for every input. The check below proves that even
                // the inputs with a valid TEXT element and a bad SUBTXT add nothing.
                Assert.False(new XMLservice().WczytajStringXML(xml, out wersja, out blok, out profil, out nazwa, "", dane));
            }

            // Nic z odrzuconych odczytów nie zostaje: biblioteka jest pusta, nie null.
            Assert.Empty(dane);
            STRUKTURA_TEKSTU[] lib;
            // An empty list gives height 0 and an empty array rather than null.
            Assert.Equal(0, new XMLservice().XmlUtworzLib(out lib, dane));
            Assert.Empty(lib);
        }

        [Fact]
        public void ScannerAddsInsertedNamesToFreeSlotsButNotTheTextItself()
        {
            // Four name sub-texts; the third has an empty name.
            STRUKTURA_TEKSTU[] t = new STRUKTURA_TEKSTU[4];
            string[] wstawione = { "B", "A", "", "C" };
            for (int i = 0; i < t.Length; i++)
            {
                t[i].pdtPOZ.typ_podtekstu = 3;
                t[i].pdtPOZ.PdtName = new PODTEKST_NAME { gen = 0xFF, name = Bufor(wstawione[i], 16) };
            }
            string plik = Path.Combine(folder, "A.ETX");
            XMLservice xml = new XMLservice();
            xml.CreateXMLFile("file", plik, "NO", "", "6");
            xml.SaveXMLFileFromPdt(t);
            xml.CloseXMLFile();

            // Jak w WyluskiwanieInsTekstow: skanowana nazwa jeszcze stoi w tablicy.
            string[] nazwy = new string[50];
            nazwy[0] = "A";
            nazwy[2] = "";
            // The expected result traces as follows. "B" goes into null slot 1. "A" is skipped
            // because it is already present as the scanned text's own name. The empty name is
            // skipped. "C" goes into slot 2, so an empty string counts as a free slot just like
            // null.
            new XMLservice().SkanerInsTextXML(ref nazwy, plik);
            Assert.Equal(new[] { "A", "B", "C", null }, new[] { nazwy[0], nazwy[1], nazwy[2], nazwy[3] });

            // Kopia, która się nie udała: nic nie dochodzi i nic nie rzuca.
            new XMLservice().SkanerInsTextXML(ref nazwy, Path.Combine(folder, "Brak.ETX"));
            // A path containing '\0' characters is invalid, and the scanner must swallow that
            // error as well as the missing-file one.
            new XMLservice().SkanerInsTextXML(ref nazwy, folder + Path.DirectorySeparatorChar + new string('\0', 4) + ".ETX");
            Assert.Null(nazwy[3]);
        }

        [Fact]
        public void TextInsertedByNameIsFoundAndDrawnThroughTextBitmap()
        {
            // Wewnętrzny tekst z grafiką w (1, 2): kolumna 0 ma wiersze 0 i 10, kolumna 1 wiersz 3.
            STRUKTURA_TEKSTU[] wewn = new STRUKTURA_TEKSTU[1];
            wewn[0].pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 2, pt_x0 = 1, pt_y0 = 2, pt_dx = 2, pt_dy = 11 };
            wewn[0].pdtPOZ.PdtGraf = new PODTEKST_GRAF { gen = 0xFE, wys = 11, len = 2, bmp = new byte[] { 0x04, 0x01, 0x00, 0x80 } };
            ZapiszJakEdytor(new XMLservice(), "file", Path.Combine(folder, "Wewn.ETX"), wewn);

            STRUKTURA_TEKSTU[] t = new STRUKTURA_TEKSTU[2];
            for (int i = 0; i < t.Length; i++)
            {
                t[i].pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 3, pt_dx = 10, pt_dy = 16 };
                // The names are unpadded char arrays. "Wewn" has a file in the folder and "Brak"
                // has none.
                t[i].pdtPOZ.PdtName = new PODTEKST_NAME { gen = 0xFF, name = (i == 0 ? "Wewn" : "Brak").ToCharArray() };
            }
            LanleTia.OpenedProjectMode = "file";

            // Jak po zmianie profilu (textEdytor.SchowekCofanie.cs): TextBitmap sam czyta folder + nazwa + ".ETX" i rysuje na wzorBMP.
            LanleTia.wzorBMP = new Bitmap(10, 16);
            Bitmap bmp = null;
            // Index 0 picks the "Wewn" slot, whose graphic is drawn at its own offset (1, 2).
            new TextBitmap("", ref bmp, 3, 32, folder + Path.DirectorySeparatorChar, default(PODTEKST_POZYCJA), null, null).WyswietlZawartoscPodtekstu(ref bmp, 0, ref t, null, null);
            // Pixel (1, 2) is column 0, row 0 shifted by x0=1 and y0=2; (1, 12) is row 10; and (2,
            // 5) is column 1, row 3.
            Assert.Equal(Color.Black.ToArgb(), LanleTia.wzorBMP.GetPixel(1, 2).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), LanleTia.wzorBMP.GetPixel(1, 12).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), LanleTia.wzorBMP.GetPixel(2, 5).ToArgb());
            Assert.Equal(Color.White.ToArgb(), LanleTia.wzorBMP.GetPixel(1, 3).ToArgb());
            // When the content is found, nothing is drawn in the far corner where the missing-file
            // frame would appear.
            Assert.NotEqual(Color.Black.ToArgb(), LanleTia.wzorBMP.GetPixel(9, 15).ToArgb());

            // Brak pliku: przekreślona ramka dx na dy w rogu zamiast treści.
            LanleTia.wzorBMP = new Bitmap(10, 16);
            new TextBitmap("", ref bmp, 3, 32, folder + Path.DirectorySeparatorChar, default(PODTEKST_POZYCJA), null, null).WyswietlZawartoscPodtekstu(ref bmp, 1, ref t, null, null);
            // Corner (9, 15) and the top-edge pixel (5, 0) are on the frame drawn for slot 1,
            // whose file does not exist.
            Assert.Equal(Color.Black.ToArgb(), LanleTia.wzorBMP.GetPixel(9, 15).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), LanleTia.wzorBMP.GetPixel(5, 0).ToArgb());
        }
        [Fact]
        public void TextInsertedFromAFolderTwoLevelsDownIsSavedBesideTheTextAndNoLaterSaveCopiesIt()
        {
            string inny = Path.Combine(folder, "inny"), zapis = Path.Combine(folder, "zapis"), uzytkownik = Path.Combine(folder, "uzytkownik");
            Directory.CreateDirectory(inny);
            Directory.CreateDirectory(zapis);
            Directory.CreateDirectory(uzytkownik);
            // Nazwa, której nie ma w folderze roboczym z innych zapisów.
            string nazwa = "W" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The working copy lives in a fixed subfolder of the system temp path, shared between
            // runs, which is why the name is randomised.
            string roboczy = Path.Combine(Path.GetTempPath(), "PririMex", nazwa + ".ETX");
            ZapiszJakEdytor(new XMLservice(), "file", Path.Combine(inny, nazwa + ".ETX"), TekstCzterechRodzajow());
            // Użytkownik ma już w innym folderze swój, inny tekst o tej nazwie.
            File.WriteAllText(Path.Combine(uzytkownik, nazwa + ".ETX"), "własny");

            // Komunikaty collects the messages the editor shows. The last check inside the block
            // requires that none appeared.
            using (Komunikaty komunikaty = new Komunikaty())
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                EditorTests.NowyTekst(edytor, 6, "A");

                // Folder wybierany w drzewie od dysku "/" w dół; nazwy węzłów to ostatnie człony
                // ścieżek, tak samo po '/' jak po '\'.
                EditorTests.Kliknij(edytor, "toolStripButtonNewInsText_Click");
                Assert.Equal("logs", typeof(textEdytor).GetMethod("GetPathName", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edytor, new object[] { @"C:\data\logs" }));
                TreeView drzewo = EditorTests.Pole<TreeView>(edytor, "treeViewInsText");
                TreeNode wezel = drzewo.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "/");
                // Each parent is selected before its child is looked up, following the order a
                // user would click. Single fails if a segment is missing or duplicated.
                foreach (string czlon in inny.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    drzewo.SelectedNode = wezel;
                    wezel = wezel.Nodes.Cast<TreeNode>().Single(n => n.Text == czlon);
                }
                drzewo.SelectedNode = wezel;
                ListView pliki = EditorTests.Pole<ListView>(edytor, "listViewInsText");
                // Clicking the listed file inserts it into slot 0 as a name sub-text, with the
                // extension dropped.
                pliki.Items.Cast<ListViewItem>().Single(p => p.Text == nazwa + ".ETX").Selected = true;
                EditorTests.Kliknij(edytor, "listViewInsText_Click");
                Assert.Equal(nazwa, new string(EditorTests.Pole<STRUKTURA_TEKSTU[]>(edytor, "strText")[0].pdtPOZ.PdtName.name));

                // Zapis w trzecim folderze kopiuje tam wstawiony tekst i opróżnia folder roboczy.
                EditorTests.Ustaw(edytor, "currentProjectFile", Path.Combine(zapis, "A.ETX"));
                EditorTests.Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                Assert.True(File.Exists(Path.Combine(zapis, "A.ETX")));
                Assert.True(File.Exists(Path.Combine(zapis, nazwa + ".ETX")));
                // After the save, the copy sits beside A.ETX and the working folder no longer
                // holds it.
                Assert.False(File.Exists(roboczy));

                // Zapis niezwiązanego tekstu w folderze użytkownika nie nadpisuje jego pliku.
                EditorTests.NowyTekst(edytor, 6, "Z");
                // The second text has only an ASCII sub-text and inserts nothing, so saving it
                // must leave the user's same-named file alone.
                EditorTests.Kliknij(edytor, "toolStripButtonNewAscii_Click");
                EditorTests.Wpisz(EditorTests.Pole<RichTextBox>(edytor, "richTextBoxTxtValue"), "Z1");
                EditorTests.Ustaw(edytor, "currentProjectFile", Path.Combine(uzytkownik, "Z.ETX"));
                EditorTests.Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                Assert.True(File.Exists(Path.Combine(uzytkownik, "Z.ETX")));
                Assert.Empty(komunikaty.pokazane);
            }
            // File.Delete does not throw when the file is already gone; this clears the working
            // copy if one was left behind.
            File.Delete(roboczy);
            Assert.Equal("własny", File.ReadAllText(Path.Combine(uzytkownik, nazwa + ".ETX")));
        }
    }
}
