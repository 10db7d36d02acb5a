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
    }
}
