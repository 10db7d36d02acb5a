using System;

namespace SharedClass
{
    /// <summary>
    /// Jeden generator znaków. ptr ma układ czytany przez PdtTekst: big-endian w bajtach 0..3 przesunięcie
    /// tablicy wskaźników wzorów, 6..7 pierwszy kod, 8..9 ostatni, 10..11 kod zastępczy, 12..13 największa
    /// szerokość znaku, 14..15 bajty na kolumnę, 16..17 wysokość w kropkach. Wzór znaku to bajt liczby
    /// kolumn i kolumny po kolei.
    /// </summary>
    public class GEN64
    {
        public byte id;
        public string name;
        public uint crc;
        public byte[] ptr;
        public ushort first;
        public ushort last;
        public ushort change;
        public byte[] tab;
    }

    /// <summary>
    /// Generatory znaków tekstu, od najniższego; tgen64[0] jest generatorem zastępczym edytora.
    /// </summary>
    public partial class EdGrafGenerators
    {
        public GEN64[] tgen64;
        public int lg;

        // Konstruktor działa dla każdego rysowanego podtekstu, więc dane są budowane raz.
        private static readonly Lazy<GEN64[]> generatory = new Lazy<GEN64[]>(UtworzGeneratory);

        public EdGrafGenerators(int typDrukarki)
        {
            // Wszystkie typy drukarek mają ten sam zestaw generatorów.
            tgen64 = generatory.Value;
            lg = tgen64.Length;
        }

        private static GEN64[] UtworzGeneratory()
        {
            return new GEN64[]
            {
                UtworzGenerator(3, "5x4", 5, wzory5),
                UtworzGenerator(1, "7x5", 7, wzory7),
                UtworzGenerator(21, "11x6", 11, wzory11),
                UtworzGenerator(2, "16x8", 16, wzory16),
                UtworzGenerator(6, "25x14", 25, wzory25),
                UtworzGenerator(19, "32x16", 32, wzory32)
            };
        }

        private static GEN64 UtworzGenerator(byte id, string nazwa, int wysokosc, string wzory)
        {
            const int poczatekTablicy = 18;
            const ushort pierwszy = 0x20;
            const ushort zamiennik = (ushort)'?';
            string[] znaki = wzory.Split(' ');
            int bajtyKolumny = (wysokosc + 7) / 8;
            int rozmiar = poczatekTablicy + znaki.Length * 4;
            foreach (string z in znaki)
            {
                rozmiar += 1 + z.Length / 2;
            }

            byte[] ptr = new byte[rozmiar];
            int pozycja = poczatekTablicy + znaki.Length * 4;
            int szerokosc = 0;
            for (int k = 0; k < znaki.Length; k++)
            {
                ZapiszBE(ptr, poczatekTablicy + k * 4, (uint)pozycja, 4);
                int kolumny = znaki[k].Length / 2 / bajtyKolumny;
                szerokosc = Math.Max(szerokosc, kolumny);
                ptr[pozycja++] = (byte)kolumny;
                for (int j = 0; j < znaki[k].Length; j += 2)
                {
                    ptr[pozycja++] = Convert.ToByte(znaki[k].Substring(j, 2), 16);
                }
            }
            ushort ostatni = (ushort)(pierwszy + znaki.Length - 1);
            ZapiszBE(ptr, 0, poczatekTablicy, 4);
            ZapiszBE(ptr, 6, pierwszy, 2);
            ZapiszBE(ptr, 8, ostatni, 2);
            ZapiszBE(ptr, 10, zamiennik, 2);
            ZapiszBE(ptr, 12, (uint)szerokosc, 2);
            ZapiszBE(ptr, 14, (uint)bajtyKolumny, 2);
            ZapiszBE(ptr, 16, (uint)wysokosc, 2);

            return new GEN64 { id = id, name = nazwa, crc = Crc32(ptr), ptr = ptr, first = pierwszy, last = ostatni, change = zamiennik };
        }

        private static void ZapiszBE(byte[] ptr, int pozycja, uint wartosc, int bajty)
        {
            for (int i = bajty - 1; i >= 0; i--)
            {
                ptr[pozycja + i] = (byte)wartosc;
                wartosc >>= 8;
            }
        }

        // CRC-32 (wielomian 0xEDB88320, jak w ZIP) całych danych generatora.
        private static uint Crc32(byte[] dane)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in dane)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return ~crc;
        }
    }
}
