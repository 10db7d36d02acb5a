/*
 * Renders barcode subtexts through the editor's TextBitmap path, reads them back with ZXing, and
 * checks the character and length checks of PdtBarcode. Barkod fills a PODTEKST_BAR, and Renderuj
 * draws it as the only subtext and checks its height. Odczytaj enlarges the chosen rows onto a
 * white page and decodes them with only the expected format allowed. Pixel checks use Czarny on
 * the raw render, so their coordinates are in printed dots, not in enlarged pixels.
 */
using System;
using System.Drawing;
using SharedClass;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Tests
{
    public class BarcodeTests
    {
        // Rodzaje w kolejności gen 0xE0..0xE6.
        private static readonly BarcodeFormat[] Formaty = { BarcodeFormat.CODE_39, BarcodeFormat.ITF, BarcodeFormat.CODABAR, BarcodeFormat.CODE_93, BarcodeFormat.MSI, BarcodeFormat.DATA_MATRIX, BarcodeFormat.QR_CODE };

        /// <summary>
        /// The casts keep only the low bits: gen and pafal are cut to a byte, and mult and wys to a
        /// ushort.
        /// </summary>
        private static PODTEKST_BAR Barkod(int gen, string tresc, int mult, int wys, int pafal = 0)
        {
            PODTEKST_BAR bar = new PODTEKST_BAR { gen = (byte)gen, mult = (ushort)mult, wys = (ushort)wys, pafal = (byte)pafal };
            // The content is copied into bufor from index 0, so a string longer than bufor makes
            // CopyTo throw.
            tresc.CopyTo(0, bar.bufor, 0, tresc.Length);
            return bar;
        }

        // Tak jak edytor po zmianie treści barkodu: podtekst typu 1 przez TextBitmap, kropka na piksel.
        private static Bitmap Renderuj(PODTEKST_BAR bar)
        {
            STRUKTURA_TEKSTU[] teksty = new STRUKTURA_TEKSTU[1];
            teksty[0].pdtPOZ.typ_podtekstu = 1;
            teksty[0].pdtPOZ.PdtBar = bar;
            // bmp starts as null and is passed by ref, so the bitmap checked and returned below is
            // the one the renderer supplies.
            Bitmap bmp = null;
            TextBitmap textBitmap = new TextBitmap(string.Empty, ref bmp, 3, 32, string.Empty);
            textBitmap.WyswietlZawartoscPodtekstu(ref bmp, 0, ref teksty);
            // The render must be exactly wys rows tall, caption rows included, which is what lets
            // the callers index rows 0 to wys-1.
            Assert.Equal(bar.wys, bmp.Height);
            return bmp;
        }

        private static bool Czarny(Bitmap bmp, int x, int y) => bmp.GetPixel(x, y).ToArgb() == Color.Black.ToArgb();

        // Powiększa trzykrotnie (wierszy tyle, ile podano) i otacza białym marginesem, który w druku dają fdist i bdist.
        private static Result Odczytaj(Bitmap bmp, int wiersze, BarcodeFormat format, bool odwroc = false)
        {
            // With s = 3 and m = 40, a render 100 columns wide that is read over 48 rows becomes a
            // 380 by 224 image.
            const int s = 3, m = 40;
            Bitmap duza = new Bitmap(bmp.Width * s + 2 * m, wiersze * s + 2 * m);
            using (Graphics g = Graphics.FromImage(duza)) g.Clear(Color.White);
            // Each selected dot becomes a 3 by 3 black block at (m + x*s, m + y*s), where i % s
            // walks the columns of the block and i / s its rows. With odwroc true the comparison
            // flips, so blank dots are painted. Only the first wiersze rows are copied, which
            // keeps a caption away from the decoder.
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < wiersze; y++)
                    if (Czarny(bmp, x, y) != odwroc)
                        for (int i = 0; i < s * s; i++) duza.SetPixel(m + x * s + i % s, m + y * s + i / s, Color.Black);
            // PureBarcode declares an image that holds only the symbol on a plain background.
            // Limiting PossibleFormats makes a wrong symbology give null instead of a misread.
            BarcodeReader czytnik = new BarcodeReader { Options = new DecodingOptions { PossibleFormats = new[] { format }, TryHarder = true, PureBarcode = true } };
            return czytnik.Decode(duza);
        }

        [Fact]
        public void EveryKindIsDecodedBackToItsContent()
        {
            // rodzaj is gen minus 0xE0, so it indexes both Formaty and PdtBarcode.BarName.
            for (int rodzaj = 0; rodzaj < Formaty.Length; rodzaj++)
            {
                // Moduł 2 kolumny; w kodach 2D także 2 wiersze.
                Bitmap bmp = Renderuj(Barkod(0xE0 + rodzaj, "0123456789", 2, 48));
                Result wynik = Odczytaj(bmp, 48, Formaty[rodzaj]);
                // A null result fails with the name of the kind, so the failing pass identifies
                // its symbology.
                Assert.True(wynik != null, PdtBarcode.BarName[rodzaj]);
                Assert.Equal("0123456789", wynik.Text);
            }
        }

        [Fact]
        public void BadCharactersAndLengthsAreRefused()
        {
            // PdtBarcode is built on its own, with the same 3 and 32 that Renderuj passes to
            // TextBitmap.
            PdtBarcode pdt = new PdtBarcode(3, 32, new EdGrafGenerators(3));
            Assert.Equal(0, pdt.SprawdzBarZnaki(Barkod(0xE1, "12A4", 1, 10)));      // 2 z 5: tylko cyfry
            Assert.Equal(0, pdt.SprawdzBarZnaki(Barkod(0xE2, "1A23", 1, 10)));      // Codabar: A-D tylko na końcach
            Assert.NotEqual(0, pdt.SprawdzBarZnaki(Barkod(0xE2, "A123B", 1, 10)));
            Assert.Equal(0, pdt.SprawdzBarZnaki(Barkod(0xE6, "zażółć", 1, 30)));    // QR: poza ISO-8859-1
            Assert.NotEqual(0, pdt.SprawdzBarZnaki(Barkod(0xE0, "abc-12", 1, 10)));
            Assert.Equal(0, pdt.SprawdzBarZnaki(Barkod(0xE7, "12", 1, 10)));        // rodzaj nieznany

            Assert.Equal(0, pdt.SprawdzIPoliczDlugosc(Barkod(0xE1, "123", 1, 10))); // nieparzysta liczba cyfr
            Assert.Equal(4, pdt.SprawdzIPoliczDlugosc(Barkod(0xE1, "1234", 1, 10)));
            // 81 characters are refused by the length check, which returns 0.
            Assert.Equal(0, pdt.SprawdzIPoliczDlugosc(Barkod(0xE0, new string('A', 81), 1, 10)));
            PTR_PDT_WZOR[] kolumny = new PTR_PDT_WZOR[1000];
            // Layout gives 0 for the same odd digit count, so it refuses what
            // SprawdzIPoliczDlugosc refuses. kolumny is a 1000-entry array passed by reference.
            Assert.Equal(0, pdt.ObliczDlugoscPodtekstu(ref kolumny, Barkod(0xE1, "123", 1, 10), default(PODTEKST_POZYCJA)));

            // Rozszerzenie (pafal 0x20) jest kodowane za treścią.
            PODTEKST_BAR bar = Barkod(0xE1, "1234", 1, 10, 0x20);
            "5".CopyTo(0, bar.rozszerz, 0, 1);
            // One extension digit makes 4 + 1 = 5 digits, an odd count, so 0 is returned.
            Assert.Equal(0, pdt.SprawdzIPoliczDlugosc(bar));
            "56".CopyTo(0, bar.rozszerz, 0, 2);
            // "56" makes 4 + 2 = 6 digits, an even count, and the returned length counts both
            // parts.
            Assert.Equal(6, pdt.SprawdzIPoliczDlugosc(bar));
        }

        [Fact]
        public void CaptionIsDrawnUnderTheBars()
        {
            // Podpis 7 kropek (pafal 0x00) i 5 kropek (pafal 0x80): pusty wiersz między kreskami a podpisem.
            foreach (int wysPodpisu in new[] { 7, 5 })
            {
                Bitmap bmp = Renderuj(Barkod(0xE0, "12", 0x11, 20, wysPodpisu == 5 ? 0x80 : 0));
                // With a 7-dot caption in 20 rows, the bars take rows 0 to 11, row 12 is blank and
                // the caption fills rows 13 to 19. With 5 dots the bars take rows 0 to 13, row 14
                // is blank and the caption is rows 15 to 19.
                int wysKresek = 20 - wysPodpisu - 1;
                // Only the bar rows are decoded, so the caption cannot disturb the reader.
                Result wynik = Odczytaj(bmp, wysKresek, BarcodeFormat.CODE_39);
                Assert.NotNull(wynik);
                Assert.Equal("12", wynik.Text);
                bool podpis = false;
                for (int x = 0; x < bmp.Width; x++)
                {
                    // The separating row must be empty in every column.
                    Assert.False(Czarny(bmp, x, wysKresek));
                    // Each column is either bar or gap through the whole bar area, so its top row
                    // matches its last bar row.
                    Assert.Equal(Czarny(bmp, x, 0), Czarny(bmp, x, wysKresek - 1));
                    // Any dark dot below the blank row counts as caption.
                    for (int y = wysKresek + 1; y < 20; y++) podpis |= Czarny(bmp, x, y);
                }
                Assert.True(podpis);
            }

            // Poniżej 9 wierszy podpis 7 kropek się nie mieści: same kreski na całą wysokość.
            Bitmap niski = Renderuj(Barkod(0xE0, "12", 0x11, 8));
            // Column 0 holds the first bar, so a dark dot in row 7 shows that the bars reach the
            // bottom and no caption was drawn.
            Assert.True(Czarny(niski, 0, 7));
        }

        [Fact]
        public void InversionAndCorrectionChangeThePrintedDots()
        {
            // Moduł 3 kolumny, korekcja 1: pierwsza kreska Code 39 (1 moduł) ma 2 kolumny.
            Bitmap bmp = Renderuj(Barkod(0xE0, "AB12", 0x43, 10));
            Assert.True(Czarny(bmp, 1, 0));
            Assert.False(Czarny(bmp, 2, 0));
            // The narrowed first bar must still decode as the same content.
            Assert.Equal("AB12", Odczytaj(bmp, 10, BarcodeFormat.CODE_39).Text);

            // Inwersja: przerwy drukowane, kreski puste.
            Bitmap inw = Renderuj(Barkod(0xE0, "AB12", 0x23, 10));
            Assert.False(Czarny(inw, 0, 0));
            // Column 3 lies past the first 3-column module, so in the inverted print it is dark
            // while the bar position at column 0 is blank.
            Assert.True(Czarny(inw, 3, 0));
            // odwroc makes Odczytaj paint the blank dots, so the decoder sees a symbol of normal
            // polarity.
            Assert.Equal("AB12", Odczytaj(inw, 10, BarcodeFormat.CODE_39, true).Text);
        }
    }
}
