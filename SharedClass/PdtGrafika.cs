/*
 * Converts a monochrome bitmap into one PTR_PDT_WZOR bit pattern per printed column, each pattern
 * held in two 64-bit words. UtworzWzorPodtekstu takes column-packed data from PODTEKST_GRAF.bmp,
 * while UtworzWzorPodtekstuBMP takes the bottom-up rows of a BMP file's pixel data. Both only
 * shift bits into patterns that already exist, so the caller must allocate and zero one entry per
 * column before calling.
 */
using System;

namespace SharedClass
{
    public class PdtGrafika
    {
        private int nowy_tekst_liczba_kropek;
        private int kropki;
        private int typ_drukarki;
        /// <summary>
        /// kropki is set only above 64, as a count of whole 64-dot units: 200 dots give 3. At 64 or
        /// below it keeps its default of 0.
        /// </summary>
        public PdtGrafika(int typDrukarki, int kropkiDrukarki)
        {
            if (kropkiDrukarki > 64)
            {
                kropki = kropkiDrukarki / 64;
            }
            nowy_tekst_liczba_kropek = kropkiDrukarki;
            typ_drukarki = typDrukarki;
        }

        public int UtworzWzorPodtekstu(ref PTR_PDT_WZOR[] wzor, PODTEKST_GRAF PdtGrafika, PODTEKST_POZYCJA local_ppoz)
        {
            byte bt;
            PTR_PDT_WZOR dr;
            int dl = 0, i, pachna, it, k, odks;
            UInt16 als, wys, height;
            funk_uni ff = new funk_uni();

            dr = new PTR_PDT_WZOR();
            dr.rzadek = new ulong[2];

            for (int ivx = 0; ivx < 2; ivx++)
                dr.rzadek[ivx] = (ulong)(1U * 0);
           
            // A wys of zero throws DivideByZeroException here, before the length check below.
            pachna = PdtGrafika.bmp.Length / PdtGrafika.wys; /* szerokosc bitmapy */
            als = PdtGrafika.len;                        /* dlugosc bitmapy */
            wys = PdtGrafika.wys;

            // Each column takes ceil(wys/8) bytes. For example, wys 12 gives height 2, so with len
            // 3 the bitmap must hold exactly 6 bytes; any other length returns -1.
            height = (UInt16)(wys / 8);
            if ((wys % 8) > 0) height++;

            if (PdtGrafika.bmp.Length != (height * als))
                return (-1);
            byte[] bufor_tmp = new byte[height];

            for (it = 0; it < als; ++it)
            {
                System.Buffer.BlockCopy(
                    PdtGrafika.bmp,
                    it * height,
                    bufor_tmp,
                    0,
                    height);


                odks = 0;
                // The bytes of a column are visited from last to first, and each byte from its low
                // bit up. For every bit the column pattern first goes through RzadekRight by one,
                // then a set bit is merged in with RzadekOr through dr, which RzadekUstawBitMsb
                // prepares.
                for (k = bufor_tmp.Length; k > 0; --k)
                {
                    bt = bufor_tmp[k - 1];
                    for (i = 0; i < 8; i++)
                    {
                        ff.RzadekRight(ref wzor[dl], 1);
                        if ((bt & 0x01) > 0)
                        {
                            ff.RzadekUstawBitMsb(ref dr);
                            ff.RzadekOr(ref wzor[dl], ref dr);
                        }

                        bt >>= 1;
                        odks++;
                        // The break comes in bufor_tmp[0], the last byte visited, so only its top
                        // 8·height − wys bits are dropped; wys 12 drops 4.
                        if (odks >= wys) break;
                    }
                }
                dl++;
            }
            return (0);
        }

        public int UtworzWzorPodtekstuBMP(ref PTR_PDT_WZOR[] wzor_podtekstu, PODTEKST_GRAF PdtGrafika, byte[] bmpDane)
        {          
            byte bt;
            int dl = 0, i, odks, it, k;
            UInt16 als, wys, bajtyWiersza;
            PTR_PDT_WZOR ops;
            bool wysPonad128;
            funk_uni ff = new funk_uni();
            int rozmiar;

            ops = new PTR_PDT_WZOR();
            ops.rzadek = new ulong[2];
            for (int ivx = 0; ivx < 2; ivx++)
                ops.rzadek[ivx] = (ulong)(1U * 0);

            byte[] bufor = null;
            
            als = PdtGrafika.len;                        /* dlugosc bitmapy */
            wys = PdtGrafika.wys;

            // bajtyWiersza is ceil(len/8), the bytes that carry pixels, while rozmiar is the full
            // stored row including padding, derived from the data length. For example, 80 bytes at
            // wys 10 give rows of 8 bytes, of which len 20 uses 3.
            bajtyWiersza = (UInt16)(als / 8);
            if ((als % 8) > 0) bajtyWiersza++;

            rozmiar = bmpDane.Length / PdtGrafika.wys;
            bufor = new byte[rozmiar];

            if (PdtGrafika.wys > 128)
            {
                // For wys above 128 the quotient is at least 1, so the flag just records wys >
                // 128.
                wysPonad128 = (PdtGrafika.wys / 128) > 0 ? true : false;
            }
            else
            {
                wysPonad128 = false;
            }

            /*
             * Przepisanie bitmapy do wyliczonego tymczasowego Wzoru Podtekstu
             */
            for (it = 0; it < wys; ++it)
            {
                // Rows are taken from the end of the data backwards, so the last stored row is
                // handled first. With rozmiar 8, row it 0 starts at Length − 8.
                System.Buffer.BlockCopy(
                    bmpDane,
                    bmpDane.Length - (it + 1) * rozmiar,
                    bufor,
                    0,
                    rozmiar);

                dl = 0;
                odks = 0;
                for (k = 0; k < bajtyWiersza; ++k)
                {
                    bt = bufor[k];
                    for (i = 0; i < 8; i++)
                    {
                        // Each pixel moves column dl's pattern by one with RzadekLeft and then
                        // fills the new low bit. A pixel bit of 1 clears it through ops and
                        // RzadekAnd, and a 0 sets it through RzadekOr, so the pattern holds the
                        // inverse of the bitmap bits.
                        ff.RzadekLeft(ref wzor_podtekstu[dl], 1);
                        if ((bt & 0x80) > 0)
                        {
                            ff.RzadekLSBZero(ref ops);
                            ff.RzadekAnd(ref wzor_podtekstu[dl], ref ops);
                        }
                        else
                        {
                            ff.RzadekLSBJeden(ref ops);
                            ff.RzadekOr(ref wzor_podtekstu[dl], ref ops);
                        }
                        dl++;
                        bt <<= 1;
                        odks++;
                        // odks ends the row after len pixels, so row padding beyond them is never
                        // read.
                        if (odks >= als) break;
                    }
                }
            }

            /* dla bitmapp wys <= 128
               przesuwam wzór do wyrownania od lewej krawedzi a nie od prawej
               (teraz zawsze jest 128 bitow) */
            if ((wysPonad128 == false))
            {
                // For example, wys 40 leaves the first handled row 39 bits up; a further shift of
                // 88 lifts it to bit 127, where a 128-row bitmap already puts it.
                for (dl = 0; dl < PdtGrafika.len; dl++)
                {
                    ff.RzadekLeft(ref wzor_podtekstu[dl], 128 - PdtGrafika.wys);
                }
            }
            return (0);
        }
    }
}
