/*
 * Editor-form methods that keep the active subtext record, strText[subtextAktywny].pdtPOZ, in step
 * with the settings panel and the sheet layout. TrescPodtekstuTabPages copies the control values
 * for the four subtext kinds into that record. ZbadajWysokoscPodtekstu builds a scratch ASCII
 * record to compute a height, or writes the other kinds into the record. The Fdist/Bdist nudgers
 * step a control by one and then re-run the matching Zmien* update. The toolbar handlers set the
 * active picture box's pixel Location and then call WyswietlUstawX0Y0 to store it in dots. That
 * order matters: ZnajdzPoLewejModyfikuj, UstawPodtekstyPoZoom and PodgladTekstu run after
 * pt_x0/pt_y0 have been updated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using SharedClass;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        /// <summary>
        /// Writes the panel controls for the given kind into the matching struct of the active
        /// subtext (PdtAscii, PdtBar, PdtGraf or PdtName); kinds not listed leave the record
        /// untouched. Each write goes straight into strText, so the record reflects whatever the
        /// controls hold at the moment of the call.
        /// </summary>
        void TrescPodtekstuTabPages(int typ_podtekstu)
        {
            switch (typ_podtekstu)
            {
                case (int)TYPPDT.PTYPE_ASCII:
                    // Nothing is written for ASCII when the struct has not been created or no font
                    // is selected; the whole record then keeps its previous values.
                    if (strText[subtextAktywny].pdtPOZ.PdtAscii == null)
                    {
                        return;
                    }
                    if (comboBoxTextFontName.SelectedItem == null)
                    {
                        return;
                    }
                    try
                    {
                        // The first tgen64 entry is the fallback font id when no entry's name
                        // matches the selected text; the catch sets the same fallback if the
                        // lookup throws.
                        strText[subtextAktywny].pdtPOZ.PdtAscii.gen = gen.tgen64[0].id;
                        for (int i = 0; i < gen.tgen64.Length; i++)
                        {
                            if(comboBoxTextFontName.SelectedItem.ToString() == gen.tgen64[i].name)
                            {
                                strText[subtextAktywny].pdtPOZ.PdtAscii.gen = gen.tgen64[i].id;
                                break;
                            }
                        }
                    }
                    catch
                    {
                        strText[subtextAktywny].pdtPOZ.PdtAscii.gen = gen.tgen64[0].id;
                    }
                    // Font ids 82 and 83 get a character size of 2; every other id gets 1.
                    if ((strText[subtextAktywny].pdtPOZ.PdtAscii.gen == 82) || (strText[subtextAktywny].pdtPOZ.PdtAscii.gen == 83))
                    {
                        strText[subtextAktywny].pdtPOZ.PdtAscii.charSize = 2;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtAscii.charSize = 1;
                    }
                    strText[subtextAktywny].pdtPOZ.PdtAscii.fdist = (UInt16)numericUpDownFdist.Value;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.bdist = (UInt16)numericUpDownBdist.Value;
                    var czcionka = comboBoxTextFontName.SelectedItem.ToString();
                    // odkr packs two 4-bit fields: the appearance index in the low nibble and the
                    // spacing value in the high nibble. Example: appearance index 3 and spacing 2
                    // give 0x03 | 0x20 = 0x23; a spacing of 17 keeps only its low four bits, so it
                    // is stored as 1.
                    byte gd_s = (byte)(comboBoxTextWyglad.SelectedIndex & 0x0F);
                    strText[subtextAktywny].pdtPOZ.PdtAscii.odkr = gd_s;
                    gd_s = (byte)numericUpDownTextOdstęp.Value;
                    strText[subtextAktywny].pdtPOZ.PdtAscii.odkr |= (byte)((gd_s << 4) & 0xF0);
                    strText[subtextAktywny].pdtPOZ.PdtAscii.rot = ((byte)comboBoxTextObrot.SelectedIndex);
                    strText[subtextAktywny].pdtPOZ.PdtAscii.charWidth = ((byte)comboBoxCharWidth.SelectedIndex);
                    // The special-register combo index is translated through the rejSpecACII table
                    // rather than stored as is.
                    strText[subtextAktywny].pdtPOZ.PdtAscii.rspec = ((byte)LanleTia.rejSpecACII[comboBoxTekstSpecReg.SelectedIndex]);
                    strText[subtextAktywny].pdtPOZ.PdtAscii.rspec_buf[0] = 0;
                    // The text goes through ConvertFromWindowsToVALNOTEC and then gets one extra
                    // '\0' appended, so the buffer is zero-terminated. Example: a converted buffer
                    // of 5 chars is resized to 6, with index 5 = '\0'. An empty text yields a
                    // one-element buffer holding only the terminator.
                    strText[subtextAktywny].pdtPOZ.PdtAscii.bufor = ConvertFromWindowsToVALNOTEC(richTextBoxTxtValue.Text);
                    strText[subtextAktywny].pdtPOZ.PdtAscii.Comment = txtObjectComment.Text;
                    int len = strText[subtextAktywny].pdtPOZ.PdtAscii.bufor.Length;
                    Array.Resize(ref strText[subtextAktywny].pdtPOZ.PdtAscii.bufor, len + 1);
                    strText[subtextAktywny].pdtPOZ.PdtAscii.bufor.SetValue('\0', len);
                    break;

                case (int)TYPPDT.PTYPE_BARCODE:
                    // The barcode generator id is the combo index offset by 224, so index 0 maps
                    // to 224 and index 5 to 229.
                    strText[subtextAktywny].pdtPOZ.PdtBar.gen = ((byte)(comboBoxBarCodeName.SelectedIndex + 224));
                    // For ids 229 and 230 the height is raised to at least 7. This writes back
                    // into the control itself, so the user sees the corrected value.
                    if ((strText[subtextAktywny].pdtPOZ.PdtBar.gen == 229) || (strText[subtextAktywny].pdtPOZ.PdtBar.gen == 230))
                    {
                        if (numericUpDownBarWysokosc.Value < 7)
                        {
                            numericUpDownBarWysokosc.Value = 7;
                        }
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.wys = ((UInt16)numericUpDownBarWysokosc.Value);
                    // mult packs the correction value into bits 6-7 and the multiplicity into the
                    // low bits; bit 0x10 is the caption flag and bit 0x20 is inversion. A
                    // multiplicity of 16 is stored as 0. Example: correction 1, multiplicity 3,
                    // caption on, inversion off gives 0x40 | 0x03 | 0x10 = 0x53.
                    byte bd_state = (byte)numericUpDownBarKorekcja.Value;
                    strText[subtextAktywny].pdtPOZ.PdtBar.mult = 0;
                    strText[subtextAktywny].pdtPOZ.PdtBar.mult |= ((byte)((bd_state << 6) & 0xC0));
                    bd_state = (byte)numericUpDownBarKrotnosc.Value;
                    if (bd_state == 16)
                    {
                        bd_state = 0;
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.mult |= bd_state;
                    if (checkBoxPodpis.Checked)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult |= 0x10;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult &= 0xEF;
                    }
                    if (checkBoxInversja.Checked)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult |= 0x20;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult &= 0xDF;
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.fdist = ((UInt16)numericUpDownBarFdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtBar.bdist = ((UInt16)numericUpDownBarBdist.Value);
                    // pafal is updated bit by bit on its previous value. Bit 0x80 is cleared when
                    // the font control is 7 and set otherwise. Bit 0x40 is set when the spacing
                    // control is not 1; the 0xAF mask clears it.
                    if (numericUpDownBarCzcionka.Value == 7)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal &= 0x7F;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal |= 0x80;
                    }
                    if (numericUpDownBarOdstep.Value == 1)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal &= 0xAF;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal |= 0x40;
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.rspec = ((byte)LanleTia.rejSpecBar[comboBoxBarRspec.SelectedIndex]);
                    strText[subtextAktywny].pdtPOZ.PdtBar.Comment = barcodeObjectComment.Text;
                    // The barcode content is stored as typed, with no code-page conversion, and
                    // gets the same '\0' terminator as the ASCII buffer.
                    strText[subtextAktywny].pdtPOZ.PdtBar.bufor = textBoxBarZawartosc.Text.ToCharArray();
                    int lenb = strText[subtextAktywny].pdtPOZ.PdtBar.bufor.Length;
                    Array.Resize(ref strText[subtextAktywny].pdtPOZ.PdtBar.bufor, lenb + 1);
                    strText[subtextAktywny].pdtPOZ.PdtBar.bufor.SetValue('\0', lenb);
                    break;

                case (int)TYPPDT.PTYPE_GRAFIKA:
                    // Graphics always get generator id 0xFE; only the distances and the
                    // height/width come from the controls.
                    strText[subtextAktywny].pdtPOZ.PdtGraf.gen = 0xFE;
                    strText[subtextAktywny].pdtPOZ.PdtGraf.fdist = ((UInt16)numericUpDownGraphFdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtGraf.bdist = ((UInt16)numericUpDownGraphBdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtGraf.wys = ((UInt16)numericUpDownGraphHeight.Value);
                    strText[subtextAktywny].pdtPOZ.PdtGraf.len = ((UInt16)numericUpDownGraphWidth.Value);
                    int lene = strText[subtextAktywny].pdtPOZ.PdtGraf.bmp.Length;
                    Array.Resize(ref strText[subtextAktywny].pdtPOZ.PdtGraf.bmp, lene);
                    break;

                case (int)TYPPDT.PTYPE_INSTEXT:
                    // Inserted text always gets generator id 0xFF and rez 0.
                    strText[subtextAktywny].pdtPOZ.PdtName.gen = 0xff;
                    strText[subtextAktywny].pdtPOZ.PdtName.rez = 0;
                    strText[subtextAktywny].pdtPOZ.PdtName.fdist = ((UInt16)numericUpDownInsTxtFdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtName.bdist = ((UInt16)numericUpDownInsTxtBdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtName.rez = 0;
                    // When the label is empty, the stored name stays as it was. Otherwise the name
                    // is the label up to its last dot: "logo.txt" gives "logo". A label with no
                    // dot, or whose only dot is the first character (".txt"), gives an empty name.
                    if (labelInsTextName.Text != "")
                    {
                        string current = labelInsTextName.Text;
                        string c = "";
                        if (current != "" && current.LastIndexOf(".") > 0)
                        {
                            c = current.Substring(0, current.LastIndexOf("."));
                        }
                        strText[subtextAktywny].pdtPOZ.PdtName.name = c.ToCharArray();
                    }
                    break;
            }
        }
        /// <summary>
        /// Returns a height only for ASCII, computed by PdtTekst for the current printer type, dot
        /// setting and font set on a scratch PODTEKST_ASCII built from the controls; strText is not
        /// touched in that case. For the other kinds it writes the controls into the active record,
        /// much like TrescPodtekstuTabPages, and returns 0. It also returns 0 when no font is
        /// selected or the kind is not listed.
        /// </summary>
        int ZbadajWysokoscPodtekstu(int typ_podtekstu)
        {
            int wysokoscPodtekstu = 0;
            switch (typ_podtekstu)
            {
                case (int)TYPPDT.PTYPE_ASCII:
                    if (comboBoxTextFontName.SelectedItem == null)
                    {
                        break;
                    }
                    SharedClass.PODTEKST_ASCII podtekst_ascii = new PODTEKST_ASCII();
                    // Same font lookup as in TrescPodtekstuTabPages, but without a catch; charSize
                    // and the text buffer are not set because only height-related fields feed the
                    // calculation.
                    podtekst_ascii.gen = gen.tgen64[0].id;
                    for (int i = 0; i < gen.tgen64.Length; i++)
                    {
                        if (comboBoxTextFontName.SelectedItem.ToString() == gen.tgen64[i].name)
                        {
                            podtekst_ascii.gen = gen.tgen64[i].id;
                            break;
                        }
                    }
                    byte gd_s = (byte)(comboBoxTextWyglad.SelectedIndex & 0x0F);
                    podtekst_ascii.odkr = gd_s;
                    gd_s = (byte)numericUpDownTextOdstęp.Value;
                    podtekst_ascii.odkr |= (byte)((gd_s << 4) & 0xF0);
                    podtekst_ascii.rot = ((byte)comboBoxTextObrot.SelectedIndex);
                        // Index 0 leaves rspec at the struct's default instead of going through
                        // rejSpecACII.
                        if (comboBoxTekstSpecReg.SelectedIndex > 0)
                    {
                        podtekst_ascii.rspec = ((byte)LanleTia.rejSpecACII[comboBoxTekstSpecReg.SelectedIndex]);
                    }
                    podtekst_ascii.fdist = ((UInt16)numericUpDownFdist.Value);
                    podtekst_ascii.bdist = ((UInt16)numericUpDownBdist.Value);
                    wysokoscPodtekstu = new PdtTekst(typDrukarki, kropkiDrukarki, gen).ObliczWysokoscPodtekstu(podtekst_ascii);
                    break;

                // Same packing of gen, wys, mult and pafal as in TrescPodtekstuTabPages; here
                // rspec and Comment are not written.
                case (int)TYPPDT.PTYPE_BARCODE:
                    strText[subtextAktywny].pdtPOZ.PdtBar.gen = ((byte)(comboBoxBarCodeName.SelectedIndex + 224));
                    if ((strText[subtextAktywny].pdtPOZ.PdtBar.gen == 229) || (strText[subtextAktywny].pdtPOZ.PdtBar.gen == 230))
                    {
                        if (numericUpDownBarWysokosc.Value < 7)
                        {
                            numericUpDownBarWysokosc.Value = 7;
                        }
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.wys = ((UInt16)numericUpDownBarWysokosc.Value);
                    byte bd_state = (byte)numericUpDownBarKorekcja.Value;
                    strText[subtextAktywny].pdtPOZ.PdtBar.mult = 0;
                    strText[subtextAktywny].pdtPOZ.PdtBar.mult |= ((byte)((bd_state << 6) & 0xC0));
                    bd_state = (byte)numericUpDownBarKrotnosc.Value;
                    if(bd_state == 16)
                    {
                        bd_state = 0;
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.mult |= bd_state;
                    if (checkBoxPodpis.Checked)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult |= 0x10;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult &= 0xEF;
                    }
                    if (checkBoxInversja.Checked)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult |= 0x20;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.mult &= 0xDF;
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.fdist = ((UInt16)numericUpDownBarFdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtBar.bdist = ((UInt16)numericUpDownBarBdist.Value);
                    if (numericUpDownBarCzcionka.Value == 7)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal &= 0x7F;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal |= 0x80;
                    }
                    if (numericUpDownBarOdstep.Value == 1)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal &= 0xAF;
                    }
                    else
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.pafal |= 0x40;
                    }
                    strText[subtextAktywny].pdtPOZ.PdtBar.bufor = textBoxBarZawartosc.Text.ToCharArray();
                    int lenb = strText[subtextAktywny].pdtPOZ.PdtBar.bufor.Length;
                    Array.Resize(ref strText[subtextAktywny].pdtPOZ.PdtBar.bufor, lenb + 1);
                    strText[subtextAktywny].pdtPOZ.PdtBar.bufor.SetValue('\0', lenb);
                    break;

                case (int)TYPPDT.PTYPE_GRAFIKA:
                    strText[subtextAktywny].pdtPOZ.PdtGraf.gen = 0xFE;
                    strText[subtextAktywny].pdtPOZ.PdtGraf.fdist = ((UInt16)numericUpDownGraphFdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtGraf.bdist = ((UInt16)numericUpDownGraphBdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtGraf.wys = ((UInt16)numericUpDownGraphHeight.Value);
                    strText[subtextAktywny].pdtPOZ.PdtGraf.len = ((UInt16)numericUpDownGraphWidth.Value);
                    int lene = strText[subtextAktywny].pdtPOZ.PdtGraf.bmp.Length;
                    Array.Resize(ref strText[subtextAktywny].pdtPOZ.PdtGraf.bmp, lene);
                    break;

                case (int)TYPPDT.PTYPE_INSTEXT:
                    strText[subtextAktywny].pdtPOZ.PdtName.gen = 0xff;
                    strText[subtextAktywny].pdtPOZ.PdtName.rez = 0;
                    strText[subtextAktywny].pdtPOZ.PdtName.fdist = ((UInt16)numericUpDownInsTxtFdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtName.bdist = ((UInt16)numericUpDownInsTxtBdist.Value);
                    strText[subtextAktywny].pdtPOZ.PdtName.rez = 0;
                    // Unlike TrescPodtekstuTabPages, the name is always replaced: a label without
                    // a usable dot stores an empty array. The 0x401-char array allocated first is
                    // replaced by the next assignment.
                    strText[subtextAktywny].pdtPOZ.PdtName.name = new char[0x401];
                    string txt = labelInsTextName.Text;
                    string name = txt.LastIndexOf(".") > 0 ? txt.Substring(0, txt.LastIndexOf(".")) : "";
                    strText[subtextAktywny].pdtPOZ.PdtName.name = name.ToCharArray();
                    break;
            }
            return wysokoscPodtekstu;
        }
        /// <summary>
        /// Each of these four nudgers picks the distance control for the active subtext's kind and
        /// moves it by one, but only while it stays within the control's Minimum/Maximum. The
        /// matching Zmien* update runs even when the value is already at its limit. A kind not
        /// listed (such as 4) does nothing.
        /// </summary>
        private void ZmniejszFdistModyfikuj()
        {
            int typPodtekstu = strText[subtextAktywny].pdtPOZ.typ_podtekstu;
            switch (typPodtekstu)
            {
                case (int)TYPPDT.PTYPE_ASCII:
                    if (numericUpDownFdist.Value > numericUpDownFdist.Minimum)
                    {
                        numericUpDownFdist.Value = numericUpDownFdist.Value - 1;
                    }
                    ZmienZawartoscTekstu();
                    break;
                case (int)TYPPDT.PTYPE_BARCODE:
                    if (numericUpDownBarFdist.Value > numericUpDownBarFdist.Minimum)
                    {
                        numericUpDownBarFdist.Value = numericUpDownBarFdist.Value - 1;
                    }
                    ZmienZawartoscBarkodu();
                    break;
                case (int)TYPPDT.PTYPE_GRAFIKA:
                    if (numericUpDownGraphFdist.Value > numericUpDownGraphFdist.Minimum)
                    {
                        numericUpDownGraphFdist.Value = numericUpDownGraphFdist.Value - 1;
                    }
                    ZmienZawartoscGrafiki();
                    break;
                case (int)TYPPDT.PTYPE_INSTEXT:
                    if (numericUpDownInsTxtFdist.Value > numericUpDownInsTxtFdist.Minimum)
                    {
                        numericUpDownInsTxtFdist.Value = numericUpDownInsTxtFdist.Value - 1;
                    }
                    ZmienZawartoscInsText();
                    break;
            }
            return;
        }
        private void ZwiekszFdistModyfikuj()
        {
            int typPodtekstu = strText[subtextAktywny].pdtPOZ.typ_podtekstu;
            switch (typPodtekstu)
            {
                case (int)TYPPDT.PTYPE_ASCII:
                    if (numericUpDownFdist.Value < numericUpDownFdist.Maximum)
                    {
                        numericUpDownFdist.Value = numericUpDownFdist.Value + 1;
                    }
                    ZmienZawartoscTekstu();
                    break;
                case (int)TYPPDT.PTYPE_BARCODE:
                    if (numericUpDownBarFdist.Value < numericUpDownBarFdist.Maximum)
                    {
                        numericUpDownBarFdist.Value = numericUpDownBarFdist.Value + 1;
                    }
                    ZmienZawartoscBarkodu();
                    break;
                case (int)TYPPDT.PTYPE_GRAFIKA:
                    if (numericUpDownGraphFdist.Value < numericUpDownGraphFdist.Maximum)
                    {
                        numericUpDownGraphFdist.Value = numericUpDownGraphFdist.Value + 1;
                    }
                    ZmienZawartoscGrafiki();
                    break;
                case (int)TYPPDT.PTYPE_INSTEXT:
                    if (numericUpDownInsTxtFdist.Value < numericUpDownInsTxtFdist.Maximum)
                    {
                        numericUpDownInsTxtFdist.Value = numericUpDownInsTxtFdist.Value + 1;
                    }
                    ZmienZawartoscInsText();
                    break;
            }
            return;
        }
        private void ZmniejszBdistModyfikuj()
        {
            int typPodtekstu = strText[subtextAktywny].pdtPOZ.typ_podtekstu;
            switch (typPodtekstu)
            {
                case (int)TYPPDT.PTYPE_ASCII:
                    if (numericUpDownBdist.Value > numericUpDownBdist.Minimum)
                    {
                        numericUpDownBdist.Value = numericUpDownBdist.Value - 1;
                    }
                    ZmienZawartoscTekstu();
                    break;
                case (int)TYPPDT.PTYPE_BARCODE:
                    if (numericUpDownBarBdist.Value > numericUpDownBarBdist.Minimum)
                    {
                        numericUpDownBarBdist.Value = numericUpDownBarBdist.Value - 1;
                    }
                    ZmienZawartoscBarkodu();
                    break;
                case (int)TYPPDT.PTYPE_GRAFIKA:
                    if (numericUpDownGraphBdist.Value > numericUpDownGraphBdist.Minimum)
                    {
                        numericUpDownGraphBdist.Value = numericUpDownGraphBdist.Value - 1;
                    }
                    ZmienZawartoscGrafiki();
                    break;
                case (int)TYPPDT.PTYPE_INSTEXT:
                    if (numericUpDownInsTxtBdist.Value > numericUpDownInsTxtBdist.Minimum)
                    {
                        numericUpDownInsTxtBdist.Value = numericUpDownInsTxtBdist.Value - 1;
                    }
                    ZmienZawartoscInsText();
                    break;
            }
            return;
        }
        private void ZwiekszBdistModyfikuj()
        {
            int typPodtekstu = strText[subtextAktywny].pdtPOZ.typ_podtekstu;
            switch (typPodtekstu)
            {
                case (int)TYPPDT.PTYPE_ASCII:
                    if (numericUpDownBdist.Value < numericUpDownBdist.Maximum)
                    {
                        numericUpDownBdist.Value = numericUpDownBdist.Value + 1;
                    }
                    ZmienZawartoscTekstu();
                    break;
                case (int)TYPPDT.PTYPE_BARCODE:
                    if (numericUpDownBarBdist.Value < numericUpDownBarBdist.Maximum)
                    {
                        numericUpDownBarBdist.Value = numericUpDownBarBdist.Value + 1;
                    }
                    ZmienZawartoscBarkodu();
                    break;
                case (int)TYPPDT.PTYPE_GRAFIKA:
                    if (numericUpDownGraphBdist.Value < numericUpDownGraphBdist.Maximum)
                    {
                        numericUpDownGraphBdist.Value = numericUpDownGraphBdist.Value + 1;
                    }
                    ZmienZawartoscGrafiki();
                    break;
                case (int)TYPPDT.PTYPE_INSTEXT:
                    if (numericUpDownInsTxtBdist.Value < numericUpDownInsTxtBdist.Maximum)
                    {
                        numericUpDownInsTxtBdist.Value = numericUpDownInsTxtBdist.Value + 1;
                    }
                    ZmienZawartoscInsText();
                    break;
            }
            return;
        }
        /// <summary>
        /// Drops the selection of the active subtext. The move flag is cleared and the box is drawn
        /// as unselected (sky blue, no border) before the panel repaints.
        /// </summary>
        private void SkasujWyborPodtekstu()
        {
            moveSubText = false;
            textPictureBox[subtextAktywny].BackColor = Color.SkyBlue;
            textPictureBox[subtextAktywny].BorderStyle = BorderStyle.None;
            panelEdytor.Refresh();
        }
        /// <summary>
        /// Moves the active subtext to X = 0 and leaves Y unchanged, then stores the new position
        /// and redraws. The project is marked unsaved.
        /// </summary>
        private void toolStripButtonLeftAlign_Click(object sender, EventArgs e)
        {
            int border = 0;
            SkasujWyborPodtekstu();
            Point loc = textPictureBox[subtextAktywny].Location;
            loc.X = border;
            textPictureBox[subtextAktywny].Location = loc;
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            panelEdytor.Refresh();
            UstawProjektJakoNiezapisany();
        }
        private void toolStripButtonRightAlign_Click(object sender, EventArgs e)
        {
            // AutoScroll is turned off while the box is moved and turned back on before the
            // preview is redrawn.
            panelEdytor.AutoScroll = false;

            SkasujWyborPodtekstu();
            int x_before = 0, x_act = 0;
            // Finds the largest right edge (pt_x0 + pt_dx) among the other subtexts, skipping
            // those whose kind is 4. The active one is then placed one dot past it. Example: edges
            // 40 and 55 with zoom 3 give loc.X = 56 * 3 = 168, stored as pt_x0 = 56. When no edge
            // is above 0, X stays at 0.
            for (int i = 0; i < LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
            {
                if(strText[i].pdtPOZ.typ_podtekstu == 4 || subtextAktywny == i)
                {
                    continue;
                }
                x_before = strText[i].pdtPOZ.pt_x0 + strText[i].pdtPOZ.pt_dx;
                if(x_act < x_before)
                {
                    x_act = x_before;
                }
            }
            Point loc = textPictureBox[subtextAktywny].Location;
            if (x_act > 0)
            {
                loc.X = (x_act + 1) * worksheetZoom;
            }
            else
            {
                loc.X = x_act * worksheetZoom;
            }
            textPictureBox[subtextAktywny].Location = loc;
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();

            panelEdytor.AutoScroll = true;

            PodgladTekstu();
            panelEdytor.Refresh();
            UstawProjektJakoNiezapisany();
        }
        private void toolStripButtonMoveLeft_Click(object sender, EventArgs e)
        {
            panelEdytor.AutoScroll = false;

            // Snapshot of every subtext's index and position, with the active one flagged, used to
            // walk the blocks from left to right.
            SubTxtPositions[] subTxtPositions = new SubTxtPositions[strText.Length];
            for (int i = 0; i < strText.Length; i++)
            {
                subTxtPositions[i] = new SubTxtPositions
                {
                    index = i,
                    x = strText[i].pdtPOZ.pt_x0,
                    y = strText[i].pdtPOZ.pt_y0
                };
                if (i == subtextAktywny)
                {
                    subTxtPositions[i].active = 1;
                }
            }

            // LINQ OrderBy is stable, so the last sort decides the order. Entries are ordered by
            // x; at equal x the active entry comes first; remaining ties keep y order.
            subTxtPositions = subTxtPositions.OrderBy(i => i.y).ToArray().OrderByDescending(i => i.active).ToArray().OrderBy(i => i.x).ToArray();

            SkasujWyborPodtekstu();
            int x_before = 0, x_act = 0;
            // With no other block starting to the left, x_act keeps this value, the left edge of
            // the sheet.
            x_act = 0;

            // Walks the sorted entries in x order and keeps the last start position strictly left
            // of the active block. It stops at the first one at or past it. Example: others at 10
            // and 25, active at 30, gives x_act = 25. The loop reads MAX_LICZBA_PODTEKSTOW
            // entries, so strText must be at least that long.
            for (int i = 0; i < LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
            {
                int curIndex = subTxtPositions[i].index;

                if (strText[curIndex].pdtPOZ.typ_podtekstu == 4 || subtextAktywny == curIndex)
                {
                    continue;
                }

                x_before = strText[curIndex].pdtPOZ.pt_x0;
                if(x_before >= strText[subtextAktywny].pdtPOZ.pt_x0)
                {
                    break;
                }
                x_act = x_before;
            }
            Point loc = textPictureBox[subtextAktywny].Location;
            loc.X = x_act * worksheetZoom;
            textPictureBox[subtextAktywny].Location = loc;
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();

            panelEdytor.AutoScroll = true;

            PodgladTekstu();
            panelEdytor.Refresh();
            UstawProjektJakoNiezapisany();
        }
        private void toolStripButtonMoveRight_Click(object sender, EventArgs e)
        {
            panelEdytor.AutoScroll = false;

            SubTxtPositions[] subTxtPositions = new SubTxtPositions[strText.Length];
            for (int i = 0; i < strText.Length; i++)
            {
                subTxtPositions[i] = new SubTxtPositions
                {
                    index = i,
                    x = strText[i].pdtPOZ.pt_x0,
                    y = strText[i].pdtPOZ.pt_y0
                };
                if (i == subtextAktywny)
                {
                    subTxtPositions[i].active = 1;
                }
            }

            subTxtPositions = subTxtPositions.OrderBy(i => i.y).ToArray().OrderByDescending(i => i.active).ToArray().OrderBy(i => i.x).ToArray();

            SkasujWyborPodtekstu();
            int x_before = 0, x_act = 0;
            // Starts from the active block's own right edge, so the block never moves left; it
            // always ends at least one dot past where it was.
            x_act = strText[subtextAktywny].pdtPOZ.pt_x0 + strText[subtextAktywny].pdtPOZ.pt_dx;
            // Walks 50 sorted entries and raises x_act to any right edge at or beyond it. The walk
            // stops when the active block reaches down to that entry's top and that entry extends
            // below the next entry's top. Example: active x0 10, dx 20 gives a start of 30; an
            // entry ending at 45 lifts it to 45, and the block lands at 46.
            for (int i = 0; i < 50; i++)
            {
                int curIndex = subTxtPositions[i].index;

                if (strText[curIndex].pdtPOZ.typ_podtekstu == 4 || subtextAktywny == curIndex)
                {
                    continue;
                }

                x_before = strText[curIndex].pdtPOZ.pt_x0 + strText[curIndex].pdtPOZ.pt_dx;
                if (x_act <= x_before)
                {
                    x_act = x_before;

                    // The i < 49 check keeps subTxtPositions[i + 1] within the 50 entries walked.
                    if(i < 49)
                    {
                        if(strText[subtextAktywny].pdtPOZ.pt_y0 + strText[subtextAktywny].pdtPOZ.pt_dy >= strText[curIndex].pdtPOZ.pt_y0)
                        {
                            if (strText[curIndex].pdtPOZ.pt_y0 + strText[curIndex].pdtPOZ.pt_dy > strText[subTxtPositions[i + 1].index].pdtPOZ.pt_y0)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            Point loc = textPictureBox[subtextAktywny].Location;
            loc.X = (x_act + 1) * worksheetZoom;
            textPictureBox[subtextAktywny].Location = loc;
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();

            panelEdytor.AutoScroll = true;

            PodgladTekstu();
            panelEdytor.Refresh();
            UstawProjektJakoNiezapisany();
        }
        private void toolStripButtonUpAlign_Click(object sender, EventArgs e)
        {
            SkasujWyborPodtekstu();
            Point loc = textPictureBox[subtextAktywny].Location;
            // The top position comes from column 4 of the profile table row selected by profilXML,
            // scaled to pixels by the zoom.
            loc.Y =  LanleTia.profileOpis[Convert.ToInt16(profilXML), 4] * worksheetZoom;
            textPictureBox[subtextAktywny].Location = loc;
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            panelEdytor.Refresh();
            UstawProjektJakoNiezapisany();
        }
        private void toolStripButtonDownAlign_Click(object sender, EventArgs e)
        {
            SkasujWyborPodtekstu();
            Point loc = textPictureBox[subtextAktywny].Location;
            // Places the block so its bottom, in pixels, meets the panel height minus
            // deltaWorkSheet. Example: panel 300, pt_dy 20, zoom 3, delta 0 gives Y = 240, stored
            // as pt_y0 = 80.
            loc.Y = (panelEdytor.Height - strText[subtextAktywny].pdtPOZ.pt_dy * worksheetZoom) - deltaWorkSheet;
            textPictureBox[subtextAktywny].Location = loc;
            WyswietlUstawX0Y0(loc);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            panelEdytor.Refresh();
            UstawProjektJakoNiezapisany();
        }
        /// <summary>
        /// Converts a pixel location back to dots by integer division, dropping any remainder, and
        /// writes it to the active subtext. Example: (125, 61) at zoom 3 becomes (41, 20). Every
        /// move handler relies on this before the layout is recomputed.
        /// </summary>
        private void WyswietlUstawX0Y0(Point loc)
        {
            int x_point = (loc.X) / worksheetZoom;
            int y_point = (loc.Y) / worksheetZoom;
            strText[subtextAktywny].pdtPOZ.pt_x0 = (UInt16)x_point;
            strText[subtextAktywny].pdtPOZ.pt_y0 = (UInt16)y_point;
        }

        private void panelEdytor_StyleChanged(object sender, EventArgs e)
        {
            // deltaWorkSheet is DELTA_WORK_SHEET when either scrollbar is visible and 0 when
            // neither is. The panel height is then the sheet height times the zoom plus that
            // margin.
            if (panelEdytor.HorizontalScroll.Visible)
            {
                deltaWorkSheet = DELTA_WORK_SHEET;
            }
            else
            {
                deltaWorkSheet = 0;
            }
            if (panelEdytor.VerticalScroll.Visible)
            {
                if(deltaWorkSheet == 0)
                {
                    deltaWorkSheet = DELTA_WORK_SHEET;
                }
            }

            panelEdytor.Height = worksheetHeight * worksheetZoom + deltaWorkSheet;

            // When the split container is taller than the panel and the splitter was not dragged
            // by hand, the splitter is placed halfway into the spare space. Example: container
            // 500, panel 300 gives r = 200 and SplitterDistance = 400.
            int r = splitContainer1.Size.Height - panelEdytor.Height;
            if (r > 0)
            {
                if (splitterPrzesunietyRecznie == false)
                {
                    splitContainer1.SplitterDistance = panelEdytor.Height + r / 2;
                }
            }

            // A saved cross-hair state is restored here: the status flag and button are switched
            // on again, but only when the old state was on.
            if(statusCrisCrossOld == true)
            {
                statusCrisCross = true;
                toolStripButtonCrisCross.Checked = true;
                toolStripButtonCrisCross.BackColor = Color.Gainsboro;
            }

            panelEdytor.Refresh();
            panelLinijkaGorna.Refresh();
            panelLinijkaBoczna.Refresh();
            panelEdytor.VerticalScroll.Visible = false;
        }

        private void toolStripButtonTekstTool_Click(object sender, EventArgs e)
        {
            ZalaczNarzedziPodtekstu();
        }
        /// <summary>
        /// Toggles the settings panel between state 1 (hidden) and state 2 (shown). Opening is
        /// refused when the active subtext's kind is 4. Any state other than 1 closes the panel.
        /// Subtexts are re-laid out in both cases.
        /// </summary>
        private void ZalaczNarzedziPodtekstu()
        {
            if (statusToolUstawienia == 1)
            {
                if(strText[subtextAktywny].pdtPOZ.typ_podtekstu == 4)
                {
                    return;
                }
                toolStripButtonTekstTool.Checked = true;
                toolStripButtonTekstTool.BackColor = Color.PowderBlue;
                statusToolUstawienia = 2;
                panelUstawienia.Visible = true;
            }
            else
            {
                toolStripButtonTekstTool.Checked = false;
                toolStripButtonTekstTool.BackColor = Color.Gainsboro;
                statusToolUstawienia = 1;
                panelUstawienia.Visible = false;
            }
            UstawPodtekstyPoZoom();
        }
        /// <summary>
        /// Flips statusPixelRect; the button is shown checked and highlighted when the flag becomes
        /// false, and unchecked when it becomes true.
        /// </summary>
        private void toolStripButtonDotRect_Click(object sender, EventArgs e)
        {
            if (statusPixelRect == false)
            {
                toolStripButtonDotRect.Checked = false;
                toolStripButtonDotRect.BackColor = Color.Gainsboro;
                statusPixelRect = true;
            }
            else
            {
                toolStripButtonDotRect.Checked = true;
                toolStripButtonDotRect.BackColor = Color.PowderBlue;
                statusPixelRect = false;
            }
            UstawPodtekstyPoZoom();
            panelEdytor.Refresh();
        }

        /// <summary>
        /// The toolbar button and the menu item below both open a text file through
        /// WczytajPlikTekstu with the same "file" argument and no second argument.
        /// </summary>
        private void toolStripButtonIstniejacyTekst_Click(object sender, EventArgs e)
        {
            WczytajPlikTekstu("file", null);
        }

        private void pCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WczytajPlikTekstu("file", null);
        }
    }
}
