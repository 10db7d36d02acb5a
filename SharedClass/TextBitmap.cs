/*
 * Renders a stored text definition into the shared image LanleTia.wzorBMP. The constructor queues
 * one insertion entry and hands it to AnalizaITworzenieBitmapy. That method loads the library of
 * subtexts from an .ETX file or from printer content when none is passed, renders each subtext
 * with WyswietlZawartoscPodtekstu and draws the result at the subtext's own position.
 * WyswietlZawartoscPodtekstu builds a column pattern for each subtext type, pads it with front and
 * back gaps and turns it into a black-and-white bitmap through LocalUtworzBMPRzadkowPodtekstu.
 * Inserted texts are built by PdtName with the same printer settings and file path. Empty or
 * unloadable definitions get an X-in-a-box placeholder instead.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Text;

namespace SharedClass
{
    /// <summary>
    /// Draws every part of one text definition onto the shared template LanleTia.wzorBMP,
    /// which must exist before construction.
    /// </summary>
    public class TextBitmap
    // <summary>
    // Podtekst 'tekstowy'
    // </summary>
    {

        /// <summary>
        /// Stores the printer settings and path. Only when fileName is non-empty does it render
        /// path + fileName + ".ETX" into the box given by local_ppoz. A non-null PdtNameTextLib is
        /// used as the already loaded library, so no file is read. An empty fileName draws nothing.
        /// All drawing goes to LanleTia.wzorBMP.
        /// </summary>
        public TextBitmap(string fileName, ref Bitmap insBMP, int typDrukarki, int kropkiDrukarki, string path, PODTEKST_POZYCJA local_ppoz, STRUKTURA_TEKSTU[] PdtNameTextLib, ArrayList PdtNameLibText)
        {
            this.typTBDrukarki = typDrukarki;
            this.kropkiTBDrukarki = kropkiDrukarki;
            DodInsText tempDIT = new DodInsText();
            fileXMLPathLoc = path;
            List<DodInsText> TAB_INSPDT = new List<DodInsText>();

            if (fileName != "")
            {
                tempDIT.name = fileName;
                tempDIT.pt_x0 = local_ppoz.pt_x0;
                tempDIT.pt_dx = local_ppoz.pt_dx;
                tempDIT.pt_y0 = local_ppoz.pt_y0;
                tempDIT.pt_dy = local_ppoz.pt_dy;
                // A single-entry queue, consumed by AnalizaITworzenieBitmapy through
                // CzytajInsTextInfo.
                TAB_INSPDT.Add(tempDIT);

                AnalizaITworzenieBitmapy(ref insBMP, ref TAB_INSPDT, path + fileName + ".ETX", PdtNameTextLib, PdtNameLibText);
            }
        }

        /// <summary>
        /// Uses a default position and no library, so a non-empty fileName makes
        /// AnalizaITworzenieBitmapy load the definition from the file or the printer content.
        /// </summary>
        public TextBitmap(string fileName, ref Bitmap insBMP, int typDrukarki, int kropkiDrukarki, string path)
            : this(fileName, ref insBMP, typDrukarki, kropkiDrukarki, path, default(PODTEKST_POZYCJA), null, null)
        {
        }

        /// <summary>
        /// Draws a placeholder of pt_dx by pt_dy pixels: both diagonals plus a border. It starts at
        /// the template's top-left corner, not at pt_x0/pt_y0. Example: dx 40 and dy 20 give lines
        /// (0,0)-(39,19) and (39,0)-(0,19) inside a 40x20 outline.
        /// </summary>
        private void RysujObrazekZastepczy(DodInsText PInsTxt)
        {
            Graphics localG = System.Drawing.Graphics.FromImage(LanleTia.wzorBMP);
            Pen localPen = new Pen(Brushes.Black, 1);

            Point p1 = new Point(0, 0);
            Point p2 = new Point(PInsTxt.pt_dx - 1, PInsTxt.pt_dy - 1);
            localG.DrawLine(localPen, p1, p2);

            Point p3 = new Point(PInsTxt.pt_dx - 1, 0);
            Point p4 = new Point(0, PInsTxt.pt_dy - 1);
            localG.DrawLine(localPen, p3, p4);

            localG.DrawRectangle(localPen, 0, 0, PInsTxt.pt_dx - 1, PInsTxt.pt_dy - 1);
            localPen.Dispose();
            localG.Dispose();

        }

        /// <summary>
        /// Processes queued entries one at a time. When no library is passed, it is loaded once and
        /// kept in the parameter for later entries. An empty file name, an unknown
        /// OpenedProjectMode or a failed load draws the placeholder and returns, so any remaining
        /// entries are left unread.
        /// </summary>
        private void AnalizaITworzenieBitmapy(ref Bitmap insBMP, ref List<DodInsText> TAB_INSPDT, String fileName, STRUKTURA_TEKSTU[] PdtNameTextLib, ArrayList PdtNameLibText)
        {
            DodInsText tempDIT = new DodInsText();
            while (CzytajInsTextInfo(ref tempDIT, ref TAB_INSPDT))
            {
                if (PdtNameTextLib == null)
                {
                    XMLservice localXml = new XMLservice();
                    PdtNameLibText = new ArrayList();
                    String wersja, parName, profil, nazwaTekstu;
                    Boolean Wczytano;

                    if (Path.GetFileNameWithoutExtension(fileName) == "")
                    {
                        RysujObrazekZastepczy(tempDIT);
                        return;
                    }
                    else
                    {
                        // "file" reads the XML from disk. "printer" reads it from
                        // LanleTia.TextFromPrinter under "content_" plus the bare file name, so
                        // LABEL.ETX looks up content_LABEL.
                        if (LanleTia.OpenedProjectMode == "file")
                            Wczytano = localXml.OtworzPlikTekstXML(out wersja, out parName, out profil, out nazwaTekstu, fileName, PdtNameLibText);
                        else if (LanleTia.OpenedProjectMode == "printer")
                            Wczytano = localXml.WczytajStringXML(LanleTia.TextFromPrinter["content_" + Path.GetFileNameWithoutExtension(fileName)], out wersja, out parName, out profil, out nazwaTekstu, fileName, PdtNameLibText);
                        else
                            Wczytano = false;
                        
                        if (Wczytano)
                        {
                            // Turns the parsed entries in PdtNameLibText into the subtext array
                            // iterated below.
                            localXml.XmlUtworzLib(out PdtNameTextLib, PdtNameLibText);
                        }
                        else
                        {
                            RysujObrazekZastepczy(tempDIT);
                            return;
                        }
                    }
                }//if (PdtNameTextLib == null)

                int localSelectIndex;

                // Subtexts are rendered in library order, each at its own pt_x0/pt_y0, so later
                // ones paint over earlier ones where they overlap.
                for (localSelectIndex = 0; localSelectIndex < PdtNameTextLib.Length; localSelectIndex++)
                {
                    if (PdtNameTextLib[localSelectIndex].pdtPOZ.typ_podtekstu == (byte)TYPPDT.PTYPE_INSTEXT)
                    {
                        // An inserted-text entry with no name is a free slot. It takes the queued
                        // entry's box and name with zero gaps, and is shown as a placeholder
                        // instead of being rendered.
                        if (PdtNameTextLib[localSelectIndex].pdtPOZ.PdtName.name.Length == 0)
                        {
                            //wstaw ramkę o wym. pt_dx i pt_dy.
                            PdtNameTextLib[localSelectIndex].pdtPOZ.pt_x0 = tempDIT.pt_x0;
                            PdtNameTextLib[localSelectIndex].pdtPOZ.pt_y0 = tempDIT.pt_y0;
                            PdtNameTextLib[localSelectIndex].pdtPOZ.pt_dx = tempDIT.pt_dx;
                            PdtNameTextLib[localSelectIndex].pdtPOZ.pt_dy = tempDIT.pt_dy;
                            PdtNameTextLib[localSelectIndex].pdtPOZ.PdtName.bdist = 0;
                            PdtNameTextLib[localSelectIndex].pdtPOZ.PdtName.fdist = 0;
                            PdtNameTextLib[localSelectIndex].pdtPOZ.PdtName.name = tempDIT.name.ToCharArray();

                            // A zero size becomes 1 in both the queued copy and the library, so
                            // the placeholder gets at least a one-pixel line instead of negative
                            // coordinates (0 - 1 = -1).
                            if (tempDIT.pt_dx == 0)
                            {
                                tempDIT.pt_dx = 1;
                                PdtNameTextLib[localSelectIndex].pdtPOZ.pt_dx = tempDIT.pt_dx;
                            }
                            if (tempDIT.pt_dy == 0)
                            {
                                tempDIT.pt_dy = 1;
                                PdtNameTextLib[localSelectIndex].pdtPOZ.pt_dy = tempDIT.pt_dy;
                            }
                            
                            RysujObrazekZastepczy(tempDIT);
                            continue;
                        }
                        else
                        {
                            // The origin of a named inserted text is published through shared
                            // LanleTia fields just before this entry is rendered.
                            LanleTia.insBMP_X = PdtNameTextLib[localSelectIndex].pdtPOZ.pt_x0;
                            LanleTia.insBMP_Y = PdtNameTextLib[localSelectIndex].pdtPOZ.pt_y0;
                        }
                    }

                    Bitmap localBitmap = null;
                    // Renders with this library, and the call writes the measured pt_dx and pt_dy
                    // back into the entry. The two trailing nulls mean a nested inserted text is
                    // not given this library. A null result, e.g. for a type without a case, draws
                    // nothing.
                    this.WyswietlZawartoscPodtekstu(ref localBitmap, localSelectIndex, ref PdtNameTextLib, null, null);

                    if (localBitmap != null)
                    {
                        Graphics localG = System.Drawing.Graphics.FromImage(LanleTia.wzorBMP);
                        // The rendered bitmap is owned here and is disposed once copied into the
                        // template.
                        localG.DrawImage(localBitmap, new System.Drawing.Point(PdtNameTextLib[localSelectIndex].pdtPOZ.pt_x0, PdtNameTextLib[localSelectIndex].pdtPOZ.pt_y0));
                        localG.Dispose();
                        localBitmap.Dispose();
                    }
                }//for(localSelectIndex = 0; localSelectIndex < PdtNameTextLib.Length; localSelectIndex++)
            }//while(CzytajInsTextInfo(ref tempDIT))
        }
        /// <summary>
        /// Pops the first queued entry into pitxt (first in, first out) and returns true. It
        /// returns false once the queue is empty, which ends the loop in AnalizaITworzenieBitmapy.
        /// </summary>
        private Boolean CzytajInsTextInfo(ref DodInsText pitxt, ref List<DodInsText> TAB_INSPDT)
        {
            if (TAB_INSPDT.Count > 0)
            {
                pitxt.name = TAB_INSPDT[0].name;
                pitxt.pt_x0 = TAB_INSPDT[0].pt_x0;
                pitxt.pt_dx = TAB_INSPDT[0].pt_dx;
                pitxt.pt_y0 = TAB_INSPDT[0].pt_y0;
                pitxt.pt_dy = TAB_INSPDT[0].pt_dy;
                TAB_INSPDT.RemoveAt(0);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Renders entry select_index and passes no libraries on to PdtName.
        /// </summary>
        public void WyswietlZawartoscPodtekstu(ref Bitmap bmp, int select_index, ref STRUKTURA_TEKSTU[] strTextLoc)
        {
            WyswietlZawartoscPodtekstu(ref bmp, select_index, ref strTextLoc, null, null);
        }

        /// <summary>
        /// Builds the bitmap for entry select_index into bmp and writes the entry's height and
        /// padded width back. Each generated type follows the same steps. It measures the pattern,
        /// allocates width columns of two UInt64 each, zeroes them and lets the generator fill
        /// them. It then copies them at offset fdist into a zeroed array fdist + width + bdist
        /// columns long, so both gaps come out white.
        /// </summary>
        public void WyswietlZawartoscPodtekstu(ref Bitmap bmp, int select_index, ref STRUKTURA_TEKSTU[] strTextLoc, STRUKTURA_TEKSTU[] PdtNameTextLib, ArrayList PdtNameLibText)
        {
            PODTEKST_POZYCJA res_pozycja = new PODTEKST_POZYCJA();

            PTR_PDT_WZOR[] TEMP_WZOR_PODTEKSTU = null;
            PTR_PDT_WZOR[] NEW_WZOR_PODTEKSTU = null;

            int gl_pdt_wys = 0;
            int gl_pdt_szer = 0;

            PODTEKST_ASCII Ascii = new PODTEKST_ASCII();
            PODTEKST_BAR Barcode = new PODTEKST_BAR();
            PODTEKST_GRAF Graph = new PODTEKST_GRAF();
            PODTEKST_NAME TextoverName = new PODTEKST_NAME();

            res_pozycja = new PODTEKST_POZYCJA();
            TEMP_WZOR_PODTEKSTU = null;
            NEW_WZOR_PODTEKSTU = null;
            gl_pdt_wys = 0;
            gl_pdt_szer = 0;
            
            // One generator set tied to the printer type, shared by the text and barcode builders.
            EdGrafGenerators localEGG = new EdGrafGenerators(this.typTBDrukarki);
            TEMP_WZOR_PODTEKSTU = new PTR_PDT_WZOR[1];
            NEW_WZOR_PODTEKSTU = new PTR_PDT_WZOR[1];

            // Types without a case leave bmp unchanged and write a height of 0 back.
            switch ((TYPPDT)strTextLoc[select_index].pdtPOZ.typ_podtekstu)
            {
                case TYPPDT.PTYPE_ASCII:
                    Ascii.gen = strTextLoc[select_index].pdtPOZ.PdtAscii.gen;
                    Ascii.odkr = strTextLoc[select_index].pdtPOZ.PdtAscii.odkr;
                    Ascii.rot = strTextLoc[select_index].pdtPOZ.PdtAscii.rot;
                    Ascii.rspec = strTextLoc[select_index].pdtPOZ.PdtAscii.rspec;
                    Ascii.fdist = strTextLoc[select_index].pdtPOZ.PdtAscii.fdist;
                    Ascii.bdist = strTextLoc[select_index].pdtPOZ.PdtAscii.bdist;
                    // The 28 rspec_buf entries are copied only when rspec equals LICZNIK_UNIW.
                    if (Ascii.rspec == LanleTia.LICZNIK_UNIW)
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            Ascii.rspec_buf[i] = strTextLoc[select_index].pdtPOZ.PdtAscii.rspec_buf[i];
                        }
                    }
                    // Grows the local buffer to fit the source but never shrinks it. The copy
                    // below is skipped when the source is empty or starts with 0, so the local
                    // buffer stays as created.
                    if (Ascii.bufor.Length < strTextLoc[select_index].pdtPOZ.PdtAscii.bufor.Length)
                    {
                        Array.Resize(ref Ascii.bufor, strTextLoc[select_index].pdtPOZ.PdtAscii.bufor.Length);
                    }
                    if (strTextLoc[select_index].pdtPOZ.PdtAscii.bufor.Length != 0 && strTextLoc[select_index].pdtPOZ.PdtAscii.bufor[0] != 0)
                    {
                        Array.Copy(strTextLoc[select_index].pdtPOZ.PdtAscii.bufor, 0, Ascii.bufor, 0, strTextLoc[select_index].pdtPOZ.PdtAscii.bufor.Length);
                    }
                    funk_uni localFU = new funk_uni();
                    PdtTekst NOWY_WZOR_PDT = new PdtTekst(typTBDrukarki, kropkiTBDrukarki, localEGG);
                    gl_pdt_wys = NOWY_WZOR_PDT.ObliczWysokoscPodtekstu(Ascii);
                    gl_pdt_szer = NOWY_WZOR_PDT.ObliczDlugoscPodtekstu(Ascii, res_pozycja);
                    res_pozycja.pt_x0 = 0;
                    // Total width includes both gaps and is narrowed to ushort, so values above
                    // 65535 wrap. Example: text 50 columns wide with fdist 3 and bdist 2 gives
                    // pt_dx 55.
                    res_pozycja.pt_dx = (ushort)(gl_pdt_szer + Ascii.fdist + Ascii.bdist);
                    res_pozycja.pt_y0 = 0;
                    res_pozycja.pt_dy = (ushort)gl_pdt_wys;
                    Array.Resize(ref TEMP_WZOR_PODTEKSTU, (gl_pdt_szer));

                    for (int j = 0; j < (gl_pdt_szer); j++)
                    {
                        TEMP_WZOR_PODTEKSTU[j].rzadek = new UInt64[2];
                    }

                    // Every column starts cleared, so bits the generator does not set become white
                    // pixels.
                    for (int j = 0; j < (gl_pdt_szer); j++)
                    {
                        localFU.RzadekWzor(ref TEMP_WZOR_PODTEKSTU[j], 0);
                    }
                    NOWY_WZOR_PDT.UtworzWzorPodtekstu(ref TEMP_WZOR_PODTEKSTU, Ascii, res_pozycja, false, 0);

                    Array.Resize(ref NEW_WZOR_PODTEKSTU, res_pozycja.pt_dx);

                    for (int j = 0; j < res_pozycja.pt_dx; j++)
                    {
                        NEW_WZOR_PODTEKSTU[j].rzadek = new UInt64[2];
                    }

                    for (int j = 0; j < res_pozycja.pt_dx; j++)
                    {
                        localFU.RzadekWzor(ref NEW_WZOR_PODTEKSTU[j], 0);
                    }

                    // Places the pattern after the front gap. With the numbers above, columns 3 to
                    // 52 hold text while columns 0-2 and 53-54 stay empty.
                    Array.Copy(TEMP_WZOR_PODTEKSTU, 0, NEW_WZOR_PODTEKSTU, Ascii.fdist, gl_pdt_szer);

                    // gl_pdt_wys decides how many bits of each column become pixel rows.
                    bmp = LocalUtworzBMPRzadkowPodtekstu(gl_pdt_wys, res_pozycja.pt_dx, NEW_WZOR_PODTEKSTU);
                    break;
                case TYPPDT.PTYPE_BARCODE:
                    Barcode.fdist = strTextLoc[select_index].pdtPOZ.PdtBar.fdist;
                    Barcode.bdist = strTextLoc[select_index].pdtPOZ.PdtBar.bdist;
                    Barcode.gen = strTextLoc[select_index].pdtPOZ.PdtBar.gen;
                    Barcode.mult = strTextLoc[select_index].pdtPOZ.PdtBar.mult;
                    Barcode.pafal = strTextLoc[select_index].pdtPOZ.PdtBar.pafal;
                    Barcode.rozszerz = strTextLoc[select_index].pdtPOZ.PdtBar.rozszerz;
                    Barcode.rspec = strTextLoc[select_index].pdtPOZ.PdtBar.rspec;
                    Barcode.wys = strTextLoc[select_index].pdtPOZ.PdtBar.wys;

                    // Unlike the text case, Barcode.bufor is not resized, so it must already be at
                    // least as long as the source buffer.
                    Array.Copy(strTextLoc[select_index].pdtPOZ.PdtBar.bufor, 0, Barcode.bufor, 0, strTextLoc[select_index].pdtPOZ.PdtBar.bufor.Length);

                    funk_uni localFUB = new funk_uni();
                    PdtBarcode NOWY_WZOR_PDTB = new PdtBarcode(typTBDrukarki, kropkiTBDrukarki, localEGG);
                    gl_pdt_wys = Barcode.wys;
                    // A scratch array of 1000 columns handed to the width calculation. Only the
                    // returned width is used afterwards.
                    PTR_PDT_WZOR[] local_TEMP_WZOR_PODTEKSTU = new PTR_PDT_WZOR[1000];
                    gl_pdt_szer = NOWY_WZOR_PDTB.ObliczDlugoscPodtekstu(ref local_TEMP_WZOR_PODTEKSTU, Barcode, res_pozycja);

                    // A zero width is replaced by 10, so an empty barcode still gets a blank
                    // 10-column area plus its gaps.
                    if (gl_pdt_szer == 0) gl_pdt_szer = 10;

                    res_pozycja.pt_x0 = 0;
                    res_pozycja.pt_dx = (ushort)(gl_pdt_szer + Barcode.fdist + Barcode.bdist);
                    res_pozycja.pt_y0 = 0;
                    res_pozycja.pt_dy = (ushort)gl_pdt_wys;
                    Array.Resize(ref TEMP_WZOR_PODTEKSTU, (gl_pdt_szer));

                    for (int j = 0; j < (gl_pdt_szer); j++)
                    {
                        TEMP_WZOR_PODTEKSTU[j].rzadek = new UInt64[2];
                    }

                    for (int j = 0; j < (gl_pdt_szer); j++)
                    {
                        localFUB.RzadekWzor(ref TEMP_WZOR_PODTEKSTU[j], 0);
                    }

                    NOWY_WZOR_PDTB.UtworzWzorPodtekstu(ref TEMP_WZOR_PODTEKSTU, Barcode, res_pozycja);
                    Array.Resize(ref NEW_WZOR_PODTEKSTU, res_pozycja.pt_dx);

                    for (int j = 0; j < res_pozycja.pt_dx; j++)
                    {
                        NEW_WZOR_PODTEKSTU[j].rzadek = new UInt64[2];
                    }

                    for (int j = 0; j < res_pozycja.pt_dx; j++)
                    {
                        localFUB.RzadekWzor(ref NEW_WZOR_PODTEKSTU[j], 0);
                    }


                    // Same layout as the text case: the barcode columns start after Barcode.fdist
                    // blank columns.
                    Array.Copy(TEMP_WZOR_PODTEKSTU, 0, NEW_WZOR_PODTEKSTU, Barcode.fdist, gl_pdt_szer);
                    //długość bitmapy
                    bmp = LocalUtworzBMPRzadkowPodtekstu(gl_pdt_wys, res_pozycja.pt_dx, NEW_WZOR_PODTEKSTU);

                    break;
                case TYPPDT.PTYPE_GRAFIKA:
                    Graph.fdist = strTextLoc[select_index].pdtPOZ.PdtGraf.fdist;
                    Graph.bdist = strTextLoc[select_index].pdtPOZ.PdtGraf.bdist;
                    Graph.gen = strTextLoc[select_index].pdtPOZ.PdtGraf.gen;
                    Graph.len = strTextLoc[select_index].pdtPOZ.PdtGraf.len;
                    Graph.wys = strTextLoc[select_index].pdtPOZ.PdtGraf.wys;

                    // The graphic's pixel data is copied into a local array sized exactly to the
                    // source.
                    Array.Resize(ref Graph.bmp, strTextLoc[select_index].pdtPOZ.PdtGraf.bmp.Length);
                    Array.Copy(strTextLoc[select_index].pdtPOZ.PdtGraf.bmp, 0, Graph.bmp, 0, strTextLoc[select_index].pdtPOZ.PdtGraf.bmp.Length);

                    funk_uni localFUG = new funk_uni();
                    PdtGrafika NOWY_WZOR_PDTG = new PdtGrafika(typTBDrukarki, kropkiTBDrukarki);
                    gl_pdt_wys = Graph.wys;
                    // A graphic's size comes straight from its stored len and wys rather than from
                    // a measuring call.
                    gl_pdt_szer = Graph.len;
                    res_pozycja.pt_x0 = 0;
                    res_pozycja.pt_dx = (ushort)(gl_pdt_szer + Graph.fdist + Graph.bdist);
                    res_pozycja.pt_y0 = 0;
                    res_pozycja.pt_dy = (ushort)gl_pdt_wys;
                    Array.Resize(ref TEMP_WZOR_PODTEKSTU, (gl_pdt_szer));

                    for (int j = 0; j < (gl_pdt_szer); j++)
                    {
                        TEMP_WZOR_PODTEKSTU[j].rzadek = new UInt64[2];
                    }

                    for (int j = 0; j < (gl_pdt_szer); j++)
                    {
                        localFUG.RzadekWzor(ref TEMP_WZOR_PODTEKSTU[j], 0);
                    }
                    NOWY_WZOR_PDTG.UtworzWzorPodtekstu(ref TEMP_WZOR_PODTEKSTU, Graph, res_pozycja);
                    Array.Resize(ref NEW_WZOR_PODTEKSTU, res_pozycja.pt_dx);

                    for (int j = 0; j < res_pozycja.pt_dx; j++)
                    {
                        NEW_WZOR_PODTEKSTU[j].rzadek = new UInt64[2];
                    }

                    for (int j = 0; j < res_pozycja.pt_dx; j++)
                    {
                        localFUG.RzadekWzor(ref NEW_WZOR_PODTEKSTU[j], 0);
                    }
                    Array.Copy(TEMP_WZOR_PODTEKSTU, 0, NEW_WZOR_PODTEKSTU, Graph.fdist, gl_pdt_szer);

                    bmp = LocalUtworzBMPRzadkowPodtekstu(gl_pdt_wys, res_pozycja.pt_dx, NEW_WZOR_PODTEKSTU);
                    break;
                case TYPPDT.PTYPE_INSTEXT:
                    // An inserted text keeps the box stored in its entry, and the gaps are added
                    // on top as for the other types.
                    gl_pdt_wys = strTextLoc[select_index].pdtPOZ.pt_dy;
                    gl_pdt_szer = strTextLoc[select_index].pdtPOZ.pt_dx;

                    TextoverName.bdist = strTextLoc[select_index].pdtPOZ.PdtName.bdist;
                    TextoverName.fdist = strTextLoc[select_index].pdtPOZ.PdtName.fdist;
                    TextoverName.gen = strTextLoc[select_index].pdtPOZ.PdtName.gen;
                    TextoverName.name = strTextLoc[select_index].pdtPOZ.PdtName.name;
                    TextoverName.rez = strTextLoc[select_index].pdtPOZ.PdtName.rez;

                    PdtName NOWY_WZOR_PDTN = new PdtName(typTBDrukarki, kropkiTBDrukarki);
                    
                    res_pozycja.pt_x0 = 0;
                    res_pozycja.pt_dx = (ushort)(gl_pdt_szer + TextoverName.fdist + TextoverName.bdist);
                    res_pozycja.pt_y0 = 0;
                    res_pozycja.pt_dy = (ushort)gl_pdt_wys;

                    // PdtName builds the bitmap itself through ref bmp, using the stored file path
                    // and any libraries passed in. No column-to-pixel conversion happens here for
                    // this type.
                    NOWY_WZOR_PDTN.UtworzWzorPodtekstu(new String(strTextLoc[select_index].pdtPOZ.PdtName.name), ref bmp, ref NEW_WZOR_PODTEKSTU, TextoverName, res_pozycja, typTBDrukarki, kropkiTBDrukarki, this.fileXMLPathLoc, PdtNameTextLib, PdtNameLibText);

                    if (bmp != null)
                    {
                        Graphics localG = System.Drawing.Graphics.FromImage(bmp);

                        // Copies the whole shared template onto bmp from its top-left corner.
                        // Anything beyond bmp's size is clipped.
                        Rectangle destRect = new Rectangle(0, 0, LanleTia.wzorBMP.Width, LanleTia.wzorBMP.Height);
                        localG.DrawImage(LanleTia.wzorBMP, 0, 0, destRect, GraphicsUnit.Pixel);
                        localG.Dispose();
                    }
                    break;
            }

            // Writes the measured size back so the caller can place the result. pt_dx includes
            // both gaps.
            strTextLoc[select_index].pdtPOZ.pt_dy = (ushort)gl_pdt_wys;
            strTextLoc[select_index].pdtPOZ.pt_dx = res_pozycja.pt_dx;
        }

        /// <summary>
        /// Turns column patterns into pixels: column i becomes pixel column i, a set bit gives
        /// black and a clear bit white. Zero width or height returns a blank 10x10 bitmap instead,
        /// since a Bitmap cannot be created with a zero dimension.
        /// </summary>
        private Bitmap LocalUtworzBMPRzadkowPodtekstu(int wysokoscBMP, int dlugoscBMP, PTR_PDT_WZOR[] NEW_WZOR_PODTEKSTU)
        {
            funk_uni localFU = new funk_uni();

            PTR_PDT_WZOR maska = new PTR_PDT_WZOR();
            maska.rzadek = new UInt64[2];

            PTR_PDT_WZOR temp_rzadek_buf = new PTR_PDT_WZOR();
            temp_rzadek_buf.rzadek = new UInt64[2];

            PTR_PDT_WZOR pustyRzadek = new PTR_PDT_WZOR();
            pustyRzadek.rzadek = new UInt64[2];

            Bitmap temp_bmp;
            if (dlugoscBMP == 0 || wysokoscBMP == 0)
            {
                temp_bmp = new Bitmap(10, 10);
                return temp_bmp;
            }
            else
            {
                temp_bmp = new Bitmap(dlugoscBMP, wysokoscBMP);
            }

            // The mask restarts at its top bit for each column, so row 0 tests the highest bit and
            // each later row tests the next lower one.
            for (int i = 0; i < dlugoscBMP; i++)
            {
                //Ustawienie pierwszego bitu w masce na MSB
                localFU.RzadekUstawBitMsb(ref maska);

                for (int j = 0; j < wysokoscBMP; j++)
                {
                    // NEW_WZOR_PODTEKSTU must hold at least dlugoscBMP columns, or this index
                    // throws.
                    if (localFU.RzadekSprawdzMaska(ref NEW_WZOR_PODTEKSTU[i], ref maska))
                        temp_bmp.SetPixel(i, j, System.Drawing.Color.Black);
                    else
                        temp_bmp.SetPixel(i, j, System.Drawing.Color.White);

                    //Przesuniecie bitu maski o 1            
                    localFU.RzadekWzor(ref temp_rzadek_buf, 0);
                    // Moves the mask down one bit. temp_rzadek_buf becomes all ones through NOT of
                    // zero. The OR with an empty row and the AND with all ones leave the mask's
                    // bits unchanged, so the net effect is the single right shift.
                    localFU.RzadekOr(ref maska, ref pustyRzadek);
                    localFU.RzadekNot(ref temp_rzadek_buf, ref temp_rzadek_buf);
                    localFU.RzadekRight(ref maska, 1);
                    localFU.RzadekAnd(ref maska, ref temp_rzadek_buf);

                }//for (int j = 0; j < wysokoscBMP; j++)

            }//for (int i = 0; i < dlugoscBMP; i++)

            return temp_bmp;
        }

        /// <summary>
        /// Stretches the whole source to width x height on a new bitmap, which the caller owns and
        /// must dispose. The source is left untouched.
        /// </summary>
        private static Bitmap ResizeBitmap(Bitmap sourceBMP, int width, int height)
        {
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(sourceBMP, 0, 0, width, height);
            }
            return result;
        }

        //Zmienne publiczne informujące o typie drukarki
        public int typTBDrukarki;
        /// <summary>
        /// Passed together with typTBDrukarki to each PdtTekst, PdtBarcode, PdtGrafika and PdtName
        /// constructor.
        /// </summary>
        public int kropkiTBDrukarki;

        //zmienne prywatne dotyczące plików
        private String fileXMLPathLoc;
    }
}
