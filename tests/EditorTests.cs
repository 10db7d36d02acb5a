/*
 * Runs the whole text editor (FormMain used as a textEdytor) from tests by reflection. Private
 * fields are read and written by name, event handlers are called as their controls would call
 * them, keystrokes go through WndProc, and modal dialogs are answered from an Application.Idle
 * hook. A typical test shows the form, creates a text through the New Text dialog and adds
 * subtexts with the toolbar handlers. It then checks the 50-slot strText array, where type 4 marks
 * an unused slot, together with the sheet pictures and the preview. Save and open use the same
 * handlers, either with currentProjectFile set directly or with the file dialog answered, in a
 * fresh temp folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SharedClass;
using selleLio;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        /// <summary>
        /// The lookups include both public and non-public instance members, so a helper works
        /// whatever the visibility of the field or handler.
        /// </summary>
        private const BindingFlags Skladowe = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Fields are looked up on textEdytor itself, so they must be declared there; private
        /// fields of its base types are not found.
        /// </summary>
        internal static T Pole<T>(textEdytor edytor, string nazwa)
        {
            return (T)typeof(textEdytor).GetField(nazwa, Skladowe).GetValue(edytor);
        }

        /// <summary>
        /// Writes the field directly and skips anything a handler would normally do alongside the
        /// change. The tests use it to give a save path without the file dialog.
        /// </summary>
        internal static void Ustaw(textEdytor edytor, string nazwa, object wartosc)
        {
            typeof(textEdytor).GetField(nazwa, Skladowe).SetValue(edytor, wartosc);
        }

        // Obsługa zdarzenia tak, jak woła ją kontrolka.
        internal static void Kliknij(textEdytor edytor, string obsluga, object nadawca = null, EventArgs e = null)
        {
            // Handlers take (sender, EventArgs). A null argument becomes EventArgs.Empty, and
            // handlers that read the sender or mouse data receive them from the caller.
            typeof(textEdytor).GetMethod(obsluga, Skladowe).Invoke(edytor, new object[] { nadawca, e ?? EventArgs.Empty });
        }

        // Okno modalne otwarte przez akcję (ostatnie, gdy okno otwiera okno) dostaje odpowiedź
        // w swojej pętli komunikatów.
        internal static void ZOknem(Action akcja, Action<Form> odpowiedz)
        {
            // The handler refers to itself so it can unsubscribe. Declaring the variable as null
            // first lets the lambda capture it.
            EventHandler czekaj = null;
            czekaj = (s, e) =>
            {
                // Idle fires while the modal loop waits for messages. Until a modal form is open
                // the handler returns and waits for the next Idle. LastOrDefault takes the most
                // recently opened modal form when one dialog opens another.
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (okno == null) return;
                // Unsubscribing before answering means the answer, which may close the form, is
                // given only once.
                Application.Idle -= czekaj;
                odpowiedz(okno);
            };
            Application.Idle += czekaj;
            // The action blocks inside the dialog until the answer closes it. The finally removes
            // the hook even if no modal form appeared or the action threw, so the hook cannot
            // answer a later dialog.
            try { akcja(); }
            finally { Application.Idle -= czekaj; }
        }

        // Nowy tekst przez menu: profil i nazwa wpisane w FormProfil, potem OK.
        internal static void NowyTekst(textEdytor edytor, int profil, string nazwa)
        {
            ZOknem(() => Kliknij(edytor, "nowyTekstToolStripMenuItemNowyTekst_Click"), okno =>
            {
                FormProfil f = (FormProfil)okno;
                f.profil = profil;
                // textName may be either a field or a property, and GetMember finds both. Setting
                // DialogResult then ends the dialog's modal loop.
                MemberInfo m = typeof(FormProfil).GetMember("textName")[0];
                if (m is FieldInfo) ((FieldInfo)m).SetValue(f, nazwa); else ((PropertyInfo)m).SetValue(f, nazwa);
                f.DialogResult = DialogResult.OK;
            });
        }

        // Okno plików mono otwarte przez obsługę (domyślnie Wczytaj tekst).
        internal static void Otworz(textEdytor edytor, string plik, string obsluga = "wczytajTekstToolStripMenuItem_Click")
        {
            ZOknem(() => Kliknij(edytor, obsluga), okno => WybierzPlik(okno, plik));
        }

        // Okno plików mono: nazwa w polu "File name", potem przycisk Open.
        internal static void WybierzPlik(Form okno, string plik)
        {
            // The name box is found as a ComboBox of exactly that type with an editable drop-down
            // style, and the button is found by its English text Open. Both must be direct
            // children of the dialog.
            okno.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
            okno.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        // Klawisze do pola tak, jak pisze użytkownik: dla każdego znaku WM_KEYDOWN, WM_CHAR,
        // WM_KEYUP w obsłudze komunikatów pola. Nieczynne pole (albo nieczynny rodzic) nie dostaje
        // klawiszy od użytkownika.
        internal static void Wpisz(Control pole, string tekst)
        {
            // Calling WndProc directly would get past a disabled control, so the test asserts
            // Enabled first and fails wherever a user could not type.
            Assert.True(pole.Enabled);
            // WndProc is protected and virtual, so invoking it through reflection dispatches to
            // the field's own override.
            MethodInfo komunikat = typeof(Control).GetMethod("WndProc", Skladowe);
            // Key-down and key-up carry the upper-cased character as the key code, and the char
            // message carries the character itself. For 'a' the three values are 0x41, 0x61 and
            // 0x41. Reading Handle creates the control's window if it does not exist yet.
            foreach (char c in tekst)
                foreach (int[] m in new[] { new[] { 0x100, char.ToUpper(c) }, new[] { 0x102, c }, new[] { 0x101, char.ToUpper(c) } })
                    komunikat.Invoke(pole, new object[] { Message.Create(pole.Handle, m[0], (IntPtr)m[1], IntPtr.Zero) });
        }

        /// <summary>
        /// Scans every pixel in the rectangle and counts a pixel as a dot when its HSL brightness
        /// is below 0.5, so any dark shade counts. An empty rectangle returns false.
        /// </summary>
        private static bool MaKropke(Bitmap obraz, Rectangle obszar)
        {
            for (int x = obszar.Left; x < obszar.Right; x++)
                for (int y = obszar.Top; y < obszar.Bottom; y++)
                    if (obraz.GetPixel(x, y).GetBrightness() < 0.5f) return true;
            return false;
        }

        // Każdy użyty podtekst ma kropki na arkuszu (swoje pole) i w podglądzie (swoje miejsce w
        // powiększeniu podglądu).
        internal static void WszystkieWidoczne(textEdytor edytor, int ile)
        {
            STRUKTURA_TEKSTU[] strText = Pole<STRUKTURA_TEKSTU[]>(edytor, "strText");
            PictureBox[] pola = Pole<PictureBox[]>(edytor, "textPictureBox");
            Bitmap podglad = (Bitmap)Pole<PictureBox>(edytor, "pictureBoxPodglad").Image;
            // The preview width in dots is the rightmost edge, x0 + dx, over the used slots, and
            // dividing the preview's pixel width by it gives the zoom. For example, an edge at 60
            // dots in a 240-pixel preview gives a zoom of 4. With no used slot, Max throws.
            int szerokosc = Enumerable.Range(0, 50).Where(i => strText[i].pdtPOZ.typ_podtekstu != 4).Max(i => strText[i].pdtPOZ.pt_x0 + strText[i].pdtPOZ.pt_dx);
            int zoom = podglad.Width / szerokosc;
            // The preview height must equal the sheet height times the same zoom, which shows that
            // both axes were scaled evenly.
            Assert.Equal(Pole<int>(edytor, "worksheetHeight") * zoom, podglad.Height);
            int uzyte = 0;
            for (int i = 0; i < 50; i++)
            {
                PODTEKST_POZYCJA p = strText[i].pdtPOZ;
                if (p.typ_podtekstu == 4) continue;
                uzyte++;
                // Each used slot's picture box must be visible and sit on the editor panel. Both
                // its own image and its rectangle in the preview, scaled by the zoom, must contain
                // a dot.
                Assert.True(pola[i].Visible && pola[i].Parent == Pole<Panel>(edytor, "panelEdytor"), "arkusz " + i);
                Assert.True(MaKropke((Bitmap)pola[i].Image, new Rectangle(Point.Empty, pola[i].Image.Size)), "arkusz " + i);
                Assert.True(MaKropke(podglad, new Rectangle(p.pt_x0 * zoom, p.pt_y0 * zoom, p.pt_dx * zoom, p.pt_dy * zoom)), "podgląd " + i);
            }
            // The count must match exactly, so an extra stray subtext also fails.
            Assert.Equal(ile, uzyte);
        }

        internal static string Opis(STRUKTURA_TEKSTU[] strText)
        {
            // Lists the used slots in slot order as type, x0,y0,dx,dy and content. The content is
            // taken from the first non-null payload, in this order: ASCII with its fdist, barcode,
            // graphic bytes as Base64, then the name. Trailing '\0' padding is trimmed, so two
            // texts describe equally only when their order, geometry and content match.
            return string.Join("|", strText.Where(t => t.pdtPOZ.typ_podtekstu != 4).Select(t =>
            {
                PODTEKST_POZYCJA p = t.pdtPOZ;
                string tresc = p.PdtAscii != null ? new string(p.PdtAscii.bufor).TrimEnd('\0') + "/" + p.PdtAscii.fdist
                    : p.PdtBar != null ? new string(p.PdtBar.bufor).TrimEnd('\0')
                    : p.PdtGraf != null ? Convert.ToBase64String(p.PdtGraf.bmp)
                    : new string(p.PdtName.name).TrimEnd('\0');
                return p.typ_podtekstu + ":" + p.pt_x0 + "," + p.pt_y0 + "," + p.pt_dx + "," + p.pt_dy + ":" + tresc;
            }));
        }

        [Fact]
        public void EverySubtextKindShowsOnSheetAndPreviewAndSaveOpenGivesTheTextBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();

                // Tekst B do wstawienia: jeden podtekst, zapis pod znaną nazwą bez okna plików.
                NowyTekst(edytor, 4, "B");
                Kliknij(edytor, "toolStripButtonNewAscii_Click");
                Wpisz(Pole<RichTextBox>(edytor, "richTextBoxTxtValue"), "B1");
                Ustaw(edytor, "currentProjectFile", Path.Combine(folder, "B.ETX"));
                Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                Assert.True(File.Exists(Path.Combine(folder, "B.ETX")));

                NowyTekst(edytor, 4, "A");
                Assert.Equal("A", Pole<ToolStripStatusLabel>(edytor, "toolStripStatusLabelNazwaTekstuVal").Text);
                // A new text with profile 4 has a sheet height equal to the sum of two
                // profile-table entries, and it has no preview image yet.
                Assert.Equal(LanleTia.profileOpis[4, 3] + LanleTia.profileOpis[4, 4], Pole<int>(edytor, "worksheetHeight"));
                Assert.Null(Pole<PictureBox>(edytor, "pictureBoxPodglad").Image);

                // Nowy tekst przyjmuje wpisywanie: tekst z klawiatury, potem zmieniony odstęp z przodu.
                Kliknij(edytor, "toolStripButtonNewAscii_Click");
                Assert.True(Pole<TabControl>(edytor, "tabControlPodteksty").Enabled);
                Wpisz(Pole<RichTextBox>(edytor, "richTextBoxTxtValue"), "AB");
                STRUKTURA_TEKSTU[] strText = Pole<STRUKTURA_TEKSTU[]>(edytor, "strText");
                Assert.Equal("AB", new string(strText[0].pdtPOZ.PdtAscii.bufor).TrimEnd('\0'));
                // Raising fdist to 3 must widen the subtext by exactly 3 dots.
                int dx = strText[0].pdtPOZ.pt_dx;
                Pole<NumericUpDown>(edytor, "numericUpDownFdist").Value = 3;
                Assert.Equal(3, strText[0].pdtPOZ.PdtAscii.fdist);
                Assert.Equal(dx + 3, strText[0].pdtPOZ.pt_dx);

                // The barcode becomes slot 1 with type 1, and its content comes from typing.
                Kliknij(edytor, "toolStripButtonNewBarcode_Click");
                Wpisz(Pole<TextBox>(edytor, "textBoxBarZawartosc"), "12345");
                Assert.Equal(1, strText[1].pdtPOZ.typ_podtekstu);
                Assert.Equal("12345", new string(strText[1].pdtPOZ.PdtBar.bufor).TrimEnd('\0'));

                // Grafika: ołówek stawia kropkę (2,3), zmiana przenosi ją do podtekstu.
                Kliknij(edytor, "toolStripButtonNewGraphics_Click");
                Kliknij(edytor, "toolStripButtonPencil_Click");
                int zoomGrafiki = Pole<int>(edytor, "grafikaEditorZoom");
                // The mouse position is the dot times grafikaEditorZoom, so with a zoom of 6, dot
                // (2,3) is pixel (12, 18).
                Kliknij(edytor, "pictureBoxGraph_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 2 * zoomGrafiki, 3 * zoomGrafiki, 0));
                // The change button copies the drawing into slot 2. The check only requires some
                // non-zero byte, not the exact dot.
                Kliknij(edytor, "buttonGraphZmienTekst_Click");
                Assert.Equal(2, strText[2].pdtPOZ.typ_podtekstu);
                Assert.Contains(strText[2].pdtPOZ.PdtGraf.bmp, b => b != 0);

                // B.ETX, saved above, is inserted from the tree and lands in slot 3 with type 3.
                Wstaw(edytor, folder, "B.ETX");
                Assert.Equal(3, strText[3].pdtPOZ.typ_podtekstu);

                WszystkieWidoczne(edytor, 4);

                // A snapshot is taken before saving as A. Text C is then started so that opening
                // A.ETX has to replace everything: name, profile (read back as the string "4") and
                // every slot.
                string zapisany = Opis(strText);
                Ustaw(edytor, "currentProjectFile", Path.Combine(folder, "A.ETX"));
                Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                NowyTekst(edytor, 4, "C");
                Otworz(edytor, Path.Combine(folder, "A.ETX"));

                Assert.Equal("A", Pole<ToolStripStatusLabel>(edytor, "toolStripStatusLabelNazwaTekstuVal").Text);
                Assert.Equal("4", Pole<string>(edytor, "profilXML"));
                Assert.Equal(zapisany, Opis(Pole<STRUKTURA_TEKSTU[]>(edytor, "strText")));
                WszystkieWidoczne(edytor, 4);
            }
            Directory.Delete(folder, true);
        }

        // Tekst A z jednym wstawionym B, a pliki B (i C) w tym samym katalogu.
        private static string Wstawiane(params string[] pliki)
        {
            // The arguments are name/content pairs: each even index is a file name without
            // extension and the next index is its content. An odd count throws. A.ETX always holds
            // one insert of B, made with the argument 0.
            string folder = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "A.ETX"), Lacze.TekstXML("A", Lacze.Wstawiony("B", 0)));
            for (int i = 0; i < pliki.Length; i += 2)
                File.WriteAllText(Path.Combine(folder, pliki[i] + ".ETX"), pliki[i + 1]);
            return folder;
        }

        // Nowy wstawiony podtekst z pliku z katalogu wybranego w drzewie (ścieżka drzewa zaczyna
        // się od "pc\").
        private static void Wstaw(textEdytor edytor, string folder, string plik)
        {
            Kliknij(edytor, "toolStripButtonNewInsText_Click");
            // pathRestore is built the way a tree path looks, the "pc" message, a backslash and
            // then the folder, so the click handler resolves the listed file in that folder.
            Ustaw(edytor, "pathRestore", LanleTia.LangMessages["pc"] + @"\" + folder);
            ListView pliki = Pole<ListView>(edytor, "listViewInsText");
            // The list is cleared and given one selected item, so the file need not exist; the
            // X.ETX test relies on this.
            pliki.Items.Clear();
            pliki.Items.Add(plik).Selected = true;
            Kliknij(edytor, "listViewInsText_Click");
        }

        [Fact]
        public void TextWithAnInsertedTextThatInsertsItselfOrItsInserterOpens()
        {
            // B wstawia siebie; B i C wstawiają się nawzajem.
            foreach (string[] pliki in new[]
            {
                new[] { "B", Lacze.TekstXML("B", Lacze.Wstawiony("B", 0)) },
                new[] { "B", Lacze.TekstXML("B", Lacze.Wstawiony("C", 0)), "C", Lacze.TekstXML("C", Lacze.Wstawiony("B", 0)) }
            })
            {
                string folder = Wstawiane(pliki);
                using (FormMain edytor = new FormMain(new string[0]))
                {
                    edytor.Show();
                    Otworz(edytor, Path.Combine(folder, "A.ETX"));
                    Assert.Equal("A", Pole<ToolStripStatusLabel>(edytor, "toolStripStatusLabelNazwaTekstuVal").Text);
                    // Slot 0 of A is the inserted B with type 3, so opening finished despite the
                    // cycle.
                    Assert.Equal(3, Pole<STRUKTURA_TEKSTU[]>(edytor, "strText")[0].pdtPOZ.typ_podtekstu);

                    // B z drzewa: podgląd, wstawienie i zapis też się kończą.
                    Wstaw(edytor, folder, "B.ETX");
                    // The comparison is untrimmed, so the name buffer must hold exactly the
                    // character B.
                    Assert.Equal("B", new string(Pole<STRUKTURA_TEKSTU[]>(edytor, "strText")[1].pdtPOZ.PdtName.name));
                    Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                    // Saving has to complete, which leaves edycjaZapisana true.
                    Assert.True(Pole<bool>(edytor, "edycjaZapisana"));
                }
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TextWithAnEmptyInsertedTextOpens()
        {
            string folder = Wstawiane("B", Lacze.TekstXML("B"));
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                Otworz(edytor, Path.Combine(folder, "A.ETX"));
                STRUKTURA_TEKSTU[] strText = Pole<STRUKTURA_TEKSTU[]>(edytor, "strText");
                Assert.Equal("B", new string(strText[0].pdtPOZ.PdtName.name));
                Assert.NotNull(strText[0].bmpIns);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AnInsertWhoseFileHasNoPreviewTakesNothingFromTheEarlierInsert()
        {
            string folder = Wstawiane("B", Lacze.TekstXML("B"));
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 4, "A");
                Wstaw(edytor, folder, "B.ETX");

                // Drugi wstawiony: plik z listy zniknął z dysku, podgląd się nie udaje.
                Wstaw(edytor, folder, "X.ETX");
                // subtextAktywny is the slot of the new insert. It is non-zero because the first
                // insert took slot 0.
                int drugi = Pole<int>(edytor, "subtextAktywny");
                STRUKTURA_TEKSTU[] strText = Pole<STRUKTURA_TEKSTU[]>(edytor, "strText");
                Assert.NotEqual(0, drugi);
                // The failed insert has no preview and an empty name, so nothing is carried over
                // from slot 0.
                Assert.Null(strText[drugi].bmpIns);
                Assert.Equal("", new string(strText[drugi].pdtPOZ.PdtName.name).TrimEnd('\0'));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ADotOnTheSheetFillsOnlyItsOwnCell()
        {
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 4, "G");
                Kliknij(edytor, "toolStripButtonNewGraphics_Click");
                Kliknij(edytor, "toolStripButtonPencil_Click");
                int zoomGrafiki = Pole<int>(edytor, "grafikaEditorZoom");
                // The graphic width in dots. The pencil click goes to its last column, (szerokosc
                // - 1) * zoomGrafiki, on row 0.
                int szerokosc = Pole<Bitmap>(edytor, "targetBMP").Width;
                // Kropka w ostatniej kolumnie grafiki, za nią dwie kolumny odstępu z tyłu.
                Kliknij(edytor, "pictureBoxGraph_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, (szerokosc - 1) * zoomGrafiki, 0, 0));
                // A bdist of 2 adds two empty columns behind the graphic.
                Pole<NumericUpDown>(edytor, "numericUpDownGraphBdist").Value = 2;
                Kliknij(edytor, "buttonGraphZmienTekst_Click");

                STRUKTURA_TEKSTU[] strText = Pole<STRUKTURA_TEKSTU[]>(edytor, "strText");
                Assert.Equal(2, strText[0].pdtPOZ.PdtGraf.bdist);
                int zoom = Pole<int>(edytor, "worksheetZoom");
                Bitmap arkusz = (Bitmap)Pole<PictureBox[]>(edytor, "textPictureBox")[0].Image;
                // The sheet image is (width + 2) dots times worksheetZoom wide. For example, a
                // width of 30 at zoom 4 gives 128 pixels.
                Assert.Equal((szerokosc + 2) * zoom, arkusz.Width);
                // Komórka kropki czarna, odstęp z tyłu bez czarnych pikseli.
                Assert.Equal(Color.Black.ToArgb(), arkusz.GetPixel((szerokosc - 1) * zoom, 0).ToArgb());
                for (int px = szerokosc * zoom; px < arkusz.Width; px++)
                    for (int py = 0; py < arkusz.Height; py++)
                        Assert.NotEqual(Color.Black.ToArgb(), arkusz.GetPixel(px, py).ToArgb());
            }
        }

        [Fact]
        public void TheMouseOverAScrolledSheetShowsTheSameDotOverABlockAsBesideIt()
        {
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 4, "S");
                Kliknij(edytor, "toolStripButtonNewAscii_Click");
                // Thirty-six characters and two zoom-ins make the sheet wider than the panel, so
                // the panel can scroll.
                Wpisz(Pole<RichTextBox>(edytor, "richTextBoxTxtValue"), "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789");
                Kliknij(edytor, "toolStripButtonZoomIn_Click");
                Kliknij(edytor, "toolStripButtonZoomIn_Click");
                Panel panel = Pole<Panel>(edytor, "panelEdytor");
                panel.AutoScrollPosition = new Point(400, 0);
                // The panel clamps the requested 400, so the actual offset is read back and must
                // be positive.
                int przesuniecie = panel.HorizontalScroll.Value;
                Assert.True(przesuniecie > 0);
                typeof(textEdytor).GetMethod("UstawPodtekstyPoZoom", Skladowe).Invoke(edytor, null);

                // Lewy brzeg widoku: na arkuszu i nad blokiem zaczynającym się w kolumnie 0.
                ToolStripStatusLabel x = Pole<ToolStripStatusLabel>(edytor, "toolStripStatusLabelXVal");
                // At panel x 0, the left edge of the visible area, the block starting in column 0
                // is scrolled so that the same screen point is x = przesuniecie in the block's own
                // coordinates. Both handlers must then show the same X.
                Kliknij(edytor, "panelEdytor_MouseMove", panel, new MouseEventArgs(MouseButtons.None, 0, 0, 1, 0));
                string naArkuszu = x.Text;
                Assert.Equal(0, Pole<STRUKTURA_TEKSTU[]>(edytor, "strText")[0].pdtPOZ.pt_x0);
                Kliknij(edytor, "pictureBox_MouseMove", Pole<PictureBox[]>(edytor, "textPictureBox")[0], new MouseEventArgs(MouseButtons.None, 0, przesuniecie, 1, 0));
                Assert.Equal(naArkuszu, x.Text);
            }
        }

        [Fact]
        public void RegisterItemsMakeRegistersOfTheirTextUpToSix()
        {
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                // Profile 6 is used for all the register items below.
                NowyTekst(edytor, 6, "R");
                STRUKTURA_TEKSTU[] strText = Pole<STRUKTURA_TEKSTU[]>(edytor, "strText");

                // Czas: treścią jest tekst pozycji, pole ma najwyżej 8 znaków.
                Kliknij(edytor, "hHMMToolStripMenuItem_Click", Pole<ToolStripMenuItem>(edytor, "hHMMToolStripMenuItem"));
                Assert.Equal("HH:MM", new string(strText[0].pdtPOZ.PdtAscii.bufor).TrimEnd('\0'));
                Assert.Equal(3, strText[0].pdtPOZ.PdtAscii.rspec);
                Assert.Equal(8, Pole<RichTextBox>(edytor, "richTextBoxTxtValue").MaxLength);

                // Licznik uniwersalny: pozycja 9 listy zapisana jako rejestr 11, z przyciskiem edycji.
                Kliknij(edytor, "LicznikToolStripMenuItemSchemat1_Click", Pole<ToolStripMenuItem>(edytor, "LicznikToolStripMenuItemSchemat1"));
                Assert.Equal(LanleTia.LICZNIK_UNIW, strText[1].pdtPOZ.PdtAscii.rspec);
                Assert.Equal(9, Pole<ComboBox>(edytor, "comboBoxTekstSpecReg").SelectedIndex);

                // Zmiana rejestru na zakładce tekstu: data, znów 8 znaków.
                Pole<ComboBox>(edytor, "comboBoxTekstSpecReg").SelectedIndex = 4;
                Assert.Equal(4, strText[1].pdtPOZ.PdtAscii.rspec);
                Assert.Equal(8, Pole<RichTextBox>(edytor, "richTextBoxTxtValue").MaxLength);

                foreach (string pozycja in new[] { "LicznikUpStripMenuItem4", "LicznikDownToolStripMenuItem4", "DataW1toolStripMenuItem1", "DataW2toolStripMenuItem1" })
                    Kliknij(edytor, pozycja + "_Click", Pole<ToolStripMenuItem>(edytor, pozycja));
                // Four more items bring the count of text subtexts to six: HH:MM, the counter and
                // these four.
                Assert.Equal(6, strText.Count(t => t.pdtPOZ.typ_podtekstu == 0));

                // Siódmy rejestr: komunikat o limicie, podtekstu nie przybywa.
                string tytul = null;
                // The seventh item opens a modal box titled with the error message. The answer
                // records the title and closes the box, and the count stays at six.
                ZOknem(() => Kliknij(edytor, "yYToolStripMenuItem_Click", Pole<ToolStripMenuItem>(edytor, "yYToolStripMenuItem")), okno =>
                {
                    tytul = okno.Text;
                    okno.Close();
                });
                Assert.Equal(LanleTia.LangMessages["error"], tytul);
                Assert.Equal(6, strText.Count(t => t.pdtPOZ.typ_podtekstu == 0));
            }
        }

        [Fact]
        public void PastedTextSubtextChangesApartFromTheOriginal()
        {
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 4, "K");
                Kliknij(edytor, "toolStripButtonNewAscii_Click");
                RichTextBox tresc = Pole<RichTextBox>(edytor, "richTextBoxTxtValue");
                Wpisz(tresc, "X1");
                Kliknij(edytor, "toolStripButtonCopy_Click");
                Kliknij(edytor, "toolStripButtonPaste_Click");

                // Wklejony podtekst wybrany na arkuszu, jego treść zmieniona na X2.
                Kliknij(edytor, "PictureBox_Click", Pole<PictureBox[]>(edytor, "textPictureBox")[1]);
                tresc.SelectAll();
                Wpisz(tresc, "X2");
                STRUKTURA_TEKSTU[] strText = Pole<STRUKTURA_TEKSTU[]>(edytor, "strText");
                Assert.Equal("X2", new string(strText[1].pdtPOZ.PdtAscii.bufor).TrimEnd('\0'));
                Assert.Equal("X1", new string(strText[0].pdtPOZ.PdtAscii.bufor).TrimEnd('\0'));
            }
        }

        [Fact]
        public void PrinterCodesOfMappedCharsAreOneCharPerByte()
        {
            // Konwersja czyta tylko argument; okno nie jest potrzebne.
            textEdytor edytor = (textEdytor)FormatterServices.GetUninitializedObject(typeof(textEdytor));
            // A 501-character buffer holds two mapped characters followed by '\0'. The trailing
            // '\0' is trimmed before comparing, so each input character must give exactly one code
            // character.
            char[] tekst = new char[501];
            "ąç".CopyTo(0, tekst, 0, 2);
            string kody = (string)typeof(textEdytor).GetMethod("ConvertCharToVALNOTEC", Skladowe).Invoke(edytor, new object[] { tekst });
            Assert.Equal("\u0089\u00B8", kody.TrimEnd('\0'));
        }

        [Fact]
        public void TextBufferComesBackAsJustItsText()
        {
            textEdytor edytor = (textEdytor)FormatterServices.GetUninitializedObject(typeof(textEdytor));
            // Bufor podtekstu: treść i kończące '\0'.
            string tekst = (string)typeof(textEdytor).GetMethod("ConvertVALNOTECToWindows", Skladowe).Invoke(edytor, new object[] { "A\u00B8\0".ToCharArray() });
            Assert.Equal("Aç", tekst);
        }

        [Fact]
        public void RedoAfterUndoesStepsForwardThroughTheUndoneStates()
        {
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 6, "U");
                RichTextBox tresc = Pole<RichTextBox>(edytor, "richTextBoxTxtValue");
                Func<int> ile = () => Pole<STRUKTURA_TEKSTU[]>(edytor, "strText").Count(t => t.pdtPOZ.typ_podtekstu == 0);
                // Podteksty A, B, C, D; stan zapamiętany do cofnięcia przed B, C i D.
                foreach (string t in new[] { "A", "B", "C", "D" })
                {
                    // The undo states are saved before B, C and D, holding 1, 2 and 3 subtexts.
                    // Two undos restore 3 and then 2, and each redo steps forward one state, to 3
                    // and then 4.
                    if (t != "A") typeof(textEdytor).GetMethod("ZapiszDaneUndo", Skladowe).Invoke(edytor, null);
                    Kliknij(edytor, "toolStripButtonNewAscii_Click");
                    Wpisz(tresc, t);
                }

                Kliknij(edytor, "toolStripButtonUndo_Click");
                Kliknij(edytor, "toolStripButtonUndo_Click");
                Assert.Equal(2, ile());
                Kliknij(edytor, "toolStripButtonRedo_Click");
                Assert.Equal(3, ile());
                Kliknij(edytor, "toolStripButtonRedo_Click");
                Assert.Equal(4, ile());
            }
        }

        [Fact]
        public void MenuCutPasteAndDeleteLeaveTheTextUnsaved()
        {
            string plik = Path.Combine(Path.GetTempPath(), "M" + Guid.NewGuid().ToString("N") + ".ETX");
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 4, "M");
                Kliknij(edytor, "toolStripButtonNewAscii_Click");
                Wpisz(Pole<RichTextBox>(edytor, "richTextBoxTxtValue"), "M1");
                Ustaw(edytor, "currentProjectFile", plik);

                // Każda zmiana z menu po zapisie: zamknięcie zapyta o zapis.
                foreach (string pozycja in new[] { "cutToolStripMenuItem_Click", "pasteToolStripMenuItem_Click", "deleteToolStripMenuItem_Click" })
                {
                    Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                    Assert.True(Pole<bool>(edytor, "edycjaZapisana"));
                    Kliknij(edytor, pozycja);
                    Assert.False(Pole<bool>(edytor, "edycjaZapisana"), pozycja);
                }
                Assert.Equal(0, Pole<STRUKTURA_TEKSTU[]>(edytor, "strText").Count(t => t.pdtPOZ.typ_podtekstu == 0));
            }
            File.Delete(plik);
        }

        [Fact]
        public void FileSaveWritesTheTextAfterAProfileChange()
        {
            string plik = Path.Combine(Path.GetTempPath(), "P" + Guid.NewGuid().ToString("N") + ".ETX");
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 4, "P");
                Kliknij(edytor, "toolStripButtonNewAscii_Click");
                Wpisz(Pole<RichTextBox>(edytor, "richTextBoxTxtValue"), "P1");

                // Profil 25 kropek potwierdzony w oknie pytania, potem Plik > Zapisz.
                ZOknem(() => Kliknij(edytor, "ZmienProfilMenu_Click", Pole<ToolStripMenuItem>(edytor, "kropki25menu")), okno => okno.DialogResult = DialogResult.Yes);
                Ustaw(edytor, "currentProjectFile", plik);
                Pole<ToolStripMenuItem>(edytor, "zapiszTekstToolStripMenuItem").PerformClick();
                Assert.True(File.Exists(plik));
            }
            File.Delete(plik);
        }

        [Fact]
        public void ImageOpenedIntoANarrowerGraphicArrivesWhole()
        {
            string folder = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Obraz 40×20, biały, z kropką w ostatniej kolumnie.
            using (Bitmap obraz = new Bitmap(40, 20))
            {
                using (Graphics g = Graphics.FromImage(obraz))
                    g.Clear(Color.White);
                // The dot in the last column, 39, shows whether the right edge survives the open.
                obraz.SetPixel(39, 10, Color.Black);
                obraz.Save(Path.Combine(folder, "logo.bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
            }
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                NowyTekst(edytor, 6, "G");
                Kliknij(edytor, "toolStripButtonNewGraphics_Click");
                // The graphics open handler is used, and its file dialog is answered with the
                // image path.
                Otworz(edytor, Path.Combine(folder, "logo.bmp"), "toolStripButtonGraphOpen_Click");
                Ustaw(edytor, "currentProjectFile", Path.Combine(folder, "G.ETX"));
                Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                // The saved text records len="40", the full image width, and targetBMP still has
                // the dot at column 39, so the image was not cut down to the narrower graphic.
                Assert.Contains("len=\"40\"", File.ReadAllText(Path.Combine(folder, "G.ETX")));
                Assert.Equal(Color.Black.ToArgb(), Pole<Bitmap>(edytor, "targetBMP").GetPixel(39, 10).ToArgb());
            }
            Directory.Delete(folder, true);
        }
    }
}
