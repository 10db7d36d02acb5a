using System.Drawing;
using System.Linq;
using SharedClass;
using Xunit;

namespace Tests
{
    public class GeneratorTests
    {
        // Rysuje tekst przez PdtTekst tak jak podgląd czcionki edytora; wiersze kropek '#', rozdzielone '|'.
        // wiersze > 0 rysuje tyle wierszy zamiast zmierzonej wysokości.
        private static string Rysuj(byte gen, byte odkr, byte rot, string tekst, int kropki, out int wynik, int wiersze = 0)
        {
            PODTEKST_ASCII ascii = new PODTEKST_ASCII { gen = gen, odkr = odkr, rot = rot };
            ascii.bufor = (tekst + "\0").ToCharArray();
            PdtTekst pdt = new PdtTekst(3, kropki, new EdGrafGenerators(3));
            int wys = pdt.ObliczWysokoscPodtekstu(ascii);
            PODTEKST_POZYCJA poz = new PODTEKST_POZYCJA();
            poz.pt_dx = (ushort)pdt.ObliczDlugoscPodtekstu(ascii, poz);
            PTR_PDT_WZOR[] kolumny = new PTR_PDT_WZOR[poz.pt_dx];
            funk_uni f = new funk_uni();
            for (int i = 0; i < kolumny.Length; i++) f.RzadekWzor(ref kolumny[i], 0);
            wynik = pdt.UtworzWzorPodtekstu(ref kolumny, ascii, poz, false, 0);
            return string.Join("|", Enumerable.Range(0, wiersze > 0 ? wiersze : wys).Select(w =>
                new string(kolumny.Select(k => Kropka(k, w) ? '#' : '.').ToArray())));
        }

        // Rząd r kolumny to bit 127-r.
        internal static bool Kropka(PTR_PDT_WZOR kolumna, int wiersz)
        {
            return wiersz < 64 ? (kolumna.rzadek[0] >> (63 - wiersz) & 1) != 0 : (kolumna.rzadek[1] >> (127 - wiersz) & 1) != 0;
        }

        [Fact]
        public void TextSubtextIsDrawnFromItsGlyphs()
        {
            // Jak edytor po zmianie tekstu: generator 1 (7 kropek), odstęp 1 przy 64 kropkach głowicy
            // to 2 kolumny po każdym znaku, fdist 1 i bdist 2 to puste kolumny przed i za tekstem.
            STRUKTURA_TEKSTU[] teksty = new STRUKTURA_TEKSTU[1];
            teksty[0].pdtPOZ.PdtAscii = new PODTEKST_ASCII { gen = 1, odkr = 0x11, fdist = 1, bdist = 2 };
            teksty[0].pdtPOZ.PdtAscii.bufor = "IL\0".ToCharArray();
            Bitmap bmp = null;

            TextBitmap textBitmap = new TextBitmap(string.Empty, ref bmp, 3, 64, string.Empty);
            textBitmap.WyswietlZawartoscPodtekstu(ref bmp, 0, ref teksty);

            Assert.Equal(16, teksty[0].pdtPOZ.pt_dx);
            Assert.Equal(7, teksty[0].pdtPOZ.pt_dy);
            Assert.Equal(
                ".###...#........|" +
                "..#....#........|" +
                "..#....#........|" +
                "..#....#........|" +
                "..#....#........|" +
                ".###...####.....|" +
                "................",
                string.Join("|", Enumerable.Range(0, bmp.Height).Select(y => new string(Enumerable.Range(0, bmp.Width)
                    .Select(x => bmp.GetPixel(x, y).ToArgb() == Color.Black.ToArgb() ? '#' : '.').ToArray()))));
        }

        [Fact]
        public void TextInAGeneratorThatIsNotLoadedIsLeftBlank()
        {
            // Generator 99 nie należy do wczytanych: szerokość zastępcza 10, znak nie jest rysowany.
            int wynik;
            Assert.DoesNotContain('#', Rysuj(99, 0, 0, "A", 16, out wynik));
            Assert.Equal(1, wynik);
        }

        // Litera L generatora 1: 4 kolumny tuszu i kolumna odstępu, wysokość 7, najszerszy znak ma 6 kolumn.
        [Theory]
        [InlineData(0, 0, "##....|##....|##....|##....|##....|#####.|......")]        // pogrubiony: kropka na 2 kolumny, +1 kolumna
        [InlineData(2, 0, "##........|##........|##........|##........|##........|########..|..........")] // długość x2
        [InlineData(1, 1, ".######|.#.....|.#.....|.#.....|.......|.......")]         // 90 stopni w prawo, wysokość = szerokość komórki
        [InlineData(1, 2, ".....|.####|....#|....#|....#|....#|....#")]               // do góry nogami
        [InlineData(1, 3, ".......|.....#.|.....#.|.....#.|######.|.......")]         // 90 stopni w lewo
        public void LookAndRotationGiveWidthAndPlacement(byte odkr, byte rot, string oczekiwany)
        {
            int wynik;
            Assert.Equal(oczekiwany, Rysuj(1, odkr, rot, "L", 16, out wynik));
            Assert.Equal(0, wynik);
        }

        [Fact]
        public void DefaultGeneratorsDrawEveryPrintableCharacterWithinTheirHeight()
        {
            // Domyślne generatory profili (id, wysokość), od najniższego; pierwszy jest zastępczym.
            int[,] domyslne = { { 3, 5 }, { 1, 7 }, { 21, 11 }, { 2, 16 }, { 6, 25 }, { 19, 32 } };
            EdGrafGenerators gen = new EdGrafGenerators(3);
            Assert.Equal(gen.tgen64.Length, gen.lg);
            Assert.Equal(3, gen.tgen64[0].id);

            for (int g = 0; g < domyslne.GetLength(0); g++)
            {
                byte id = (byte)domyslne[g, 0];
                int wys = domyslne[g, 1];
                PODTEKST_ASCII ascii = new PODTEKST_ASCII { gen = id, odkr = 1 };
                Assert.Equal(wys, new PdtTekst(3, 32, gen).ObliczWysokoscPodtekstu(ascii));
                for (char c = '!'; c <= '~'; c++)
                {
                    // 40 wierszy: kropka poniżej wysokości generatora to złe dopełnienie kolumny.
                    int wynik;
                    string[] obraz = Rysuj(id, 1, 0, c.ToString(), 32, out wynik, 40).Split('|');
                    Assert.Contains('#', string.Concat(obraz.Take(wys)));
                    Assert.DoesNotContain('#', string.Concat(obraz.Skip(wys)));
                }
            }
        }
    }
}
