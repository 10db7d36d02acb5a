using System;
using System.Collections.Generic;
using ZXing;
using ZXing.Common;

namespace SharedClass
{
    /// <summary>
    /// Barcode sub-texts: bufor (and rozszerz when pafal has 0x20) is encoded with ZXing and laid
    /// out as dot columns, each module mult columns wide (and in 2D codes mult rows tall), with an
    /// optional caption from the 5- or 7-dot generator in the bottom rows.
    /// </summary>
    public class PdtBarcode
    {
        /// <summary>
        /// Kinds in generator order, gen 0xE0 to 0xE6. The last two (229, 230) are the 2D codes.
        /// </summary>
        public static string[] BarName = { "Code 39", "Interleaved 2 of 5", "Codabar", "Code 93", "MSI", "Data Matrix", "QR Code" };

        static readonly BarcodeFormat[] formatKodu = { BarcodeFormat.CODE_39, BarcodeFormat.ITF, BarcodeFormat.CODABAR, BarcodeFormat.CODE_93, BarcodeFormat.MSI, BarcodeFormat.DATA_MATRIX, BarcodeFormat.QR_CODE };

        const int GEN_BARKOD = 0xE0;
        const int GEN_PODPIS_5 = 3;   // generator 5 kropek
        const int GEN_PODPIS_7 = 1;   // generator 7 kropek

        int nowy_tekst_liczba_kropek;
        int typ_drukarki;

        EdGrafGenerators gen_bar;

        public PdtBarcode(int typDrukarki, int kropkiDrukarki, EdGrafGenerators gen)
        {
            nowy_tekst_liczba_kropek = kropkiDrukarki;
            typ_drukarki = typDrukarki;
            gen_bar = gen;
        }

        /// <summary>
        /// Width in columns: the modules times the multiplicity, or the caption when it is wider.
        /// 0 when the content cannot be encoded in the kind. wzor is not touched.
        /// </summary>
        public int ObliczDlugoscPodtekstu(ref PTR_PDT_WZOR[] wzor, PODTEKST_BAR PdtBar, PODTEKST_POZYCJA local_ppoz)
        {
            BitMatrix kod = Koduj(PdtBar);
            if (kod == null) return 0;

            int dlugosc = kod.Width * Krotnosc(PdtBar);
            PODTEKST_ASCII podpis = Podpis(PdtBar);
            if (podpis != null)
            {
                int dl_podpisu = new PdtTekst(typ_drukarki, nowy_tekst_liczba_kropek, gen_bar).ObliczDlugoscPodtekstu(podpis, local_ppoz);
                if (dl_podpisu > dlugosc) dlugosc = dl_podpisu;
            }
            return dlugosc;
        }

        /// <summary>
        /// ORs the bars into wzor (row r at bit 127-r, wys rows) and the caption under them, each
        /// centred in the width ObliczDlugoscPodtekstu gives. Returns 1 when nothing can be encoded.
        /// </summary>
        public int UtworzWzorPodtekstu(ref PTR_PDT_WZOR[] wzor, PODTEKST_BAR PdtBar, PODTEKST_POZYCJA local_ppoz)
        {
            BitMatrix kod = Koduj(PdtBar);
            if (kod == null) return 1;

            funk_uni funkcje = new funk_uni();
            PTR_PDT_WZOR znak = new PTR_PDT_WZOR(0);
            int krotnosc = Krotnosc(PdtBar);
            // Korekcja zwęża każdą ciemną kreskę o 0..3 kolumny, najwyżej do jednej kolumny.
            int korekcja = Math.Min(PdtBar.mult >> 6 & 0x3, krotnosc - 1);
            bool inwersja = (PdtBar.mult & 0x20) != 0;
            bool dwuwymiarowy = PdtBar.gen - GEN_BARKOD >= 5;
            int dl_kodu = kod.Width * krotnosc;

            int wys_kresek = Math.Min((int)PdtBar.wys, LanleTia.MAX_WYS_RZADKA);
            PdtTekst tekst = new PdtTekst(typ_drukarki, nowy_tekst_liczba_kropek, gen_bar);
            PODTEKST_ASCII podpis = Podpis(PdtBar);
            int wys_podpisu = 0;
            int dl_podpisu = 0;
            if (podpis != null)
            {
                wys_podpisu = tekst.ObliczWysokoscPodtekstu(podpis);
                dl_podpisu = tekst.ObliczDlugoscPodtekstu(podpis, local_ppoz);
                wys_kresek -= wys_podpisu + 1;   // jeden pusty wiersz nad podpisem
            }
            // Szerokość jak w ObliczDlugoscPodtekstu.
            int dlugosc = Math.Max(dl_kodu, dl_podpisu);
            int x_kodu = (dlugosc - dl_kodu) / 2;

            for (int x = 0; x < dl_kodu && x_kodu + x < wzor.Length; x++)
            {
                for (int y = 0; y < wys_kresek; y++)
                {
                    int wiersz = dwuwymiarowy ? y / krotnosc : 0;
                    if (wiersz >= kod.Height) break;
                    if (Kropka(kod, wiersz, x, krotnosc, inwersja) && Kropka(kod, wiersz, x + korekcja, krotnosc, inwersja))
                    {
                        funkcje.RzadekUstawBitMsb(ref znak);
                        funkcje.RzadekRight(ref znak, y);
                        funkcje.RzadekOr(ref wzor[x_kodu + x], ref znak);
                    }
                }
            }

            if (podpis != null)
            {
                PTR_PDT_WZOR[] wzor_podpisu = new PTR_PDT_WZOR[dl_podpisu];
                for (int i = 0; i < dl_podpisu; i++) wzor_podpisu[i] = new PTR_PDT_WZOR(0);
                PODTEKST_POZYCJA poz_podpisu = new PODTEKST_POZYCJA();
                poz_podpisu.pt_dx = (ushort)dl_podpisu;
                tekst.UtworzWzorPodtekstu(ref wzor_podpisu, podpis, poz_podpisu, false, 0);

                int x_podpisu = (dlugosc - dl_podpisu) / 2;
                for (int x = 0; x < dl_podpisu && x_podpisu + x < wzor.Length; x++)
                {
                    funkcje.RzadekRight(ref wzor_podpisu[x], PdtBar.wys - wys_podpisu);
                    funkcje.RzadekOr(ref wzor[x_podpisu + x], ref wzor_podpisu[x]);
                }
            }
            return 0;
        }

        /// <summary>
        /// 0 when a character cannot be coded in the kind (or the kind is unknown), else 1.
        /// </summary>
        public int SprawdzBarZnaki(PODTEKST_BAR PdtBar)
        {
            string tresc = Tresc(PdtBar);
            for (int i = 0; i < tresc.Length; i++)
            {
                char c = tresc[i];
                bool dobry;
                switch (PdtBar.gen - GEN_BARKOD)
                {
                    case 0: // Code 39 i Code 93 w trybie pełnego ASCII
                    case 3:
                        dobry = c < 128;
                        break;
                    case 1: // Interleaved 2 of 5, MSI
                    case 4:
                        dobry = c >= '0' && c <= '9';
                        break;
                    case 2: // Codabar; A-D tylko jako znaki startu i stopu
                        dobry = "0123456789-$:/.+".IndexOf(c) >= 0 || ((i == 0 || i == tresc.Length - 1) && c >= 'A' && c <= 'D');
                        break;
                    case 5: // Data Matrix, QR Code: ISO-8859-1
                    case 6:
                        dobry = c < 256;
                        break;
                    default:
                        return 0;
                }
                if (!dobry) return 0;
            }
            return 1;
        }

        /// <summary>
        /// The number of characters coded, or 0 when there are none, more than MAX_BARCODE_TEXT,
        /// or a count the kind cannot code (e.g. an odd count in Interleaved 2 of 5).
        /// </summary>
        public int SprawdzIPoliczDlugosc(PODTEKST_BAR PdtBar)
        {
            string tresc = Tresc(PdtBar);
            if (tresc.Length > LanleTia.MAX_BARCODE_TEXT || Koduj(PdtBar) == null) return 0;
            return tresc.Length;
        }

        static int Krotnosc(PODTEKST_BAR PdtBar)
        {
            int krotnosc = PdtBar.mult & 0xF;
            return krotnosc == 0 ? 16 : krotnosc;
        }

        static bool Kropka(BitMatrix kod, int wiersz, int x, int krotnosc, bool inwersja)
        {
            if (x >= kod.Width * krotnosc) return false;
            return kod[x / krotnosc, wiersz] != inwersja;
        }

        /// <summary>
        /// bufor up to its '\0', followed by rozszerz (at most MAX_BARCODE_EXT) when pafal has 0x20.
        /// </summary>
        static string Tresc(PODTEKST_BAR PdtBar)
        {
            string tresc = DoZera(PdtBar.bufor, LanleTia.MAX_BARCODE_TEXT + 1);
            if ((PdtBar.pafal & 0x20) != 0) tresc += DoZera(PdtBar.rozszerz, LanleTia.MAX_BARCODE_EXT);
            return tresc;
        }

        static string DoZera(char[] bufor, int max)
        {
            if (bufor == null) return string.Empty;
            int n = 0;
            while (n < bufor.Length && n < max && bufor[n] != '\0') n++;
            return new string(bufor, 0, n);
        }

        /// <summary>
        /// Modules of the content without a quiet zone (fdist and bdist give that), one row for a
        /// 1D code; null for an unknown kind or content the kind cannot code.
        /// </summary>
        static BitMatrix Koduj(PODTEKST_BAR PdtBar)
        {
            int rodzaj = PdtBar.gen - GEN_BARKOD;
            string tresc = Tresc(PdtBar);
            if (rodzaj < 0 || rodzaj >= formatKodu.Length || tresc.Length == 0) return null;
            Dictionary<EncodeHintType, object> opcje = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
            try
            {
                return new MultiFormatWriter().encode(tresc, formatKodu[rodzaj], 0, 0, opcje);
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (WriterException)
            {
                return null;
            }
        }

        /// <summary>
        /// The caption as a text sub-text (at most MAX_BARCODE_PODPIS characters, font 5 or 7,
        /// spacing 1 or 2), or null when mult has no 0x10 or wys leaves no row for the bars.
        /// </summary>
        static PODTEKST_ASCII Podpis(PODTEKST_BAR PdtBar)
        {
            if ((PdtBar.mult & 0x10) == 0) return null;
            PODTEKST_ASCII podpis = new PODTEKST_ASCII();
            podpis.gen = (byte)((PdtBar.pafal & 0x80) != 0 ? GEN_PODPIS_5 : GEN_PODPIS_7);
            if (PdtBar.wys < ((PdtBar.pafal & 0x80) != 0 ? 5 : 7) + 2) return null;
            // Widok 1 (normalny), w starszej połowie odstęp między znakami.
            podpis.odkr = (byte)(((PdtBar.pafal & 0x40) != 0 ? 2 : 1) << 4 | 1);
            string tresc = Tresc(PdtBar);
            if (tresc.Length > LanleTia.MAX_BARCODE_PODPIS) tresc = tresc.Substring(0, LanleTia.MAX_BARCODE_PODPIS);
            tresc.CopyTo(0, podpis.bufor, 0, tresc.Length);
            return podpis;
        }
    }
}
