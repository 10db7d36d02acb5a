/*
 * Renders zero-terminated subtext strings into column bitmaps (PTR_PDT_WZOR arrays) using glyphs
 * from the character generator set in gen_bar, and measures such strings without drawing them.
 * UtworzWzorPodtekstu walks the buffer and calls DispChar for each character. DispChar finds the
 * generator by id, resolves the glyph through a big-endian pointer table in the generator's ptr
 * bytes, and ORs its bits into the columns with rotation and scaling. It can also invert the
 * columns for the cursor character. GetCharWidth repeats the same lookup to return widths, and as
 * a side effect sets wysokosc_znaku, which ObliczWysokoscPodtekstu then reads. The dot count given
 * to the constructor scales the spacing between characters in both paths.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SharedClass
{
    public class PdtTekst
    {
        const int MIN_DLUGOSC_ASCII = 1;

        /// <summary>
        /// Printer dot count from the constructor; it picks the multiplier (4, 3, 2 or 1) applied
        /// to the inter-character spacing nibble in both drawing and measuring.
        /// </summary>
        int nowy_tekst_liczba_kropek;

        int kropki; // ilość kropek na wzór (128/64)
        int typ_drukarki; // używane w LabelContext

        /// <summary>
        /// Written as a side effect of GetCharWidth and read back by ObliczWysokoscPodtekstu, so it
        /// only holds a value after a measurement.
        /// </summary>
        int wysokosc_znaku; // wysokość ostatniego znaku odczytanego metodą UtworzWzorPodtekstu

        /// <summary>
        /// Generator set: each tgen64 entry is matched by id, and its ptr byte array holds
        /// big-endian header fields, a table of 4-byte glyph pointers and the glyph bitmaps.
        /// </summary>
        EdGrafGenerators gen_bar;

        public PdtTekst(int typDrukarki, int kropkiDrukarki, EdGrafGenerators gen)
        {
            // Integer division, so 128 dots gives 2; at 64 or fewer the field keeps its default 0.
            if (kropkiDrukarki > 64)
            {
                kropki = kropkiDrukarki / 64;
            }
            nowy_tekst_liczba_kropek = kropkiDrukarki;
            typ_drukarki = typDrukarki;
            gen_bar = gen;
        }

        /// <summary>
        /// Returns 0 on success and 1 as soon as DispChar returns 0, which happens for a missing
        /// generator or a glyph reaching column pdt_dx; wzor may be left partly drawn in that case.
        /// </summary>
        public int UtworzWzorPodtekstu(ref PTR_PDT_WZOR[] wzor, PODTEKST_ASCII PdtAscii, PODTEKST_POZYCJA local_ppoz, bool k_inv, int kur_poz)
        {

            CHR chr = new CHR();
            Int32 len_znak;
            int offset_rzadka = 0;

            len_znak = 0;

            int i = 0;
            while (PdtAscii.bufor[i] != '\0')
            {
                /* 64B-134ZQ11-93/012 */
                chr.x = 0;
                chr.y = 0;
                chr.id = PdtAscii.gen;
                chr.code = PdtAscii.bufor[i++];
                // Low two bits of rot select 0, 90, 180 or 270 degrees; the low nibble of odkr is
                // the scale (view), and its high nibble is the spacing.
                chr.rot = PdtAscii.rot & 0x3;
                chr.view = PdtAscii.odkr & 0xf;

                // i was already incremented, so i - 1 is the current index; with k_inv set, only
                // the character at index kur_poz is drawn inverted.
                if (kur_poz == 0 && i == 1 && k_inv != false)
                {
                    // znak i kursor
                    len_znak = DispChar(ref wzor, chr, offset_rzadka, local_ppoz.pt_dx, k_inv);
                }
                else if (kur_poz == i - 1 && k_inv != false)
                {
                    len_znak = DispChar(ref wzor, chr, offset_rzadka, local_ppoz.pt_dx, k_inv);
                }
                else
                {
                    len_znak = DispChar(ref wzor, chr, offset_rzadka, local_ppoz.pt_dx, false);
                }
                // A zero width is treated as failure and ends the whole string.
                if (len_znak == 0)
                {
                    return 1;
                }
                offset_rzadka += len_znak;
                // Example: odkr 0x23 at 128 dots adds 2 * 4 = 8 empty columns after the glyph, the
                // last glyph too.
                if (nowy_tekst_liczba_kropek >= 97)
                {
                    offset_rzadka += (PdtAscii.odkr >> 4) * 4; /* odstęp pomiędzy znakami w podtekście */
                }
                else
                    if (nowy_tekst_liczba_kropek >= 65)
                {
                    offset_rzadka += (PdtAscii.odkr >> 4) * 3; /* odstęp pomiędzy znakami w podtekście */
                }
                else
                        if (nowy_tekst_liczba_kropek >= 33)
                {
                    offset_rzadka += (PdtAscii.odkr >> 4) * 2; /* odstęp pomiędzy znakami w podtekście */
                }
                else
                {
                    offset_rzadka += PdtAscii.odkr >> 4; /* odstęp pomiędzy znakami w podtekście */
                }
            }
            return 0;
        }

        /// <summary>
        /// Sums GetCharWidth over the buffer, so spacing after the last character is included; an
        /// empty buffer gives 1, not 0. local_ppoz is not read.
        /// </summary>
        public int ObliczDlugoscPodtekstu(PODTEKST_ASCII PdtAscii, PODTEKST_POZYCJA local_ppoz)
        {
            int len = 0;
            int i = 0;

            if (PdtAscii.bufor[0] == 0)
                return 1;

            while (PdtAscii.bufor[i] != 0)
            {
                len += GetCharWidth(PdtAscii, PdtAscii.bufor[i++]);
            }
            return len;
        }

        public int ObliczWysokoscPodtekstu(PODTEKST_ASCII PdtAscii)
        {
            // The height comes from the generator header, not from this glyph; with odd rot it is
            // the fixed width field ptr[12..13] instead of ptr[16..17].
            GetCharWidth(PdtAscii, 'A'); // metoda także ustawia zmienną wysokosc_znaku

            return wysokosc_znaku;
        }

        /// <summary>
        /// Measures one character without drawing it, using the same generator lookup, code
        /// replacement and pointer table as DispChar; an unknown generator id yields 10 for both
        /// width and height.
        /// </summary>
        int GetCharWidth(PODTEKST_ASCII PdtAscii, UInt16 code)
        {
            uint ptr2dg, ptr2d, offset;
            UInt16 start, stop, change;
            uint pt_itl;
            uint height;
            int ptr_gen;
            int rot;
            int odpowiednik;
            int view, len_dop;
            int i = 0;

            rot = PdtAscii.rot & 0x3; /* 64B-134ZQ11-93/012 */
            view = PdtAscii.odkr & 0xf;
            len_dop =PdtAscii.odkr>> 4;
            // Same spacing scale as UtworzWzorPodtekstu; below 33 dots the nibble is used
            // unscaled.
            if (nowy_tekst_liczba_kropek >= 97)
            {
                len_dop *= 4; /* odstęp pomiędzy znakami w podtekście */
            }
            else
                if (nowy_tekst_liczba_kropek >= 65)
            {
                len_dop *= 3; /* odstęp pomiędzy znakami w podtekście */
            }
            else
                    if (nowy_tekst_liczba_kropek >= 33)
            {
                len_dop *= 2; /* odstęp pomiędzy znakami w podtekście */
            }

            /* liczę szerokość ciągu znaków */
            while (i < gen_bar.tgen64.Length)
            {
                if (gen_bar.tgen64[i].id == PdtAscii.gen)
                {
                    break;
                }
                i++;
            }
            if (i >= gen_bar.tgen64.Count())
            {
                wysokosc_znaku = 10;
                return 10;
            }

            ptr_gen = i;

            /* w ptr1dg jest kolejny wskaźnik */
            ptr2dg = gen_bar.tgen64[ptr_gen].ptr[0];
            // ptr[0..3] form the big-endian 32-bit offset of the glyph pointer table.
            ptr2dg <<= 8;
            ptr2dg |= gen_bar.tgen64[ptr_gen].ptr[1];
            ptr2dg <<= 8;
            ptr2dg |= gen_bar.tgen64[ptr_gen].ptr[2];
            ptr2dg <<= 8;
            ptr2dg |= gen_bar.tgen64[ptr_gen].ptr[3];

            start = gen_bar.tgen64[ptr_gen].first;
            stop = gen_bar.tgen64[ptr_gen].last;
            change = gen_bar.tgen64[ptr_gen].change;

            // Generators 82 and 83 remap codes through LanleTia.PinyinConv, indexed from code 32.
            if (gen_bar.tgen64[ptr_gen].id == 82 ||
                gen_bar.tgen64[ptr_gen].id == 83)
            {
                if (code > 0 && code < LanleTia.PinyinConv.Length)
                    code = LanleTia.PinyinConv[code - 32];
            }

            /* znaki nienależące do generatora zastępuj określonym znakiem BASE 64 */
            if (code > stop || code < start)
            {
                // Codes outside first..last fall back to the generator's change code.
                code = (byte)change;
            }

            odpowiednik = gen_bar.tgen64[ptr_gen].ptr[6]; // pierwszy znak zamiennika
            odpowiednik <<= 8;
            odpowiednik |= gen_bar.tgen64[ptr_gen].ptr[7];
            // Pointer entries are 4 bytes. With first code 32, 'A' (65) reads entry 33 at ptr2dg +
            // 132, and codes below the first code use entry 0.
            if (code >= odpowiednik)
            {
                offset = (code - (uint)odpowiednik) * 4;
            }
            else
            {
                offset = 0;
            }

            offset += ptr2dg;
            // Vertical line count of the glyph cell, used as width when rotated and as height
            // otherwise.
            height = (UInt32)gen_bar.tgen64[ptr_gen].ptr[16] << 8 | (uint)(gen_bar.tgen64[ptr_gen].ptr[17] & 0xFF);


            // Big-endian offset of this glyph's data, whose first byte is the glyph's column
            // count.
            ptr2d = gen_bar.tgen64[ptr_gen].ptr[offset];
            ptr2d <<= 8;
            ptr2d |= (uint)(gen_bar.tgen64[ptr_gen].ptr[offset + 1] & 0xFF);
            ptr2d <<= 8;
            ptr2d |= (uint)(gen_bar.tgen64[ptr_gen].ptr[offset + 2] & 0xFF);
            ptr2d <<= 8;
            ptr2d |= (uint)(gen_bar.tgen64[ptr_gen].ptr[offset + 3] & 0xFF);

            /* 2D - wskaźnik do danych opisujących rozmiar wzoru */
            if (PdtAscii.rspec > 0)
            {
                // With rspec set, every glyph takes the fixed width from ptr[12..13] instead of
                // its own column count.
                pt_itl = (uint)gen_bar.tgen64[ptr_gen].ptr[12] << 8 | (uint)(gen_bar.tgen64[ptr_gen].ptr[13] & 0xFF);
            }
            else
            {
                pt_itl = gen_bar.tgen64[ptr_gen].ptr[ptr2d];
            }



            uint dlugosc;
            // Odd rot (90 or 270 degrees) swaps axes, so the cell height becomes the width and the
            // fixed width field becomes the height.
            if ((rot & 1) > 0) // wzor obrócony
            {
                if (view == 0)
                {
                    dlugosc = height + 1 + (uint)len_dop;
                }
                else
                {
                    dlugosc = height * (uint)view + (uint)len_dop;
                }
                wysokosc_znaku = ((gen_bar.tgen64[ptr_gen].ptr[12] << 8) | gen_bar.tgen64[ptr_gen].ptr[13] & 0xFF);
            }
            else
            {
                // Example: 12 columns, view 0 and spacing nibble 2 at 128 dots give 12 + 1 + 8 =
                // 21; view 2 gives 24 + 8 = 32.
                if (view == 0)
                {
                    dlugosc = pt_itl + 1 + (uint)len_dop;
                }
                else
                {
                    dlugosc = pt_itl * (uint)view + (uint)len_dop;
                }
                wysokosc_znaku = (int)height;
            }
            // dlugosc końcowa, to wartość pt_itl + znak komentarza(1 kropka)+ ew. ewentualny dodatkowy odstęp
            return (int)dlugosc;

        }

        /// <summary>
        /// Draws one glyph into ptrToPdtWzor from column offset_rzadka and returns the columns it
        /// occupies, without spacing. Returns 0 when lg is 0, no entry among the first lg matches
        /// ch.id, or a bit would land at or past column pdt_dx.
        /// </summary>
        private int DispChar(ref PTR_PDT_WZOR[] ptrToPdtWzor, CHR ch, int offset_rzadka, UInt16 pdt_dx, bool k_inv)
        {
            uint ptr2dg, ptr2d, offset, a, cL, cH, idx, pH, len_cnt, len_f, len_rot, wpy = 0, for_len;
            uint b = 0;
            uint band;
            UInt16 cnt, rzadek_offset;
            int x, y;
            byte col, compensation;
            byte clInv = 0;
            // Both stay 1, so they leave every product below unchanged.
            int znL = 1, znH = 1;
            int curPos = 0;
            PTR_PDT_WZOR ptr = new PTR_PDT_WZOR();
            PTR_PDT_WZOR znak = new PTR_PDT_WZOR();

            ptr.rzadek = new UInt64[2];
            znak.rzadek = new UInt64[2];
            // lg serves as the number of usable tgen64 entries here.
            if (gen_bar.lg == 0) // brak generatora znaków
            {
                MessageBox.Show("Brak generatora znaków  !", "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 0;
            }

            int i = 0;
            while (i < gen_bar.lg)
            {
                if (gen_bar.tgen64[i].id == ch.id)
                {
                    break;
                }
                i++;
            }
            if (i >= gen_bar.lg)
            {
                return 0;
            }

            if (gen_bar.tgen64[i].tab != null && clInv > 0)
            {
                wpy = (uint)(((UInt16)(gen_bar.tgen64[i].tab[(clInv - 1) * 4 + 1]) << 8) | (UInt16)(gen_bar.tgen64[i].tab[(clInv - 1) * 4 + 2] & 0xFF));
                byte c = gen_bar.tgen64[i].tab[(int)wpy];
                for (b = 0; c > 0 && b < 100; b += 2)
                {
                    c = gen_bar.tgen64[i].tab[(int)(wpy + b)];
                    if (ch.code == c)
                    {
                        ch.code = gen_bar.tgen64[i].tab[(int)(wpy+b)+1];
                        break;
                    }
                }
                if (b >= 100)
                {
                    MessageBox.Show("Brak generatora znaków  !", "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                Console.WriteLine(c);
            }

            if (gen_bar.tgen64[i].id == 82 ||
                gen_bar.tgen64[i].id == 83)
            {
                if (ch.code > 0 && ch.code < LanleTia.PinyinConv.Length)
                    ch.code = LanleTia.PinyinConv[ch.code - 32];
            }
            cH = gen_bar.tgen64[i].ptr[6];
            cH <<= 8;
            cH |= gen_bar.tgen64[i].ptr[7];

            pH = gen_bar.tgen64[i].ptr[8];
            pH <<= 8;
            pH |= gen_bar.tgen64[i].ptr[9];

            // Codes outside the range ptr[6..7]..ptr[8..9] are replaced by the 16-bit code in
            // ptr[10..11].
            if (ch.code < cH || ch.code > pH)
            {
                ch.code = gen_bar.tgen64[i].ptr[10];
                ch.code <<= 8;
                ch.code |= gen_bar.tgen64[i].ptr[11];
            }
            ptr2dg = gen_bar.tgen64[i].ptr[0];
            ptr2dg <<= 8;
            ptr2dg |= gen_bar.tgen64[i].ptr[1];
            ptr2dg <<= 8;
            ptr2dg |= gen_bar.tgen64[i].ptr[2];
            ptr2dg <<= 8;
            ptr2dg |= gen_bar.tgen64[i].ptr[3];

            cH = gen_bar.tgen64[i].ptr[6];
            cH <<= 8;
            cH |= gen_bar.tgen64[i].ptr[7];

            /* w tym przypadku w ptr1dg jest kolejny wskaźnik */

            offset = (ch.code - cH) * 4;
            offset += ptr2dg;


            len_rot = (UInt16)(gen_bar.tgen64[i].ptr[14] << 8 | gen_bar.tgen64[i].ptr[15] & 0xFF); /* liczba linii w wierszu */
            len_f = (UInt16)(gen_bar.tgen64[i].ptr[16] << 8 | gen_bar.tgen64[i].ptr[17] & 0xFF); /* liczba linii pionowo */


            ptr2d = gen_bar.tgen64[i].ptr[offset];
            ptr2d <<= 8;
            ptr2d |= (uint)(gen_bar.tgen64[i].ptr[offset + 1] & 0xFF);
            ptr2d <<= 8;
            ptr2d |= (uint)(gen_bar.tgen64[i].ptr[offset + 2] & 0xFF);
            ptr2d <<= 8;
            ptr2d |= (uint)(gen_bar.tgen64[i].ptr[offset + 3] & 0xFF);

            // Column count of this glyph; the bitmap starts at the next byte.
            len_cnt = gen_bar.tgen64[i].ptr[ptr2d];

            /* współczynnik szerokości */
            for_len = (UInt32)((gen_bar.tgen64[i].ptr[12] << 8 | gen_bar.tgen64[i].ptr[13] & 0xFF) - len_cnt) / 2;



            /* wyrównanie do bajtu znaku */
            compensation = (byte)((8 - (len_f % 8)) % 8);

            /* dwukrotny rozmiar przy podwojonych rozmiarach */
            if (ch.rot == 0 || ch.rot == 2)
            {
                // Rot 0 or 2 with view 0 marks each set bit in two adjacent columns (cnt 2) while
                // columns advance by 1, so strokes thicken and the width gains one column. A
                // nonzero view scales columns by view, with no vertical scaling.
                band = (UInt32)znH;
                if (ch.view == 0)
                {
                    cnt = (UInt16)(2 * znL);
                    cL  = (UInt16)znL;
                    rzadek_offset = (UInt16)(len_cnt + 1);
                }
                else
                {
                    cnt = (UInt16)(ch.view * znL);
                    cL = (UInt16)(ch.view * znL);
                    rzadek_offset =  (UInt16)(len_cnt * (UInt32)(ch.view));
                }
                }
            else
            {
                // Rot 1 or 3: the width is the cell's vertical line count; view 0 doubles each bit
                // vertically through band instead of horizontally.
                rzadek_offset = (UInt16)len_f;
                if (ch.view == 0)
                {
                    cnt = (UInt16)znL;
                    cL = (UInt16)znL;
                    band = (UInt32)(2 * znH);
                    wpy = (UInt32)znH;
                }
                else
                {
                    cnt = (UInt16)(ch.view * znL);
                    cL = (UInt16)(ch.view * znL);
                    band = (UInt32)znH;
                    wpy = (UInt32)znH;
                    rzadek_offset = (UInt16)(len_f * ch.view);
                }
            }
            rzadek_offset *= (UInt16)znL;

            funk_uni funkcje = new funk_uni();

            /* wyznaczanie wyświetlania aktualnego znaku */
            for (idx = 0; idx < len_cnt * len_rot * 8; idx++)
            {
                /* pobieranie danych o bicie do wyświetlenia */
                col = gen_bar.tgen64[i].ptr[ptr2d + 1 + idx / 8];
                // Bits are read MSB first and each column is len_rot bytes; with len_rot 2, idx 19
                // is column 1, row 3, in byte ptr2d + 3 under mask 0x10.
                clInv = (byte)(idx % 8);
                if ((col & (128 >> clInv)) > 0)
                {
                    /* obliczanie pozycji bita */
                    switch (ch.rot)
                    {
                        /* normalny kierunek */
                        case 0:
                            x = ch.x;
                            x += (int)(idx / (8 * len_rot) * cL);
                            y = ch.y;
                            // Rows are shifted by compensation, the padding that rounds len_f up
                            // to whole bytes: 12 lines give 4, so bit rows 0..3 map to y -4..-1.
                            y += (int)((idx % (8 * len_rot)) - compensation) * znH;
                            break;
                        /* obrócone o 90 stopni */
                        case 1:
                            // for_len centres the glyph along the fixed width; a fixed width of 16
                            // and 10 columns give an offset of 3.
                            x = ch.x + ((int)(len_f + compensation) - 1 - (int)(idx % (8 * len_rot))) * (int)cL;
                            y = ch.y + (int)((idx / (8 * len_rot) + for_len) * wpy);
                            break;
                        /* obrócone o 180 stopni */
                        case 2:
                            x = ch.x;
                            x += ((int)len_cnt - 1 - (int)(idx / (8 * len_rot))) * (int)cL;
                            y = ch.y + (int)((len_f + compensation - 1 - idx % (8 * len_rot)) * band);
                            break;
                        /* obrócone o 270 stopni */
                        default:
                            x = ch.x + (int)(((idx % (8 * len_rot)) - compensation) * cL);
                            y = ch.y + ((int)len_cnt - 1 - (int)(idx / (8 * len_rot)) + (int)for_len) * (int)wpy;
                            break;
                    }
                        int yy;
                        // yy runs over cnt columns and b over band rows, so each set bit becomes a
                        // cnt by band block.
                        for (yy = 0; yy <= x + cnt - 1 - x; yy++)
                        for (b = 0; b <= y + band - 1 - y; b++)
                        {
                            // Reaching the field width pdt_dx returns 0 at once, which
                            // UtworzWzorPodtekstu turns into 1.
                            if (offset_rzadka + x - curPos + yy >= pdt_dx) return 0;
                            // Positive y + b selects bit y + b - 1 through RzadekRight; rows at or
                            // above the top are handled by RzadekUstawBitMsb instead.
                            if (y + b > 0)
                            {
                                funkcje.RzadekUstawBitMsb_1(ref znak);
                                funkcje.RzadekRight(ref znak, (int)(y + b) - 1);
                                funkcje.RzadekOr(ref ptrToPdtWzor[offset_rzadka + x - curPos + yy], ref znak);
                            }
                            else
                            if (for_len < 10000)
                            {
                                funkcje.RzadekUstawBitMsb(ref znak);
                                funkcje.RzadekOr(ref ptrToPdtWzor[offset_rzadka + x - curPos + yy], ref znak);
                            }
                        }
                }
            }
            /* zapewni miejsce na nowy znak */
            if (ptrToPdtWzor.Length < offset_rzadka + rzadek_offset)
            {
                // Grows the array to at least offset_rzadka + rzadek_offset, so the inversion loop
                // below stays in range.
                Array.Resize<PTR_PDT_WZOR>(ref ptrToPdtWzor, offset_rzadka + rzadek_offset);
            }

            // jeżeli znak jest zaznaczony analizujemy jego cały wzór i zaznaczamy każdą linie znaku
            if (k_inv)
            {
                // Inverts each column of the glyph width, including the extra view 0 column of
                // unrotated text, but not the spacing added later by the caller.
                for (a = 0; a < rzadek_offset; a++)
                {
                    funkcje.RzadekNot(ref ptrToPdtWzor[offset_rzadka + a],
                        ref ptrToPdtWzor[offset_rzadka + a]);
                }
            }

            // UtworzWzorPodtekstu adds this width to offset_rzadka before adding the spacing.
            return rzadek_offset;
        }
    }       
}
