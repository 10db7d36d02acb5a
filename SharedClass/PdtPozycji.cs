/*
 * Reads a stored text file, which is a short header followed by records that each pair a 28-byte
 * position with a typed body (ASCII, barcode, graphic or inserted text), and re-encodes them into
 * a byte buffer. OdczytajTekstZeZbioruDoCom drives the loop and calls one private FromBinary
 * reader per record part. All readers share one FileStream, so parts must be read in file order.
 * Fields in the file are little-endian, while the buffer gets every 16-bit field high byte first.
 * The ToBinary writers produce the same layouts the readers consume.
 */
using System;
using System.Collections;
using System.IO;

namespace SharedClass
{
    public class PdtPozycji
    {
        private bool OLD_NOWY_ASCII;

        public PdtPozycji()
        {
            ArrayList task = new ArrayList();

            task.Add("One");
        }
        public void ZapiszTrescAscii(PODTEKST_POZYCJA pdt_pozycji, PODTEKST_ASCII tresc)
        {

        }

        public void ZapiszTrescBarcode(PODTEKST_POZYCJA pdt_pozycji, PODTEKST_BAR tresc)
        {
        }

        public void ZapiszTrescGrafiki(PODTEKST_POZYCJA pdt_pozycji, PODTEKST_GRAF tresc)
        {
        }

        public void ZapiszTrescNazwy(PODTEKST_POZYCJA pdt_pozycji, PODTEKST_NAME tresc)
        {
        }

        public bool CzytajTrescBarcode(PODTEKST_POZYCJA pdt_pozycji, PODTEKST_BAR tresc)
        {
            return true;
        }

        public bool CzytajTrescGrafiki(PODTEKST_POZYCJA pdt_pozycji, PODTEKST_GRAF tresc)
        {
            return true;
        }

        public bool CzytajTrescNazwy(PODTEKST_POZYCJA pdt_pozycji, PODTEKST_NAME tresc)
        {
            return true;
        }

        public bool ZapiszTekstDoZbioru(string FileName, TekstInk Tekst)
        {
            return false;
        }

        public bool ZapiszTekstDoZbioruXML(string FileName, TekstInk Tekst)
        {
            return false;
        }

        public bool OdczytajTekstZeZbioru(string FileName, TekstInk Tekst)
        {
            return true;
        }

        /// <summary>
        /// Returns the number of position records converted and leaves their encoding in bufor,
        /// trimmed to its used length. Any failure returns 0 and leaves bufor at its full 32767
        /// bytes; this covers an empty header, a body cut short, an unknown type, a graphic offset
        /// beyond its size, and output past 32767 bytes. With format set, each record is preceded
        /// by its two-byte length.
        /// </summary>
        public int OdczytajTekstZeZbioruDoCom(string FileName, TekstInk Tekst, out byte[] bufor, bool format)
        {
            bufor = new byte[32767];
            PODTEKST_ASCII ptASCII = new PODTEKST_ASCII();
            PODTEKST_BAR ptBAR = new PODTEKST_BAR();
            PODTEKST_GRAF ptGRAF = new PODTEKST_GRAF();
            PODTEKST_NAME ptNAME = new PODTEKST_NAME();
            PODTEKST_POZYCJA f_pdt_pozycji = new PODTEKST_POZYCJA();
            PODTEKST_BZBASCII ptBZB = new PODTEKST_BZBASCII();
            PODTEKST_BAR_OLD ptBAR_OLD = new PODTEKST_BAR_OLD();
            
            bool instekst_nazwa = true;

            PODTEKST_NAME_KOMP ptNAMEK = new PODTEKST_NAME_KOMP();

            int i;
            int liczba_naglowkow = 0;
            int rozmiar_rekordu;
            bool format_pozycji = false;

            UInt16 pt_dl_rekordu;

            int index = 0;

            int iz = 0, ic, ia = 0;

            FileStream fs = null;
            try
            {
                fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);

                //czyta naglowki

                BinaryReader br1 = new BinaryReader(fs);
                // All readers wrap the same stream, so each read continues where the previous one,
                // through any reader, stopped; which reader a part uses does not change the
                // position.
                BinaryReader br2 = new BinaryReader(fs);
                BinaryReader br3 = new BinaryReader(fs);
                BinaryReader br4 = new BinaryReader(fs);
                BinaryReader br5 = new BinaryReader(fs);
                BinaryReader br6 = new BinaryReader(fs);
                BinaryReader br7 = new BinaryReader(fs);
                BinaryReader br8 = new BinaryReader(fs);

                //odczyt naglowka
                rozmiar_rekordu = System.Runtime.InteropServices.Marshal.SizeOf(Tekst.typ_drukarki);
                byte[] bajty = new byte[rozmiar_rekordu];
                if (fs.Read(bajty, 0, rozmiar_rekordu) == 0) return 0;
                
                byte typ_drukarki = bajty[0];

                rozmiar_rekordu = System.Runtime.InteropServices.Marshal.SizeOf(Tekst.liczba_kropek);
                System.Array.Resize<byte>(ref bajty, rozmiar_rekordu);
                if (fs.Read(bajty, 0, rozmiar_rekordu) == 0) return 0;

                byte liczba_kropek = bajty[0]; 

                byte typ = Tekst.typ_drukarki;

                UInt16 pt_dlugosc_nazwy;
                byte rmask = 0x80;

                // The top bit of the stored printer type chooses the record layouts for the whole
                // file. When set, barcodes carry an extension field and inserted texts use
                // 16-character names. When clear, the old barcode layout and compact 9-character
                // names are used.
                if ((typ_drukarki & 0x80) > 0)
                    instekst_nazwa = true;
                else
                    instekst_nazwa = false;

                typ_drukarki &= 0x7f;

                // pt_dlugosc_nazwy is how many name bytes each inserted-text record sends; a zero
                // dlugosc_nazwy in Tekst falls back to 4.
                if (Tekst.dlugosc_nazwy > 0)
                    pt_dlugosc_nazwy = Tekst.dlugosc_nazwy;
                else
                    pt_dlugosc_nazwy = 4;

                if (pt_dlugosc_nazwy == 0) pt_dlugosc_nazwy = 4;

                index = 0;

                while (true)
                {
                    // czyta pozycje tekstu

                    try
                    {
                        // Running out of data while reading a position record is the normal end:
                        // the buffer is trimmed to index and the count returned. A cut inside a
                        // body returns 0 instead.
                        f_pdt_pozycji = FromBinaryPdtPozycja(br1);
                    }
                    catch (EndOfStreamException)
                    {
                        fs.Close();
                        System.Array.Resize<byte>(ref bufor, index);
                        return liczba_naglowkow;
                    }

                    liczba_naglowkow++;
                    pt_dl_rekordu = 0;

                    // With format, two bytes at iz and ia are reserved ahead of each record and
                    // filled after the body with its length, high byte first. The length counts
                    // the 8 position bytes and the body but not these two bytes. For example, an
                    // ASCII record with text "AB" counts 8 + 4 + 4 + 3 = 19, stored as 0x00 0x13.
                    if (format)
                    {
                        format_pozycji = true;
                        iz = index++;
                        ia = index++;
                    }

                    // Each coordinate goes out high byte first; old_dx from the position record is
                    // not sent.
                    bufor[index++] = (byte)(f_pdt_pozycji.pt_x0 >> 8);
                    bufor[index++] = (byte)(f_pdt_pozycji.pt_x0);

                    bufor[index++] = (byte)(f_pdt_pozycji.pt_dx >> 8);
                    bufor[index++] = (byte)(f_pdt_pozycji.pt_dx);

                    bufor[index++] = (byte)(f_pdt_pozycji.pt_y0 >> 8);
                    bufor[index++] = (byte)(f_pdt_pozycji.pt_y0);

                    bufor[index++] = (byte)(f_pdt_pozycji.pt_dy >> 8);
                    bufor[index++] = (byte)(f_pdt_pozycji.pt_dy);

                    pt_dl_rekordu += 8;
                    switch ((TYPPDT)f_pdt_pozycji.typ_podtekstu)
                    {
                        case TYPPDT.PTYPE_ASCII:
                            try
                            {
                                ptASCII = FromBinaryPdtASCII(br2);


                                bufor[index++] = ptASCII.gen;
                                pt_dl_rekordu++;

                                bufor[index++] = ptASCII.odkr;
                                pt_dl_rekordu++;

                                // For the LICZNIK_UNIW special, rot is ORed with 28, which sets
                                // bits 2 to 4. FromBinaryPdtASCII reads those bits as (rot >> 2) &
                                // 7, giving 7 groups of 4 bytes, which matches the 28 rspec_buf
                                // bytes sent below.
                                if (ptASCII.rspec == LanleTia.LICZNIK_UNIW)
                                    bufor[index++] = (byte)(ptASCII.rot | 28);
                                else
                                    bufor[index++] = ptASCII.rot;

                                pt_dl_rekordu++;

                                bufor[index++] = ptASCII.rspec;
                                pt_dl_rekordu++;

                                // OLD_NOWY_ASCII is never assigned in this class, so it stays
                                // false and the four distance bytes are always sent.
                                if ((byte)ptASCII.fdist >= 32 || (byte)ptASCII.bdist >= 32 || OLD_NOWY_ASCII == false)
                                {
                                    bufor[index++] = (byte)(ptASCII.fdist >> 8);
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)(ptASCII.fdist);
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)(ptASCII.bdist >> 8);
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)(ptASCII.bdist);
                                    pt_dl_rekordu++;
                                }

                                if (ptASCII.rspec == LanleTia.LICZNIK_UNIW)
                                {
                                    // rspec_buf is forced to exactly 28 bytes, with a shorter
                                    // buffer padded with zeros and a longer one cut, so the
                                    // receiver always gets the count announced in rot.
                                    System.Array.Resize<byte>(ref ptASCII.rspec_buf, 4 * 7);
                                    for (int x = 0; x < ptASCII.rspec_buf.Length; x++)
                                        bufor[index++] = ptASCII.rspec_buf[x];

                                    pt_dl_rekordu += 4 * 7;
                                }

                                // Characters are sent as their low byte up to the first zero,
                                // which is then overwritten with 0x0D, so the terminator still
                                // counts as one byte. Text without a zero is sent whole, with no
                                // 0x0D.
                                for (int x = 0; x < ptASCII.bufor.Length; x++)
                                {
                                    bufor[index++] = (byte)ptASCII.bufor[x];
                                    pt_dl_rekordu++;

                                    if (ptASCII.bufor[x] == 0x00)
                                    {
                                        bufor[--(index)] = 0x0D;
                                        index++;
                                        break;
                                    }
                                }

                                if (format_pozycji)
                                {
                                    bufor[iz] = (byte)((pt_dl_rekordu & 0xFF00) >> 8);
                                    bufor[ia] = (byte)(pt_dl_rekordu & 0x00FF);
                                }
                            }
                            catch (EndOfStreamException)
                            {
                                return 0;
                            }
                            break;
                        case TYPPDT.PTYPE_BARCODE:
                            // Both barcode layouts send a nine-byte head: gen, the low byte of
                            // mult, fdist and bdist high byte first, the low byte of wys, rspec
                            // and pafal. The data text follows, at most 255 characters, with a
                            // zero ending it as 0x0D.
                            if (true == instekst_nazwa)
                            {
                                try
                                {
                                    ptBAR = FromBinaryPdtBarcode(br3);

                                    bufor[index++] = ptBAR.gen;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR.mult;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)(ptBAR.fdist >> 8);
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR.fdist;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)(ptBAR.bdist >> 8);
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR.bdist;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR.wys;
                                    pt_dl_rekordu++;
                                    bufor[index++] = ptBAR.rspec;
                                    pt_dl_rekordu++;
                                    bufor[index++] = ptBAR.pafal;
                                    pt_dl_rekordu++;

                                    // Bit 0x20 of pafal adds an extension: a count byte, then the
                                    // characters up to the first zero, never more than 17. With no
                                    // zero among the first 17, the count is 17.
                                    if ((ptBAR.pafal & 0x20) > 0)
                                    {
                                        int dl_rozszerz;
                                        for (dl_rozszerz = 0; dl_rozszerz < 17; dl_rozszerz++)
                                        {
                                            if (ptBAR.rozszerz[dl_rozszerz] == 0)
                                                break;
                                        }

                                        bufor[index++] = (byte)dl_rozszerz;
                                        pt_dl_rekordu++;

                                        for (int j = 0; j < dl_rozszerz; j++)
                                        {
                                            bufor[index++] = (byte)ptBAR.rozszerz[j];
                                            pt_dl_rekordu++;
                                        }
                                    }

                                    for (int j = 0; j < 255; j++)
                                    {
                                        bufor[index++] = (byte)ptBAR.bufor[j];
                                        pt_dl_rekordu++;

                                        if (ptBAR.bufor[j] == 0x00)
                                        {
                                            bufor[--(index)] = 0x0D;
                                            index++;
                                            break;
                                        }
                                    }

                                    if (format_pozycji)
                                    {
                                        bufor[iz] = (byte)((pt_dl_rekordu & 0xFF00) >> 8);
                                        bufor[ia] = (byte)(pt_dl_rekordu & 0x00FF);
                                    }
                                }
                                catch (EndOfStreamException)
                                {
                                    return 0;
                                }
                            }
                            else
                            {//old barcode
                                try
                                {
                                    // The old record has the same nine-byte head but no extension
                                    // field, so the 0x20 bit of pafal is not looked at here.
                                    ptBAR_OLD = FromBinaryPdtBarcodeOld(br7);

                                    bufor[index++] = ptBAR_OLD.gen;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR_OLD.mult;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)(ptBAR_OLD.fdist >> 8);
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR_OLD.fdist;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)(ptBAR_OLD.bdist >> 8);
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR_OLD.bdist;
                                    pt_dl_rekordu++;
                                    bufor[index++] = (byte)ptBAR_OLD.wys;
                                    pt_dl_rekordu++;
                                    bufor[index++] = ptBAR_OLD.rspec;
                                    pt_dl_rekordu++;
                                    bufor[index++] = ptBAR_OLD.pafal;
                                    pt_dl_rekordu++;

                                    for (int j = 0; j < 255; j++)
                                    {
                                        bufor[index++] = (byte)ptBAR_OLD.bufor[j];
                                        pt_dl_rekordu++;

                                        if (ptBAR_OLD.bufor[j] == 0x00)
                                        {
                                            bufor[--(index)] = 0x0D;
                                            index++;
                                            break;
                                        }
                                    }

                                    if (format_pozycji)
                                    {
                                        bufor[iz] = (byte)((pt_dl_rekordu & 0xFF00) >> 8);
                                        bufor[ia] = (byte)(pt_dl_rekordu & 0x00FF);
                                    }
                                }
                                catch (EndOfStreamException)
                                {
                                    return 0;
                                }
                            }
                            break;
                        case TYPPDT.PTYPE_GRAFIKA:

                            uint bitmapaDlugosc = 0;

                            long posBMPMark;
                            // FromBinaryPdtGrafika leaves the stream just after the BMP size field
                            // and returns that size and posBMPMark, the position of the "BM"
                            // marker that the BMP offsets below are counted from. Unlike the other
                            // bodies, this case has no EndOfStreamException handler of its own, so
                            // a cut graphic reaches the outer catch and returns 0.
                            ptGRAF = FromBinaryPdtGrafika(br4, out bitmapaDlugosc, out posBMPMark);
                            

                            // gen, wys as one byte, then len, fdist and bdist high byte first: 8
                            // header bytes before the column data.
                            bufor[index++] = ptGRAF.gen;
                            pt_dl_rekordu++;

                            bufor[index++] = (byte)ptGRAF.wys;
                            pt_dl_rekordu++;

                            bufor[index++] = (byte)(ptGRAF.len >> 8);
                            pt_dl_rekordu++;

                            bufor[index++] = (byte)(ptGRAF.len);
                            pt_dl_rekordu++;

                            bufor[index++] = (byte)(ptGRAF.fdist >> 8);
                            pt_dl_rekordu++;

                            bufor[index++] = (byte)(ptGRAF.fdist);
                            pt_dl_rekordu++;

                            bufor[index++] = (byte)(ptGRAF.bdist >> 8);
                            pt_dl_rekordu++;

                            bufor[index++] = (byte)(ptGRAF.bdist);
                            pt_dl_rekordu++;
                            long startBitmapaOffset = br4.BaseStream.Position;

                            // Skipping 4 bytes past the size field reaches the 4-byte
                            // little-endian offset of the pixel data, counted from posBMPMark.
                            br4.BaseStream.Seek(startBitmapaOffset + 4, SeekOrigin.Begin);

                            uint bitmapDataOffset = 0;
                            byte[] liczba = new byte[4];
                            liczba[0] = br4.ReadByte();
                            liczba[1] = br4.ReadByte();
                            liczba[2] = br4.ReadByte();
                            liczba[3] = br4.ReadByte();
                            bitmapDataOffset = liczba[3];
                            bitmapDataOffset <<= 8;
                            bitmapDataOffset |= liczba[2];
                            bitmapDataOffset <<= 8;
                            bitmapDataOffset |= liczba[1];
                            bitmapDataOffset <<= 8;
                            bitmapDataOffset |= liczba[0];

                            br4.BaseStream.Seek(bitmapDataOffset + posBMPMark, SeekOrigin.Begin);

                            // An offset beyond the declared size throws InvalidDataException,
                            // which the outer catch turns into 0. The subtraction leaves the pixel
                            // byte count: the writer below stores size bmpDane.Length + 62 and
                            // offset 62, which gives back bmpDane.Length.
                            if (bitmapDataOffset > bitmapaDlugosc)
                                throw new InvalidDataException();

                            bitmapaDlugosc -= bitmapDataOffset;

                            // There is one pattern per column, with both words zeroed first,
                            // because UtworzWzorPodtekstuBMP only shifts bits into what is already
                            // there.
                            PTR_PDT_WZOR[] wzor_podtekstu = new PTR_PDT_WZOR[ptGRAF.len];
                            for (i = 0; i < ptGRAF.len; i++)
                            {
                                wzor_podtekstu[i].rzadek = new ulong[2];
                                for (int x = 0; x < 2; x++)
                                    wzor_podtekstu[i].rzadek[x] = (ulong)(1U * 0);
                            }

                            // The read is capped by what the stream still holds, so a truncated
                            // file yields fewer bytes. Math.Max keeps the cap at 0 when the seek
                            // has gone past the end.
                            long pozostalo = Math.Max(0L, br4.BaseStream.Length - br4.BaseStream.Position);
                            int dlugoscDanych = (int)Math.Min((long)bitmapaDlugosc, pozostalo);
                            byte[] bmpDane = br4.ReadBytes(dlugoscDanych);

                            SharedClass.PdtGrafika grafika = new SharedClass.PdtGrafika(LanleTia.VALNOTEC6000, f_pdt_pozycji.pt_dx);

                            grafika.UtworzWzorPodtekstuBMP(ref wzor_podtekstu, ptGRAF, bmpDane);


                            funk_uni ff = new funk_uni();

                            // ic is the bytes per column, ceil(wys/8), and odsuniecie is the
                            // number of unused bits in them: wys 12 gives ic 2 and odsuniecie 4.
                            ic = ptGRAF.wys / 8;

                            int odsuniecie = ptGRAF.wys % 8;
                            if (odsuniecie > 0) ic++;

                            if (odsuniecie > 0) odsuniecie = 8 - odsuniecie;

                            // Each column pattern goes through RzadekRight by odsuniecie plus
                            // 8·(16 − ic) bits in total, 116 for wys 12. Its ic bytes are then
                            // read at offsets (ic − 1 − j)·8, which for wys 12 means 8 then 0.
                            for (i = 0; i < ptGRAF.len; ++i)
                            {
                                ff.RzadekRight(ref wzor_podtekstu[i], odsuniecie);
                                ff.RzadekRight(ref wzor_podtekstu[i], 8 * (16 - ic));

                                for (int j = 0; j < ic; j++)
                                {
                                    bufor[index++] = ff.RzadekCzytajBajt(ref wzor_podtekstu[i], (ic - 1 - j) * 8);
                                    pt_dl_rekordu++;
                                }
                            }

                            if (format_pozycji)
                            {
                                bufor[iz] = (byte)((pt_dl_rekordu & 0xFF00) >> 8);
                                bufor[ia] = (byte)(pt_dl_rekordu & 0x00FF);
                            }
                            break;
                        case TYPPDT.PTYPE_INSTEXT:
                            try
                            {
                                // Compact records are copied into ptNAME with all 16 name
                                // characters zeroed first. ptNAME is reused across records and
                                // would otherwise keep the tail of an earlier name.
                                if (instekst_nazwa == true)
                                {
                                    ptNAME = FromBinaryPdtInsText(br5);
                                }
                                else
                                {
                                    ptNAMEK = FromBinaryPdtInsTextKomp(br6);

                                    ptNAME.gen = ptNAMEK.gen;
                                    ptNAME.rez = ptNAMEK.rez;
                                    ptNAME.fdist = ptNAMEK.fdist;
                                    ptNAME.bdist = ptNAMEK.bdist;
                                    for (int j = 0; j < 16; j++)
                                        ptNAME.name[j] = (char)0;

                                    for (int j = 0; j < 9; j++)
                                    {
                                        ptNAME.name[j] = ptNAMEK.name[j];
                                    }
                                }

                                // In the name layout the reader skips the byte after gen, so rez
                                // keeps whatever a new PODTEKST_NAME holds; in the compact layout
                                // it is the stored value. pt_dlugosc_nazwy name characters then
                                // follow as their low bytes.
                                bufor[index++] = ptNAME.gen;
                                pt_dl_rekordu++;
                                bufor[index++] = ptNAME.rez;
                                pt_dl_rekordu++;
                                bufor[index++] = (byte)(ptNAME.fdist >> 8);
                                pt_dl_rekordu++;
                                bufor[index++] = (byte)(ptNAME.fdist);
                                pt_dl_rekordu++;
                                bufor[index++] = (byte)(ptNAME.bdist >> 8);
                                pt_dl_rekordu++;
                                bufor[index++] = (byte)(ptNAME.bdist);
                                pt_dl_rekordu++;
                                for (int j = 0; j < pt_dlugosc_nazwy; j++)
                                {
                                    bufor[index++] = (byte)ptNAME.name[j];
                                    pt_dl_rekordu++;
                                }

                                if (format_pozycji)
                                {
                                    bufor[iz] = (byte)((pt_dl_rekordu & 0xFF00) >> 8);
                                    bufor[ia] = (byte)(pt_dl_rekordu & 0x00FF);
                                }

                            }
                            catch (EndOfStreamException)
                            {
                                return 0;
                            }


                            break;
                        default:
                            // An unknown subtext type throws InvalidDataException; the catch-all
                            // below turns it, and every other failure, into a return of 0.
                            throw new InvalidDataException();
                    }



                }
            }
            catch
            {
                return 0;
            }
            finally
            {
                // The stream is closed on every path. On the normal end it was already closed, and
                // closing it again has no effect.
                if (fs != null) fs.Close();
            }
        }


        /// <summary>
        /// Reads the 28-byte position record: five little-endian 16-bit fields and the type byte,
        /// then one pad byte and 16 reserved bytes. These last 17 are read and dropped so the
        /// stream is left at the start of the body.
        /// </summary>
        private PODTEKST_POZYCJA FromBinaryPdtPozycja(BinaryReader br)
        {
            PODTEKST_POZYCJA pozycja = new PODTEKST_POZYCJA();
            
            pozycja.pt_x0 = br.ReadUInt16();
            pozycja.pt_dx = br.ReadUInt16();
            pozycja.pt_y0 = br.ReadUInt16();
            pozycja.pt_dy = br.ReadUInt16();
            pozycja.old_dx = br.ReadUInt16();
            pozycja.typ_podtekstu = br.ReadByte();
            br.ReadByte();
            br.ReadBytes(4);
            br.ReadBytes(4);
            br.ReadBytes(4);
            br.ReadBytes(4);

            return pozycja;
        }

        /// <summary>
        /// Reads a 510-byte record: four single bytes, two 16-bit distances, 501 text characters
        /// and a trailing pad byte.
        /// </summary>
        private PODTEKST_BZBASCII FromBinaryPdtBZBASCII(BinaryReader br)
        {
            PODTEKST_BZBASCII pBZBASCII = new PODTEKST_BZBASCII();

                pBZBASCII.gen = br.ReadByte();
                pBZBASCII.odkr = br.ReadByte();
                pBZBASCII.rot = br.ReadByte();
                pBZBASCII.rspec = br.ReadByte();
                pBZBASCII.fdist = br.ReadUInt16();
                pBZBASCII.bdist = br.ReadUInt16();

                byte[] bajty = new byte[501];
                bajty = br.ReadBytes(501);

                for (int i = 0; i < 501; i++)
                {
                    pBZBASCII.bufor[i] = (char)bajty[i];
                }

                br.ReadByte();

                return pBZBASCII;
        }

        /// <summary>
        /// Bits 2 to 4 of rot give how many 4-byte groups of rspec_buf follow the distances, from 0
        /// to 7; for example, rot 0x1C gives 7 groups, 28 bytes. The record always ends with 501
        /// text bytes and a pad byte, so it spans 4 + 4 + 4·n + 502 bytes.
        /// </summary>
        private PODTEKST_ASCII FromBinaryPdtASCII(BinaryReader br)
        {
            byte rozmiar_rspec_buf = 0;

            PODTEKST_ASCII pAscii = new PODTEKST_ASCII();

            pAscii.gen = br.ReadByte();
            pAscii.odkr = br.ReadByte();
            pAscii.rot = br.ReadByte();
            rozmiar_rspec_buf = pAscii.rot;
            rozmiar_rspec_buf >>= 2;
            rozmiar_rspec_buf &= 7;
            pAscii.rspec = br.ReadByte();
            pAscii.fdist = br.ReadUInt16();
            pAscii.bdist = br.ReadUInt16();

            if (rozmiar_rspec_buf > 0)
            {
                // Bytes go into the rspec_buf that new PODTEKST_ASCII provides before it is cut to
                // the exact count, so that buffer must already hold 4·n bytes.
                for (int i = 0; i < (rozmiar_rspec_buf * 4); i++)
                    pAscii.rspec_buf[i] = br.ReadByte();

                System.Array.Resize<byte>(ref pAscii.rspec_buf, rozmiar_rspec_buf * 4);

                byte[] bajty = new byte[501];

                bajty = br.ReadBytes(501);

                // With a special buffer present, the text is cut just after its first zero,
                // keeping that zero as its last character. The pad byte is read on either exit, so
                // the next record starts in place.
                for (int i = 0; i < 501; i++)
                {
                    if (bajty[i] == 0)
                    {
                        pAscii.bufor[i] = (char)bajty[i];

                        System.Array.Resize<char>(ref pAscii.bufor, i+1);
                        br.ReadByte();
                        return pAscii;
                    }
                    
                    pAscii.bufor[i] = (char)bajty[i];
                }

                br.ReadByte();

                return pAscii;
            }
            else
            { 
                // Without a special buffer, rspec_buf is emptied and all 501 characters are kept.
                // The sending loop in OdczytajTekstZeZbioruDoCom stops at the first zero, so the
                // output is the same either way.
                System.Array.Resize<byte>(ref pAscii.rspec_buf, 0);

                byte[] bajty = new byte[501];

                bajty = br.ReadBytes(501);

                for (int i = 0; i < 501; i++)
                {
                    pAscii.bufor[i] = (char)bajty[i];
                }

                br.ReadByte();

                return pAscii;
            }
        }

        /// <summary>
        /// Reads a 524-byte barcode: gen, one skipped byte, four little-endian 16-bit fields, rspec
        /// and pafal, then 256 extension characters and 256 data characters.
        /// </summary>
        private PODTEKST_BAR FromBinaryPdtBarcode(BinaryReader br)
        {
            PODTEKST_BAR pBarcode = new PODTEKST_BAR();

            pBarcode.gen = br.ReadByte();
            br.ReadByte();
            pBarcode.mult = br.ReadUInt16();
            pBarcode.fdist = br.ReadUInt16();
            pBarcode.bdist = br.ReadUInt16();
            pBarcode.wys = br.ReadUInt16();
            pBarcode.rspec = br.ReadByte();
            pBarcode.pafal = br.ReadByte();

            byte[] bajty = new byte[256];
            bajty = br.ReadBytes(256);

            for (int i = 0; i < 256; i++)
            {
                pBarcode.rozszerz[i] = (char)bajty[i];
            }

            bajty = new byte[256];
            bajty = br.ReadBytes(256);

            for (int i = 0; i < 256; i++)
            {
                pBarcode.bufor[i] = (char)bajty[i];
            }

            return pBarcode;
        }

        /// <summary>
        /// The old layout has the same 12-byte head followed by only the 256 data characters, 268
        /// bytes in all.
        /// </summary>
        private PODTEKST_BAR_OLD FromBinaryPdtBarcodeOld(BinaryReader br)
        {
            PODTEKST_BAR_OLD pBarcode = new PODTEKST_BAR_OLD();
            pBarcode.gen = br.ReadByte();
            br.ReadByte();
            pBarcode.mult = br.ReadUInt16();
            pBarcode.fdist = br.ReadUInt16();
            pBarcode.bdist = br.ReadUInt16();
            pBarcode.wys = br.ReadUInt16();
            pBarcode.rspec = br.ReadByte();
            pBarcode.pafal = br.ReadByte();

            byte[] bajty = new byte[256];
            bajty = br.ReadBytes(256);

            for (int i = 0; i < 256; i++)
            {
                pBarcode.bufor[i] = (char)bajty[i];
            }

            return pBarcode;
        }

        /// <summary>
        /// Reads gen, wys and len, then six bytes whose first four are fdist and bdist, marks the
        /// position, and reads the two-byte marker and a four-byte size. The marker 66, 77 decides
        /// the byte order of the distances: low byte first when present, high byte first otherwise.
        /// The size is little-endian either way, and the stream is left just after it.
        /// </summary>
        private PODTEKST_GRAF FromBinaryPdtGrafika(BinaryReader br, out uint bitmapaDlugosc, out long posBMPMark)
        {

            PODTEKST_GRAF ptGrafika = new PODTEKST_GRAF();
            bitmapaDlugosc = 0;
            ptGrafika.gen = br.ReadByte();                  //len gen
            ptGrafika.wys = br.ReadByte();                  //len wys
            ptGrafika.len = br.ReadUInt16();                //len len
          
            byte[] bajty = new byte[14];

            bajty[0] = br.ReadByte();                       // fdist lo                  
            bajty[1] = br.ReadByte();                       // fdist hi     
            bajty[2] = br.ReadByte();                       // bdist lo     
            bajty[3] = br.ReadByte();                       // bdist hi    
            bajty[4] = br.ReadByte();
            bajty[5] = br.ReadByte();

            posBMPMark = br.BaseStream.Position;

            bajty[6] = br.ReadByte();                       // Identyfikator formatu BMP
            bajty[7] = br.ReadByte();

            if (bajty[6] == 66 && bajty[7] == 77) //BMP
            {
                ptGrafika.fdist = bajty[1];
                ptGrafika.fdist <<= 8;
                ptGrafika.fdist |= bajty[0];

                ptGrafika.bdist = bajty[3];
                ptGrafika.bdist <<= 8;
                ptGrafika.bdist |= bajty[2];

                bajty[8] = br.ReadByte();
                bajty[9] = br.ReadByte();
                bajty[10] = br.ReadByte();
                bajty[11] = br.ReadByte();

                bitmapaDlugosc = bajty[11];
                bitmapaDlugosc <<= 8;
                bitmapaDlugosc |= bajty[10];
                bitmapaDlugosc <<= 8;
                bitmapaDlugosc |= bajty[9];
                bitmapaDlugosc <<= 8;
                bitmapaDlugosc |= bajty[8];
            }
            else
            {
                ptGrafika.fdist = bajty[0];
                ptGrafika.fdist <<= 8;
                ptGrafika.fdist |= bajty[1];

                ptGrafika.bdist = bajty[2];
                ptGrafika.bdist <<= 8;
                ptGrafika.bdist |= bajty[3];

                bajty[8] = br.ReadByte();
                bajty[9] = br.ReadByte();
                bajty[10] = br.ReadByte();
                bajty[11] = br.ReadByte();

                bitmapaDlugosc = bajty[11];
                bitmapaDlugosc <<= 8;
                bitmapaDlugosc |= bajty[10];
                bitmapaDlugosc <<= 8;
                bitmapaDlugosc |= bajty[9];
                bitmapaDlugosc <<= 8;
                bitmapaDlugosc |= bajty[8];
            }
         
            return ptGrafika;

        }

        /// <summary>
        /// Reads 22 bytes: gen, a skipped byte, fdist, bdist and a 16-character name.
        /// </summary>
        private PODTEKST_NAME FromBinaryPdtInsText(BinaryReader br)
        {
            PODTEKST_NAME pName = new PODTEKST_NAME();

            pName.gen = br.ReadByte();
            br.ReadByte();
            pName.fdist = br.ReadUInt16();
            pName.bdist = br.ReadUInt16();

            byte[] bajty = new byte[16];
            bajty = br.ReadBytes(16);

            for (int i = 0; i < 16; i++)
            {
                pName.name[i] = (char)bajty[i];
            }

            return pName;
        }

        /// <summary>
        /// Reads 16 bytes: gen, rez, fdist, bdist, a 9-character name and a trailing pad byte.
        /// </summary>
        private PODTEKST_NAME_KOMP FromBinaryPdtInsTextKomp(BinaryReader br)
        {
            PODTEKST_NAME_KOMP pName = new PODTEKST_NAME_KOMP();

            pName.gen = br.ReadByte();
            pName.rez = br.ReadByte();
            pName.fdist = br.ReadUInt16();
            pName.bdist = br.ReadUInt16();

            byte[] bajty = new byte[9];
            bajty = br.ReadBytes(9);

            for (int i = 0; i < 9; i++)
            {
                pName.name[i] = (char)bajty[i];
            }

            br.ReadByte();

            return pName;
        }

        /// <summary>
        /// Writes the same 28-byte layout FromBinaryPdtPozycja reads, with zeros in the pad and
        /// reserved bytes. BinaryWriter stores the 16-bit fields little-endian, as BinaryReader
        /// expects.
        /// </summary>
        private void FromPdtPozycjaToBinary(BinaryWriter wr, PODTEKST_POZYCJA s)
        {
            wr.Write(s.pt_x0);
            wr.Write(s.pt_dx);
            wr.Write(s.pt_y0);
            wr.Write(s.pt_dy);
            wr.Write(s.old_dx);
            wr.Write(s.typ_podtekstu);
            byte b = 0;
            wr.Write(b);
            byte[] bajty = new byte[4];

            wr.Write(bajty);
            wr.Write(bajty);
            wr.Write(bajty);
            wr.Write(bajty);

        }

        private void FromPdtBZBASCIIToBinary(BinaryWriter wr, PODTEKST_BZBASCII s)
        {
            wr.Write(s.gen);
            wr.Write(s.odkr);
            wr.Write(s.rot);
            wr.Write(s.rspec);
            wr.Write(s.fdist);
            wr.Write(s.bdist);
            // BinaryWriter.Write(char[]) encodes through the writer's encoding, so the field takes
            // one byte per character only where that encoding gives each character one byte. The
            // readers take one byte per character.
            wr.Write(s.bufor);

            byte b = 0;
            wr.Write(b);
        }
        /// <summary>
        /// Mirrors FromBinaryPdtBarcode, writing a zero where the reader skips a byte.
        /// </summary>
        private void FromPdtBarcodeToBinary(BinaryWriter wr, PODTEKST_BAR s)
        {
            wr.Write(s.gen);

            byte b = 0;
            wr.Write(b);

            wr.Write(s.mult);

            wr.Write(s.fdist);

            wr.Write(s.bdist);

            wr.Write(s.wys);

            wr.Write(s.rspec);

            wr.Write(s.pafal);

            // The character-encoding rule of the ASCII writer applies to both 256-character fields
            // here.
            wr.Write(s.rozszerz);

            wr.Write(s.bufor);
        }

        private void FromPdtBarcodeOldToBinary(BinaryWriter wr, PODTEKST_BAR_OLD s)
        {
            wr.Write(s.gen);

            byte b = 0;
            wr.Write(b);

            wr.Write(s.mult);

            wr.Write(s.fdist);

            wr.Write(s.bdist);

            wr.Write(s.wys);

            wr.Write(s.rspec);

            wr.Write(s.pafal);

            wr.Write(s.bufor);
        }

        /// <summary>
        /// Writes the graphics body in the layout FromBinaryPdtGrafika decodes through its BMP
        /// branch: distances low byte first and two zeros, then a BMP header whose size and data
        /// offset are counted from BMPStartPointer.
        /// </summary>
        private void FromPdtGrafikaToBinary(BinaryWriter wr, PODTEKST_GRAF s, byte[] bmpDane)
        {
            wr.Write(s.gen);                    //len gen

            // wys is kept as one byte, so heights above 255 keep only their low 8 bits; the reader
            // also reads one byte.
            wr.Write((byte)s.wys);              //len wys

            wr.Write(s.len);                    //len len

            byte mojBajt;
            
            uint bitmapDataOffset; //poczatek BMP part
            byte zero = 0;

            

            mojBajt = (byte)s.fdist;
            wr.Write(mojBajt);
            mojBajt = (byte)(s.fdist >> 8);
            wr.Write(mojBajt);

            mojBajt = (byte)s.bdist;
            wr.Write(mojBajt);
            mojBajt = (byte)(s.bdist >> 8);
            wr.Write(mojBajt);

            wr.Write(zero);
            wr.Write(zero);

            long BMPStartPointer = wr.BaseStream.Position;

            zero = 66;
            wr.Write(zero);
            zero = 77;
            wr.Write(zero);

            // The size is pixel bytes plus 62, written low byte first, and shifting through uint
            // avoids sign extension. For example, 200 bytes of bmpDane give 262, written as 0x06
            // 0x01 0x00 0x00.
            bitmapDataOffset = 62u;
            int rozmiarBMP = bmpDane.Length + (int)bitmapDataOffset;

            mojBajt = (byte)rozmiarBMP;
            wr.Write(mojBajt);
            int rozmiar1 = (int)((uint)rozmiarBMP >> 8);
            mojBajt = (byte)rozmiar1;
            wr.Write(mojBajt);
            int rozmiar2 = (int)((uint)rozmiar1 >> 8);
            mojBajt = (byte)rozmiar2;
            wr.Write(mojBajt);
            int rozmiar3 = (int)((uint)rozmiar2 >> 8);
            mojBajt = (byte)rozmiar3;
            wr.Write(mojBajt);
            // Four zero bytes come before the offset 62, stored as four bytes; the reader seeks
            // past exactly these four before reading it.
            zero = 0;
            wr.Write(zero);
            wr.Write(zero);
            wr.Write(zero);
            wr.Write(zero);

            long pos1 = wr.BaseStream.Position;

            bitmapDataOffset = 62u;
            mojBajt = (byte)bitmapDataOffset;
            wr.Write(mojBajt);
            zero = 0;
            wr.Write(zero);
            wr.Write(zero);
            wr.Write(zero);

            long pos2 = wr.BaseStream.Position;

            // Pixel data goes at BMPStartPointer + 62. The 48 bytes between the offset field and
            // that point are not written here, and the reader seeks past them to posBMPMark +
            // offset.
            wr.BaseStream.Seek(BMPStartPointer + bitmapDataOffset, SeekOrigin.Begin);
            wr.Write(bmpDane);

            long pos3 = wr.BaseStream.Position;
        }


        /// <summary>
        /// Mirrors FromBinaryPdtInsText, writing a zero in the skipped position; rez is not stored
        /// in this layout.
        /// </summary>
        private void FromPdtInsTextToBinary(BinaryWriter wr, PODTEKST_NAME s)
        {
            wr.Write(s.gen);
            
            byte b = 0;
            wr.Write(b);

            wr.Write(s.fdist);

            wr.Write(s.bdist);

            wr.Write(s.name);
        }

        /// <summary>
        /// Mirrors FromBinaryPdtInsTextKomp, rez included, with a trailing zero pad.
        /// </summary>
        private void FromPdtInsTextKompToBinary(BinaryWriter wr, PODTEKST_NAME_KOMP s)
        {
            wr.Write(s.gen);

            wr.Write(s.rez);

            wr.Write(s.fdist);

            wr.Write(s.bdist);

            wr.Write(s.name);
            
            byte b = 0;
            wr.Write(b);
        }
    }
}
