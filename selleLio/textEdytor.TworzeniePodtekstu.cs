/*
 * Creates a new subtext (ASCII text, barcode, graphic or inserted-text name) in a free slot of the
 * form's strText array and loads its fields into the editor controls. UtworzNowyPodtekst first
 * drops the active subtext if it was left empty, claims the lowest free slot and checks the
 * special-register limit. It then fills the record with defaults taken from the current profile
 * row of profileOpis and places it at the right edge of the existing subtexts. It calls
 * TabPagesTrescPodtekstu to load the controls, moves the slot's picture box by worksheetZoom and
 * gives it a blank bitmap through UtworzBitmapePodtekstu. The shared state is subtextAktywny,
 * strText, textPictureBox, profilXML and, for graphics, targetBMP with oldIndex.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Security.Permissions;
using SharedClass;
using System.Linq;
using System.Xml.Serialization;
using System.Media;
using System.Drawing.Text;

namespace selleLio {
    public partial class textEdytor : Form {

        /// <summary>
        /// Returns false and restores the previous subtextAktywny when no slot is free or the
        /// register limit would be passed; otherwise returns true with subtextAktywny pointing at
        /// the new slot. A nonzero rspec asks for a special register, and defaultText is used only
        /// by the ASCII branch.
        /// </summary>
        bool UtworzNowyPodtekst(int typ_podtekstu, String defaultText, byte rspec) {
            int x, x_max, r, i, j;
            Point p = new Point(0, 0); // pozycja startowa

            // 0xFFFF means that no subtext is active. An active subtext that is still empty is
            // deleted before allocating, so abandoned blanks do not hold slots: ASCII and barcode
            // are empty when the first buffer char is zero, and a graphic only when every bmp byte
            // is zero.
            if (subtextAktywny != 0xFFFF) {
                switch (strText[subtextAktywny].pdtPOZ.typ_podtekstu) {
                    case (int)TYPPDT.PTYPE_ASCII: if (strText[subtextAktywny].pdtPOZ.PdtAscii.bufor[0] == 0) { SubtextDelete(); } break;
                    case (int)TYPPDT.PTYPE_BARCODE: if (strText[subtextAktywny].pdtPOZ.PdtBar.bufor   [0] == 0) { SubtextDelete(); } break;
                    // Length is tested first so that name[0] is never read from an empty array.
                    case (int)TYPPDT.PTYPE_INSTEXT: if (strText[subtextAktywny].pdtPOZ.PdtName.name.Length == 0) { SubtextDelete(); break; }
                        if (strText[subtextAktywny].pdtPOZ.PdtName.name[0] == 0) { SubtextDelete(); } break;
                    case (int)TYPPDT.PTYPE_GRAFIKA:
                        bool pusta_grafika = true;
                        for (i = 0; i < strText[subtextAktywny].pdtPOZ.PdtGraf.bmp.Length; ++i) {
                            if (strText[subtextAktywny].pdtPOZ.PdtGraf.bmp[i] != 0) pusta_grafika = false;
                        }
                        if (pusta_grafika == true) { SubtextDelete(); }
                        break;
                    default: break;
                }
            }

            // i keeps the previous active index for the error paths, and MAX_LICZBA_PODTEKSTOW
            // serves as a "not found" marker for the scan below.
            i = subtextAktywny;
            subtextAktywny = LanleTia.MAX_LICZBA_PODTEKSTOW;
            // Cleared here and set again only by the graphic branch of TabPagesTrescPodtekstu,
            // when a bitmap with more than one byte is loaded.
            grafikaReadyExist = false;

            // A slot whose type is 4 counts as free; the scan runs in index order, so the lowest
            // free index is taken.
            for (j = 0; j < LanleTia.MAX_LICZBA_PODTEKSTOW; j++) {
                if (strText[j].pdtPOZ.typ_podtekstu == 4) {
                    subtextAktywny = j;
                    break;
                }
            }
            if (subtextAktywny == LanleTia.MAX_LICZBA_PODTEKSTOW) {
                System.Windows.Forms.MessageBox.Show(this, LanleTia.LangMessages["numberOfAllowableSubtextsExceeded"], LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                subtextAktywny = i;
                return false;
            }


            // x_max becomes the rightmost edge (pt_x0 + pt_dx) of all occupied slots, and the new
            // subtext starts there; for example, slots at x0 10/dx 20 and x0 40/dx 5 give x_max
            // 45. r starts at InsPdtSpecRegCount and adds one for each ASCII or barcode subtext
            // with a nonzero rspec.
            x_max = 0; r = InsPdtSpecRegCount;
            for (x = 0; x < LanleTia.MAX_LICZBA_PODTEKSTOW; x++) {
                if (strText[x].pdtPOZ.typ_podtekstu != 4) {
                    int k = (strText[x].pdtPOZ.pt_x0 + strText[x].pdtPOZ.pt_dx);
                    if (k > x_max) x_max = k;
                    if (strText[x].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_ASCII && strText[x].pdtPOZ.PdtAscii.rspec != 0) r++;
                    if (strText[x].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_BARCODE && strText[x].pdtPOZ.PdtBar.rspec != 0) r++;
                }
            }

            // The limit is checked only when the new subtext asks for a register. For example,
            // InsPdtSpecRegCount 2 plus four registered subtexts gives r = 6, so the request is
            // refused, while a request with rspec 0 always passes.
            if (rspec != 0 && r >= 6) {
                System.Windows.Forms.MessageBox.Show(this, LanleTia.LangMessages["numberOfAllowableSpecRegsExceeded"], LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                subtextAktywny = i;
                return false;
            }
            switch (typ_podtekstu) {
                case (int)TYPPDT.PTYPE_ASCII:
                    strText[subtextAktywny].pdtPOZ.typ_podtekstu = (byte)TYPPDT.PTYPE_ASCII;
                    strText[subtextAktywny].pdtPOZ.PdtAscii = new PODTEKST_ASCII();
                    strText[subtextAktywny].pdtPOZ.PdtAscii.bdist = 0;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.fdist = 0;

                    // Parse throws if the profile label's Tag is not numeric text.
                    byte generatorNum = PobierzDomyslnyGeneratorDlaProfilu(Int32.Parse(toolStripStatusProfilLabel.Tag.ToString()));

                    // The combobox values LicznikUni and PoleZmienne are stored as LICZNIK_UNIW
                    // and 14; TabPagesTrescPodtekstu maps them back through RevrejSpecACII.
                    if (rspec < (int)RodzajPodtekstu.LicznikUni) { buttonTextRegSpecEdit.Visible = false; }
                    if (rspec == (int)RodzajPodtekstu.LicznikUni) { rspec = LanleTia.LICZNIK_UNIW; buttonTextRegSpecEdit.Visible = true; }

                    if (rspec == (int)RodzajPodtekstu.PoleZmienne) { rspec = 14; buttonTextRegSpecEdit.Visible = true; }

                    strText[subtextAktywny].pdtPOZ.PdtAscii.gen = generatorNum;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.odkr = 33;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.rot = 0;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.charWidth = 0;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.charSize = 1;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.rspec = rspec;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.rspec_buf[0] = 0;

                    // An empty defaultText leaves a zero in bufor[0], which is the exact state the
                    // cleanup at the top treats as empty.
                    if (defaultText != "") {
                        strText[subtextAktywny].pdtPOZ.PdtAscii.bufor = ConvertFromWindowsToVALNOTEC(defaultText);
                    } else {
                        strText[subtextAktywny].pdtPOZ.PdtAscii.bufor[0] = '\0';
                    }

                    // The y position comes from column 4 of the profile row. The 5x7 size is the
                    // starting size for the ASCII picture box.
                    strText[subtextAktywny].pdtPOZ.pt_x0 = (ushort)x_max;     // x
                    strText[subtextAktywny].pdtPOZ.pt_y0 = (ushort)LanleTia.profileOpis[Convert.ToInt16(profilXML), 4];    // y
                    strText[subtextAktywny].pdtPOZ.pt_dx = 5;
                    strText[subtextAktywny].pdtPOZ.pt_dy = 7;

                    // Controls are loaded from the fresh record first; the text box is then set to
                    // defaultText and ZmienZawartoscTekstu runs on that content.
                    TabPagesTrescPodtekstu(typ_podtekstu, subtextAktywny, strText, true);

                    previewText = true;
                    FontPreview(previewText);
                    richTextBoxTxtValue.Text = defaultText;
                    ZmienZawartoscTekstu();

                    break;
                case (int)TYPPDT.PTYPE_BARCODE:
                    strText[subtextAktywny].pdtPOZ.typ_podtekstu = (byte)TYPPDT.PTYPE_BARCODE;
                    strText[subtextAktywny].pdtPOZ.PdtBar = new PODTEKST_BAR();
                    strText[subtextAktywny].pdtPOZ.PdtBar.bdist = 0;
                    strText[subtextAktywny].pdtPOZ.PdtBar.fdist = 0;
                    // TabPagesTrescPodtekstu uses gen - 0xE0 as the barcode combobox index, so
                    // 0xE0 selects the first entry.
                    strText[subtextAktywny].pdtPOZ.PdtBar.gen = 0xE0;
                    checkBoxPodpis.Checked = true;
                    checkBoxPodpis.Enabled = true;
                    numericUpDownBarCzcionka.Enabled = true;
                    numericUpDownBarOdstep.Enabled = true;

                    // With pafal 0xC0 both bits 0x80 and 0x40 are set, which
                    // TabPagesTrescPodtekstu reads back as font 5 and spacing 2. In mult 0x11 the
                    // low nibble 1 is the multiplicity and bit 0x10 turns the caption on.
                    byte mult, pafal;
                    pafal = 0xC0;
                    mult = 0x11;

                    // Column 1 of the profile row acts as the height here. Below 9, font and
                    // spacing are fixed. Below 8, the block that follows also clears the caption
                    // by setting mult to 1. For example, height 8 keeps mult 0x11, and height 7
                    // gives mult 1 with no caption.
                    if (SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1] < 9) {
                        checkBoxPodpis.Checked = true;
                        checkBoxPodpis.Enabled = true;
                        mult = 0x11;
                        numericUpDownBarCzcionka.Value = 5;
                        numericUpDownBarCzcionka.Enabled = false;
                        numericUpDownBarOdstep.Value = 1;
                        numericUpDownBarOdstep.Enabled = false;
                        pafal = 0xC0;
                    }

                    if (SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1] < 8) {
                        checkBoxPodpis.Checked = false;
                        checkBoxPodpis.Enabled = false;
                        mult = 1;
                        numericUpDownBarCzcionka.Enabled = false;
                        numericUpDownBarOdstep.Enabled = false;
                    }

                    strText[subtextAktywny].pdtPOZ.PdtBar.mult         = mult;
                    strText[subtextAktywny].pdtPOZ.PdtBar.pafal        = pafal;
                    // Barcode height and pt_dy both take the full profile height from column 1.
                    strText[subtextAktywny].pdtPOZ.PdtBar.wys          = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1]; //Wysokość
                    strText[subtextAktywny].pdtPOZ.PdtBar.rspec        = 0; // Rejestr specjalny
                    strText[subtextAktywny].pdtPOZ.PdtBar.rozszerz[0]  = '\0';
                    strText[subtextAktywny].pdtPOZ.PdtBar.bufor[0]     = '\0';

                    strText[subtextAktywny].pdtPOZ.pt_x0 = (ushort)x_max;
                    strText[subtextAktywny].pdtPOZ.pt_y0 = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 4];    // y                    
                    strText[subtextAktywny].pdtPOZ.pt_dx = 5;
                    strText[subtextAktywny].pdtPOZ.pt_dy = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];

                    TabPagesTrescPodtekstu(typ_podtekstu, subtextAktywny, strText, true);

                    previewBarcode = true;
                    BarkodePreview(previewBarcode);
                    textBoxBarZawartosc.Text = "";
                    ZmienZawartoscBarkodu();
                    break;
                case (int)TYPPDT.PTYPE_GRAFIKA:
                    strText[subtextAktywny].pdtPOZ.typ_podtekstu = (byte)TYPPDT.PTYPE_GRAFIKA;
                    // The new graphic starts with a zero first byte, so if it is left untouched it
                    // can meet the all-zero test at the top and be deleted.
                    strText[subtextAktywny].pdtPOZ.PdtGraf = new PODTEKST_GRAF();
                    strText[subtextAktywny].pdtPOZ.PdtGraf.gen = 254;
                    strText[subtextAktywny].pdtPOZ.PdtGraf.bdist = 0;
                    strText[subtextAktywny].pdtPOZ.PdtGraf.fdist = 0;
                    strText[subtextAktywny].pdtPOZ.PdtGraf.wys = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];
                    strText[subtextAktywny].pdtPOZ.PdtGraf.len = 1;
                    strText[subtextAktywny].pdtPOZ.PdtGraf.bmp[0] = 0;

                    strText[subtextAktywny].pdtPOZ.pt_x0 = (ushort)x_max;
                    strText[subtextAktywny].pdtPOZ.pt_y0 = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 4];    // y
                    strText[subtextAktywny].pdtPOZ.pt_dx = 32;
                    strText[subtextAktywny].pdtPOZ.pt_dy = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];
                    TabPagesTrescPodtekstu(typ_podtekstu, subtextAktywny, strText, true);

                    break;
                case (int)TYPPDT.PTYPE_INSTEXT:
                    strText[subtextAktywny].pdtPOZ.typ_podtekstu = (byte)TYPPDT.PTYPE_INSTEXT;
                    strText[subtextAktywny].pdtPOZ.PdtName = new PODTEKST_NAME();
                    // An inserted-text record starts with a zero-terminated empty name and a width
                    // of 1. The cleanup at the top treats it as empty until a name is set.
                    strText[subtextAktywny].pdtPOZ.PdtName.gen = 255;
                    strText[subtextAktywny].pdtPOZ.PdtName.bdist = 0;
                    strText[subtextAktywny].pdtPOZ.PdtName.fdist = 0;
                    strText[subtextAktywny].pdtPOZ.PdtName.rez = 0;
                    strText[subtextAktywny].pdtPOZ.PdtName.name[0] = '\0';

                    strText[subtextAktywny].pdtPOZ.pt_x0 = (ushort)x_max;
                    strText[subtextAktywny].pdtPOZ.pt_y0 = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 4];    // y
                    strText[subtextAktywny].pdtPOZ.pt_dx = 1;
                    strText[subtextAktywny].pdtPOZ.pt_dy = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];
                    TabPagesTrescPodtekstu(typ_podtekstu, subtextAktywny, strText, true);

                    break;
            }

            // The location is scaled by worksheetZoom; for example, x0 45 at zoom 3 gives X = 135.
            p = new Point(0, 0);
            p.X = strText[subtextAktywny].pdtPOZ.pt_x0 * worksheetZoom;
            p.Y = strText[subtextAktywny].pdtPOZ.pt_y0 * worksheetZoom;
            textPictureBox[subtextAktywny].Location = p;

            UtworzBitmapePodtekstu(typ_podtekstu);

            return true;
        }

        /// <summary>
        /// Sizes the active picture box to pt_dx by pt_dy, without worksheetZoom, gives it a new
        /// blank bitmap and hides it. A zero dx or dy makes the Bitmap constructor throw. The
        /// method always returns true.
        /// </summary>
        bool UtworzBitmapePodtekstu(int typ_podtekstu) {
            Size bitmapSize = new Size(0, 0);
            bitmapSize.Height = strText[subtextAktywny].pdtPOZ.pt_dy;
            bitmapSize.Width  = strText[subtextAktywny].pdtPOZ.pt_dx;
            textPictureBox[subtextAktywny].Size = bitmapSize;

            Bitmap localBitmap = new Bitmap(bitmapSize.Width, bitmapSize.Height);

            textPictureBox[subtextAktywny].InitialImage = null;
            textPictureBox[subtextAktywny].Visible = false;
            textPictureBox[subtextAktywny].Image = localBitmap;

            return true;
        }

        /// <summary>
        /// Loads the record at indeksPdt of textLibLoc into the tab controls for its type; preview
        /// is passed to FontPreview or BarkodePreview. Some room calculations read pt_y0 from the
        /// form's strText, not from textLibLoc.
        /// </summary>
        void TabPagesTrescPodtekstu(int typ_podtekstu, int indeksPdt, STRUKTURA_TEKSTU[] textLibLoc, bool preview) {
            int i, x, y, z;
            int dy_poz;
            string nazwaGeneratora = "";
            dy_poz = 0;

            switch (typ_podtekstu) {
                case (int)TYPPDT.PTYPE_ASCII: // ASCII
                    richTextBoxTxtValue.Text = ConvertVALNOTECToWindows(textLibLoc[indeksPdt].pdtPOZ.PdtAscii.bufor);

                    // WYPELNIANIE COMBOBOXA NAZW GENERATOROW
                    i = 0;
                    // dy_poz is the free height below the subtext: profile height minus (pt_dy +
                    // pt_y0), floored at 0. For example, height 16, dy 7 and y0 2 give 7.
                    dy_poz = SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1] - (textLibLoc[indeksPdt].pdtPOZ.pt_dy + strText[indeksPdt].pdtPOZ.pt_y0);
                    if (dy_poz < 0) dy_poz = 0;

                    try {
                        // Only fonts whose height, built from ptr[16] as the high byte and ptr[17]
                        // as the low byte, fits in currentDy are listed. FontCRC is filled for
                        // every generator, whether or not it fits. If an exception occurs, the
                        // empty catch leaves the list partly filled.
                        int currentDy = dy_poz + textLibLoc[indeksPdt].pdtPOZ.pt_dy + SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 4];
                        comboBoxTextFontName.Items.Clear();
                        for (x = 0; x < gen.tgen64.Length; x++) {
                            y = (gen.tgen64[x].ptr[16] << 8) | (gen.tgen64[x].ptr[17] & 0xFF);
                            if (currentDy >= y) {
                                comboBoxTextFontName.Items.Insert(i, gen.tgen64[x].name);
                                i++;
                            }
                            SharedClass.LanleTia.FontCRC[gen.tgen64[x].id] = gen.tgen64[x].crc;
                        }
                    } catch { }

                    numericUpDownFdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtAscii.fdist;
                    numericUpDownBdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtAscii.bdist;

                    comboBoxCharWidth.SelectedIndex = textLibLoc[indeksPdt].pdtPOZ.PdtAscii.charWidth;
                    // odkr packs the spacing in its high nibble and the appearance in its low
                    // nibble; the default 33 (0x21) gives spacing 2 and appearance 1. Rotation
                    // uses the low two bits of rot.
                    numericUpDownTextOdstęp.Value = (textLibLoc[indeksPdt].pdtPOZ.PdtAscii.odkr >> 4) & 0x0F;
                    comboBoxTextWyglad.SelectedIndex    = textLibLoc[indeksPdt].pdtPOZ.PdtAscii.odkr & 0x0F;
                    comboBoxTextObrot.SelectedIndex     = textLibLoc[indeksPdt].pdtPOZ.PdtAscii.rot & 0x03;
                    comboBoxTekstSpecReg.SelectedIndex  = LanleTia.RevrejSpecACII[textLibLoc[indeksPdt].pdtPOZ.PdtAscii.rspec];
                    txtObjectComment.Text = textLibLoc[indeksPdt].pdtPOZ.PdtAscii.Comment;
                    buttonTextRegSpecEdit.Visible = false;

                    // Time and date are limited to 8 chars. Counter and variable field show the
                    // edit button and keep the earlier MaxLength, and every other choice gets
                    // MAX_ASCII_TEXT.
                    switch (comboBoxTekstSpecReg.SelectedIndex) {
                        case (int)RodzajPodtekstu.Czas: case (int)RodzajPodtekstu.Data: richTextBoxTxtValue.MaxLength = 8; break;
                        case (int)RodzajPodtekstu.LicznikUni: case (int)RodzajPodtekstu.PoleZmienne: // Custom reg
                            buttonTextRegSpecEdit.Visible = true;
                            break;
                        default: richTextBoxTxtValue.MaxLength = LanleTia.MAX_ASCII_TEXT; break;
                    }
                    lastPpozDy = (ushort)dy_poz;
                    

                    // Finds the name of the generator whose id matches the record and selects that
                    // name if it is in the filtered list; otherwise the selection is unchanged. i
                    // grows in step with x. If an exception occurs, the catch falls back to the
                    // first entry.
                    try {
                        for (x = 0; x < gen.tgen64.Length; x++) {
                            if (gen.tgen64[x].id == textLibLoc[indeksPdt].pdtPOZ.PdtAscii.gen) {
                                nazwaGeneratora = gen.tgen64[x].name;
                                break;
                            }
                        }

                        i = 0;
                        for (x = 0; x < comboBoxTextFontName.Items.Count; x++) {
                            if (comboBoxTextFontName.Items[x].ToString() == nazwaGeneratora) {
                                if (i >= 0) comboBoxTextFontName.SelectedIndex = i;
                                string tt = comboBoxTextFontName.SelectedItem.ToString();
                                break;
                            }
                            i++;
                        }
                    } catch {
                        comboBoxTextFontName.SelectedIndex = 0;
                        string tt = comboBoxTextFontName.SelectedItem.ToString();
                    }

                    FontPreview(preview);
                    break;
                case (int)TYPPDT.PTYPE_BARCODE: // Bar
                    numericUpDownBarFdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtBar.fdist;
                    numericUpDownBarBdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtBar.bdist;

                    // A gen above 0xE6 is reset to 0xE0 in the record itself, so the combobox
                    // index is 0 to 6; for example, 0xE3 selects index 3.
                    if (textLibLoc[indeksPdt].pdtPOZ.PdtBar.gen > 0xE6) {
                        textLibLoc[indeksPdt].pdtPOZ.PdtBar.gen = 0xE0;
                    }
                    comboBoxBarCodeName.SelectedIndex = (textLibLoc[indeksPdt].pdtPOZ.PdtBar.gen - 0xE0);
                    String barcodeName = comboBoxBarCodeName.SelectedItem.ToString();
                    numericUpDownBarWysokosc.Value = textLibLoc[indeksPdt].pdtPOZ.PdtBar.wys;
                    barcodeObjectComment.Text = textLibLoc[indeksPdt].pdtPOZ.PdtBar.Comment;

                    // The height Maximum becomes the room left plus the current height; for
                    // example, height 16, wys 10 and y0 2 give dy_poz 4 and Maximum 14. If the
                    // assignment throws, Maximum falls back to 1.
                    dy_poz = SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1] - (textLibLoc[indeksPdt].pdtPOZ.PdtBar.wys + strText[subtextAktywny].pdtPOZ.pt_y0);
                    if (dy_poz < 0) dy_poz = 0;
                    try { numericUpDownBarWysokosc.Maximum = dy_poz + textLibLoc[indeksPdt].pdtPOZ.PdtBar.wys; } catch { numericUpDownBarWysokosc.Maximum = 1; }

                    // The low nibble of mult is the multiplicity, with 0 standing for 16. The
                    // correction comes from bits 6–7 and is capped at min(multiplicity - 1, 3).
                    // Maximum is set before Value so that the Value setter gets no out-of-range
                    // value. For example, mult 0x11 gives multiplicity 1 and a correction cap of
                    // 0.
                    y = textLibLoc[indeksPdt].pdtPOZ.PdtBar.mult & 0x0f; if (y == 0) y = 16;
                    numericUpDownBarKrotnosc.Value = y;
                    numericUpDownBarKorekcja.Maximum = Math.Min(y - 1, 3);
                    z = (textLibLoc[indeksPdt].pdtPOZ.PdtBar.mult >> 6) & 0x03;
                    numericUpDownBarKorekcja.Value = Math.Min(z, (int)numericUpDownBarKorekcja.Maximum);
                    // RevrejSpecBar turns the stored register code into a combobox index; the
                    // register edit button appears only for index 4.
                    comboBoxBarRspec.SelectedIndex = LanleTia.RevrejSpecBar[textLibLoc[indeksPdt].pdtPOZ.PdtBar.rspec];
                    if (comboBoxBarRspec.SelectedIndex == 4)
                        buttonBarEdycjaRejestru.Visible = true;
                    else
                        buttonBarEdycjaRejestru.Visible = false;

                    // In mult, bit 0x10 is the caption flag and bit 0x20 the inversion flag. In
                    // pafal, bit 0x80 picks font 5 over 7, and bit 0x40 picks spacing 2 over 1.
                    if ((textLibLoc[indeksPdt].pdtPOZ.PdtBar.mult & 0x10) > 0) {
                        checkBoxPodpis.Checked = true;
                    } else {
                        checkBoxPodpis.Checked = false;
                    }

                    if ((textLibLoc[indeksPdt].pdtPOZ.PdtBar.mult & 0x20) > 0) {
                        checkBoxInversja.Checked = true;
                    } else {
                        checkBoxInversja.Checked = false;
                    }

                    if ((textLibLoc[indeksPdt].pdtPOZ.PdtBar.pafal & 0x80) > 0) {
                        numericUpDownBarCzcionka.Value = 5;
                    } else {
                        numericUpDownBarCzcionka.Value = 7;
                    }

                    if ((textLibLoc[indeksPdt].pdtPOZ.PdtBar.pafal & 0x40) > 0) {
                        numericUpDownBarOdstep.Value = 2;
                    } else {
                        numericUpDownBarOdstep.Value = 1;
                    }

                    // Trailing NULs of the fixed-size buffer are trimmed. If setting the text
                    // throws, blokadaTab is set and the assignment is tried once more.
                    String newString = new String(textLibLoc[indeksPdt].pdtPOZ.PdtBar.bufor);
                    newString = newString.TrimEnd('\0');
                    try {
                        textBoxBarZawartosc.Text = newString;
                    } catch {
                        blokadaTab = true;
                        textBoxBarZawartosc.Text = newString;
                    }

                    BarkodePreview(preview);
                    break;
                case (int)TYPPDT.PTYPE_GRAFIKA: // Graf
                    numericUpDownGraphFdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtGraf.fdist;
                    numericUpDownGraphBdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtGraf.bdist;
                    numericUpDownGraphHeight.Value = textLibLoc[indeksPdt].pdtPOZ.PdtGraf.wys;
                    numericUpDownGraphWidth.Value = textLibLoc[indeksPdt].pdtPOZ.PdtGraf.len;

                    dy_poz = SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1] - (textLibLoc[indeksPdt].pdtPOZ.PdtGraf.wys + strText[subtextAktywny].pdtPOZ.pt_y0);
                    if (dy_poz < 0) dy_poz = 0;

                    // The same room rule as for barcodes applies here, with a fallback Maximum of
                    // 2.
                    try { numericUpDownGraphHeight.Maximum = dy_poz + textLibLoc[indeksPdt].pdtPOZ.PdtGraf.wys; } catch { numericUpDownGraphHeight.Maximum = 2; }

                    // The editor image is built only when bmp has more than one byte. targetBMP is
                    // a new white 32bpp ARGB image of len by wys, made when none exists or when
                    // oldIndex names a different slot; reloading the same slot reuses the existing
                    // image. After a first creation oldIndex is -1, so the next load of any slot
                    // rebuilds the image. The bmp bytes are then drawn into it, the ready flags
                    // are set and both panels are repainted.
                    if (textLibLoc[indeksPdt].pdtPOZ.PdtGraf.bmp.Length > 1) {
                        if (targetBMP == null) {
                            Bitmap tempBitmap = new Bitmap((int)numericUpDownGraphWidth.Value, (int)numericUpDownGraphHeight.Value);
                            targetBMP = tempBitmap.Clone(new Rectangle(0, 0, tempBitmap.Width, tempBitmap.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                            tempBitmap.Dispose();
                            using (Graphics g = Graphics.FromImage(targetBMP))
                                g.FillRectangle(Brushes.White, 0, 0, targetBMP.Width, targetBMP.Height);
                            grafikaEditorHeight = targetBMP.Height;
                            grafikaEditorWidth = targetBMP.Width;
                            oldIndex = -1;
                        } else {
                            if (oldIndex != indeksPdt) {
                                oldIndex = indeksPdt;
                                Bitmap tempBitmap = new Bitmap((int)numericUpDownGraphWidth.Value, (int)numericUpDownGraphHeight.Value);
                                targetBMP = tempBitmap.Clone(new Rectangle(0, 0, tempBitmap.Width, tempBitmap.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                                tempBitmap.Dispose();
                                using (Graphics g = Graphics.FromImage(targetBMP))
                                    g.FillRectangle(Brushes.White, 0, 0, targetBMP.Width, targetBMP.Height);
                                grafikaEditorHeight = targetBMP.Height;
                                grafikaEditorWidth = targetBMP.Width;
                            }
                        }
                        UtworzBMPPdtGraf(ref targetBMP, textLibLoc[indeksPdt].pdtPOZ.PdtGraf.bmp);

                        grafikaReadyFirst = true;
                        grafikaReadyExist = true;
                        grafikaReady = true;

                        PanelGrafPreviewPaint();
                        PanelEditorGrfPaint();
                    }

                    break;
                case (int)TYPPDT.PTYPE_INSTEXT: // NAME
                    numericUpDownInsTxtFdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtName.fdist;
                    numericUpDownInsTxtBdist.Value = textLibLoc[indeksPdt].pdtPOZ.PdtName.bdist;

                    // The name is shown as stored; if it has no dot, ".ETX" is added to the label
                    // only, not to the record.
                    String nazwa = new String(textLibLoc[indeksPdt].pdtPOZ.PdtName.name);
                    if (nazwa.LastIndexOf(".") >= 0) {
                        labelInsTextName.Text = nazwa;
                    } else {
                        labelInsTextName.Text = nazwa + ".ETX";
                    }

                    pictureBoxOnClickEvent = false;
                    break;
            }
        }        
    }
}
