using System.IO;
using System.Linq;
using System.Text;
using SharedClass;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void GraphicBytesBecomeDotColumnsTopRowFirst()
        {
            // 11 wierszy: 2 bajty na kolumnę, pierwszy bajt to górne wiersze z dopełnieniem w starszych bitach.
            PODTEKST_GRAF graf = new PODTEKST_GRAF { wys = 11, len = 2 };
            graf.bmp = new byte[] { 0x04, 0x01, 0x00, 0x80 };
            PTR_PDT_WZOR[] kolumny = new PTR_PDT_WZOR[2];
            for (int i = 0; i < kolumny.Length; i++) kolumny[i] = new PTR_PDT_WZOR(0);

            Assert.Equal(0, new PdtGrafika(1, 16).UtworzWzorPodtekstu(ref kolumny, graf, default(PODTEKST_POZYCJA)));

            Assert.True(GeneratorTests.Kropka(kolumny[0], 0));
            Assert.True(GeneratorTests.Kropka(kolumny[0], 10));
            Assert.False(GeneratorTests.Kropka(kolumny[0], 1));
            Assert.False(GeneratorTests.Kropka(kolumny[0], 11));
            Assert.True(GeneratorTests.Kropka(kolumny[1], 3));
            for (int r = 0; r < 128; r++)
                if (r != 3) Assert.False(GeneratorTests.Kropka(kolumny[1], r));

            // Z powrotem: przesunięcie o 128-16 daje bajty kolumny w porządku pliku.
            funk_uni f = new funk_uni();
            f.RzadekRight(ref kolumny[0], 128 - 16 + 5);
            Assert.Equal(0x04, f.RzadekCzytajBajt(ref kolumny[0], 8));
            Assert.Equal(0x01, f.RzadekCzytajBajt(ref kolumny[0], 0));
        }

        [Fact]
        public void GraphicWithWrongByteCountIsRefused()
        {
            PODTEKST_GRAF graf = new PODTEKST_GRAF { wys = 11, len = 2, bmp = new byte[3] };
            PTR_PDT_WZOR[] kolumny = new PTR_PDT_WZOR[2];
            Assert.Equal(-1, new PdtGrafika(1, 16).UtworzWzorPodtekstu(ref kolumny, graf, default(PODTEKST_POZYCJA)));
        }

        // Plik tekstu do wysłania do drukarki: typ drukarki, liczba kropek, potem podteksty, każdy z
        // nagłówkiem 28 bajtów (x0, dx, y0, dy, old_dx, typ, bajt wolny, 16 bajtów) i treścią.
        private static void Naglowek(BinaryWriter w, byte typ)
        {
            w.Write((ushort)1); w.Write((ushort)20); w.Write((ushort)2); w.Write((ushort)7); w.Write((ushort)0);
            w.Write(typ); w.Write((byte)0); w.Write(new byte[16]);
        }

        // Podtekst tekstowy: bity 2-4 rot to liczba czwórek bufora specjalnego, tekst w 501 bajtach i bajt dopełnienia.
        private static void Ascii(BinaryWriter w, byte rot, byte rspec, byte[] spec, string tekst)
        {
            Naglowek(w, 0);
            w.Write((byte)1); w.Write((byte)0); w.Write(rot); w.Write(rspec); w.Write((ushort)0); w.Write((ushort)0);
            w.Write(spec);
            byte[] t = new byte[501];
            Encoding.ASCII.GetBytes(tekst).CopyTo(t, 0);
            w.Write(t);
            w.Write((byte)0);
        }

        private static int Wyslij(System.Action<BinaryWriter> podteksty, bool format, out byte[] bufor)
        {
            string plik = Path.GetTempFileName();
            try
            {
                using (BinaryWriter w = new BinaryWriter(File.Create(plik)))
                {
                    w.Write((byte)3); w.Write((byte)16);
                    podteksty(w);
                }
                return new PdtPozycji().OdczytajTekstZeZbioruDoCom(plik, new TekstInk(), out bufor, format);
            }
            finally
            {
                File.Delete(plik);
            }
        }

        [Fact]
        public void SubtextAfterATextWithASpecialBufferIsReadFromItsOwnStart()
        {
            byte[] bufor;
            Assert.Equal(2, Wyslij(w => { Ascii(w, 4, 0, new byte[] { 1, 2, 3, 4 }, "AB"); Ascii(w, 0, 0, new byte[0], "C"); }, false, out bufor));
            // Pierwszy: 8 bajtów położenia, 8 opisu, "AB" i 0x0D zamiast '\0'.
            Assert.Equal(new byte[] { 0, 1, 0, 20, 0, 2, 0, 7, 1, 0, 0, 0, 0, 0, 0, 0, (byte)'C', 0x0D }, bufor.Skip(19).ToArray());
        }

        [Fact]
        public void LengthOfASpecialRegisterTextCountsTheBytesSent()
        {
            byte[] bufor;
            Assert.Equal(1, Wyslij(w => Ascii(w, 4, 11, new byte[] { 1, 2, 3, 4 }, "AB"), true, out bufor));
            Assert.Equal(bufor.Length - 2, bufor[0] << 8 | bufor[1]);
            // rot mówi o siedmiu czwórkach, więc idzie 28 bajtów bufora specjalnego.
            Assert.Equal(28, bufor[12]);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }.Concat(new byte[24]).Concat(new byte[] { (byte)'A', (byte)'B', 0x0D }), bufor.Skip(18));
        }

        [Fact]
        public void TextLargerThanTheSendBufferIsRefused()
        {
            byte[] bufor;
            Assert.Equal(0, Wyslij(w => { for (int i = 0; i < 64; i++) Ascii(w, 0, 0, new byte[0], new string('A', 500)); }, false, out bufor));
        }

        [Fact]
        public void BmpGraphicKeepsItsDistances()
        {
            byte[] bufor;
            Assert.Equal(1, Wyslij(w =>
            {
                Naglowek(w, 2);
                // gen, wys, len, fdist i bdist młodszym bajtem naprzód, 2 bajty wolne, potem plik BMP
                // z danymi od bajtu 62: 8 wierszy po 4 bajty.
                w.Write((byte)0xFE); w.Write((byte)8); w.Write((ushort)8); w.Write((ushort)0x103); w.Write((ushort)5); w.Write((ushort)0);
                w.Write((byte)'B'); w.Write((byte)'M'); w.Write(62u + 32); w.Write(0u); w.Write(62u);
                w.Write(new byte[62 - 14]);
                w.Write(Enumerable.Repeat((byte)0x80, 32).ToArray());
            }, false, out bufor));
            Assert.Equal(new byte[] { 0xFE, 8, 0, 8, 1, 3, 0, 5 }, bufor.Skip(8).Take(8));
        }
    }
}
