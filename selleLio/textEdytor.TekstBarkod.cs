/*
 * Handles the editor's text, barcode and file-browser controls for the active subtext
 * strText[subtextAktywny]. Text and barcode edits end in ZmienZawartoscTekstu or
 * ZmienZawartoscBarkodu. Each calls TrescPodtekstuTabPages for its subtext type, renders the
 * subtext through TextBitmap and shows it. It then marks the project unsaved unless
 * pictureBoxOnClickEvent is set, and clears that flag. Most option handlers return at once while
 * edycjaStart is false or pictureBoxOnClickEvent is true, and otherwise rebuild a sample preview
 * from column patterns of two 64-bit words each. The file browser fills a tree with ready drives
 * and expands folders into a list view when asked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using SharedClass;
using WebSocket4Net;

namespace selleLio {
    public partial class textEdytor : Form {

        #region Tekst

        /// <summary>
        /// Opens the editor that fits the subtext kind picked in comboBoxTekstSpecReg. The counter
        /// and variable-field dialogs get the current values, write them back only on OK and then
        /// mark the project unsaved; Cancel leaves the subtext untouched. The date-time dialog's
        /// result isn't read here, and an index matching no case does nothing.
        /// </summary>
        private void buttonTextRegSpecEdit_Click(object sender, EventArgs e) {
            switch (comboBoxTekstSpecReg.SelectedIndex) {
                case (int)RodzajPodtekstu.KanalSpec:
                    if (!bazaEdycjaPodtekstu()) {
                        MessageBox.Show(this, LanleTia.LangMessages["databaseLinkReferencesDeleted"], LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                case (int)RodzajPodtekstu.DataCzasUni:
                FormRSpecUnDataCzas formRSpecUnDataCzas = new FormRSpecUnDataCzas();
                    formRSpecUnDataCzas.ShowDialog(this);
                    return;
                case (int)RodzajPodtekstu.LicznikUni:
                FormRSpecLiczniki formRSpecLiczniki = new FormRSpecLiczniki(this.strText[subtextAktywny].pdtPOZ.PdtAscii.rspec_buf);
                    if (formRSpecLiczniki.ShowDialog(this) == DialogResult.OK) {
                        this.strText[subtextAktywny].pdtPOZ.PdtAscii.rspec_buf = formRSpecLiczniki.rspecBuf;
                        UstawProjektJakoNiezapisany();
                    }
                    return;
                case (int)RodzajPodtekstu.PoleZmienne:
                FormRSpecVarField frmRSpecVarField = new FormRSpecVarField(this.strText[subtextAktywny].pdtPOZ.PdtAscii.VFName, this.strText[subtextAktywny].pdtPOZ.PdtAscii.VFDefCont);
                    if (frmRSpecVarField.ShowDialog(this) == DialogResult.OK) {
                        this.strText[subtextAktywny].pdtPOZ.PdtAscii.VFName = frmRSpecVarField.VFNameLocal;
                        this.strText[subtextAktywny].pdtPOZ.PdtAscii.VFDefCont = frmRSpecVarField.VFDefContLocal;
                        UstawProjektJakoNiezapisany();
                    }
                    break;
            }
        }

        private void buttonTextZmienPdtAscii_Click(object sender, EventArgs e) => ZmienZawartoscTekstu();

        /// <summary>
        /// Rebuilds the active subtext as text and redraws it, in order: height check,
        /// TrescPodtekstuTabPages for the ASCII type, TextBitmap rendering into b, display,
        /// ZnajdzPoLewejModyfikuj, zoom layout and full preview. pictureBoxOnClickEvent acts as a
        /// one-shot flag: when set, this refresh isn't counted as an edit, and it is cleared at the
        /// end so the next change is.
        /// </summary>
        private void ZmienZawartoscTekstu() {
            // Returning here also leaves pictureBoxOnClickEvent set if it was, since only the end
            // of the method clears it.
            if (subtextAktywny == 50) return;
            ZbadajWysokoscPodtekstu((int)TYPPDT.PTYPE_ASCII);
            TrescPodtekstuTabPages((int)TYPPDT.PTYPE_ASCII);

            Bitmap b = null;
            // TextBitmap starts from a null bitmap; WyswietlZawartoscPodtekstu fills b by
            // reference and gets strText by ref as well.
            TextBitmap textBitmap = new TextBitmap(string.Empty, ref b, typDrukarki, kropkiDrukarki, fileXMLPath);
            textBitmap.WyswietlZawartoscPodtekstu(ref b, subtextAktywny, ref strText);
            WyswietlBMPZawartoscPodtekstu(subtextAktywny, b);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            if (!pictureBoxOnClickEvent) UstawProjektJakoNiezapisany();
            pictureBoxOnClickEvent = false;
        }

        private void textBoxTextValue_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter (code 13) triggers the update only while richTextBoxTxtValue holds text; other
            // keys pass through unchanged.
            if (e.KeyChar == 13 && richTextBoxTxtValue.TextLength > 0) ZmienZawartoscTekstu();
        }

        string ConvertCharToVALNOTEC(char[] UText) {
            int d, i = 0;
            byte[] bText = new byte[500];
            while (i < 499) {
                d = UText[i];
                switch (d) {
                    case 231: bText[i++] = 184; break;
                    case 199: bText[i++] = 173; break;
                    case 8364: bText[i++] = 160; break;
                    case 209: bText[i++] = 157; break;
                    case 241: bText[i++] = 158; break;
                    case 197: bText[i++] = 153; break;
                    case 229: bText[i++] = 159; break;
                    case 216: bText[i++] = 155; break;
                    case 248: bText[i++] = 156; break;
                    case 198: bText[i++] = 154; break;
                    case 230: bText[i++] = 101; break;
                    case 223: bText[i++] = 149; break;
                    case 220: bText[i++] = 148; break;
                    case 252: bText[i++] = 152; break;
                    case 196: bText[i++] = 146; break;
                    case 228: bText[i++] = 150; break;
                    case 214: bText[i++] = 147; break;
                    case 246: bText[i++] = 151; break;
                    case 260: bText[i++] = 128; break;
                    case 261: bText[i++] = 137; break;
                    case 321: bText[i++] = 131; break;
                    case 322: bText[i++] = 140; break;
                    case 377: bText[i++] = 136; break;
                    case 378: bText[i++] = 145; break;
                    case 346: bText[i++] = 134; break;
                    case 347: bText[i++] = 143; break;
                    case 211: bText[i++] = 133; break;
                    case 243: bText[i++] = 142; break;
                    case 262: bText[i++] = 129; break;
                    case 263: bText[i++] = 138; break;
                    case 379: bText[i++] = 135; break;
                    case 380: bText[i++] = 144; break;
                    case 323: bText[i++] = 132; break;
                    case 324: bText[i++] = 141; break;
                    case 1081: bText[i++] = 113; break;
                    case 1094: bText[i++] = 119; break;
                    case 1091: bText[i++] = 101; break;
                    case 1082: bText[i++] = 114; break;
                    case 1077: bText[i++] = 116; break;
                    case 1085: bText[i++] = 121; break;
                    case 1075: bText[i++] = 117; break;
                    case 1096: bText[i++] = 105; break;
                    case 1097: bText[i++] = 111; break;
                    case 1079: bText[i++] = 112; break;
                    case 1093: bText[i++] = 91; break;
                    case 1098: bText[i++] = 93; break;
                    case 1092: bText[i++] = 97; break;
                    case 1099: bText[i++] = 115; break;
                    case 1074: bText[i++] = 100; break;
                    case 1072: bText[i++] = 102; break;
                    case 1087: bText[i++] = 103; break;
                    case 1088: bText[i++] = 104; break;
                    case 1086: bText[i++] = 106; break;
                    case 1083: bText[i++] = 107; break;
                    case 1076: bText[i++] = 108; break;
                    case 1078: bText[i++] = 59; break;
                    case 1101: bText[i++] = 39; break;
                    case 1103: bText[i++] = 122; break;
                    case 1095: bText[i++] = 120; break;
                    case 1089: bText[i++] = 99; break;
                    case 1084: bText[i++] = 118; break;
                    case 1080: bText[i++] = 98; break;
                    case 1090: bText[i++] = 110; break;
                    case 1100: bText[i++] = 109; break;
                    case 1073: bText[i++] = 44; break;
                    case 1102: bText[i++] = 46; break;
                    case 1049: bText[i++] = 81; break;
                    case 1062: bText[i++] = 87; break;
                    case 1059: bText[i++] = 69; break;
                    case 1050: bText[i++] = 82; break;
                    case 1045: bText[i++] = 84; break;
                    case 1053: bText[i++] = 89; break;
                    case 1043: bText[i++] = 85; break;
                    case 1064: bText[i++] = 73; break;
                    case 1065: bText[i++] = 79; break;
                    case 1047: bText[i++] = 80; break;
                    case 1061: bText[i++] = 123; break;
                    case 1066: bText[i++] = 125; break;
                    case 1060: bText[i++] = 65; break;
                    case 1067: bText[i++] = 83; break;
                    case 1042: bText[i++] = 68; break;
                    case 1040: bText[i++] = 70; break;
                    case 1055: bText[i++] = 71; break;
                    case 1056: bText[i++] = 72; break;
                    case 1054: bText[i++] = 74; break;
                    case 1051: bText[i++] = 75; break;
                    case 1044: bText[i++] = 76; break;
                    case 1046: bText[i++] = 58; break;
                    case 1069: bText[i++] = 34; break;
                    case 1071: bText[i++] = 90; break;
                    case 1063: bText[i++] = 88; break;
                    case 1057: bText[i++] = 67; break;
                    case 1052: bText[i++] = 86; break;
                    case 1048: bText[i++] = 66; break;
                    case 1058: bText[i++] = 78; break;
                    case 1068: bText[i++] = 77; break;
                    case 1041: bText[i++] = 60; break;
                    case 1070: bText[i++] = 62; break;
                    default: if (d < 127) bText[i++] = (byte)d; else bText[i++] = 32; break;
                }
                // A zero is written after each converted byte; the next pass overwrites it.
                bText[i] = 0;
            }
            // The loop stops at 499, so index 499 always ends up zero and at most 499 bytes carry
            // converted text.
            bText[i] = 0;
            // All 500 bytes are decoded, one char per byte (code 184 gives '\u00B8'), so the string
            // also holds the trailing zero bytes as '\0' characters.
            return Encoding.GetEncoding(28591).GetString(bText, 0, bText.Length);
        }

        /// <summary>
        /// Draws the sample "ABC" with the chosen font, spacing, look and rotation into
        /// pictureBoxPreview when preview is true. The generator id starts at the first tgen64
        /// entry and is replaced by the entry whose name matches the selected font, so an unmatched
        /// name falls back to entry 0.
        /// </summary>
        private void FontPreview(bool preview) {
            if (!preview) return;
            if (comboBoxTextFontName.SelectedItem == null) return;
            PODTEKST_ASCII podtekst = new PODTEKST_ASCII();
            PODTEKST_POZYCJA obszar = new PODTEKST_POZYCJA();
            podtekst.gen = gen.tgen64[0].id;
            for (int i = 0; i < gen.tgen64.Length; i++) {
                if (comboBoxTextFontName.SelectedItem.ToString() == gen.tgen64[i].name) {
                    podtekst.gen = gen.tgen64[i].id;
                    break;
                }
            }
            int aloc = (byte)numericUpDownTextOdstęp.Value;
            // odkr packs the spacing in the high four bits and the look index in the low ones.
            // Example: spacing 3 and look 2 give (3 << 4) & 0xF0 = 0x30, then 0x30 | 2 = 0x32. A
            // spacing above 15 loses its upper bits: 17 << 4 masked with 0xF0 leaves 0x10.
            podtekst.odkr = (byte)((aloc << 4) & 0xf0);
            podtekst.odkr |= (byte)comboBoxTextWyglad.SelectedIndex;
            podtekst.rot = (byte)comboBoxTextObrot.SelectedIndex;
            string str = "ABC";
            podtekst.bufor = str.ToCharArray();
            Array.Resize(ref podtekst.bufor, str.Length + 1);
            podtekst.bufor[str.Length] = '\0';
            PdtTekst pdtTekst = new PdtTekst(typDrukarki, kropkiDrukarki, gen);
            int h = pdtTekst.ObliczWysokoscPodtekstu(podtekst);
            int dlugoscBMP = pdtTekst.ObliczDlugoscPodtekstu(podtekst, obszar);
            obszar.pt_x0 = 0;
            obszar.pt_dx = (ushort)dlugoscBMP;
            obszar.pt_y0 = 0;
            obszar.pt_dy = (ushort)h;
            // One pattern entry per bitmap column; each gets two 64-bit words, which RzadekWzor
            // sets to 0 before UtworzWzorPodtekstu draws into them.
            PTR_PDT_WZOR[] NEW_WZOR_PODTEKSTU = new PTR_PDT_WZOR[dlugoscBMP];
            for (int i2 = 0; i2 < dlugoscBMP; i2++) {
                NEW_WZOR_PODTEKSTU[i2].rzadek = new UInt64[2];
            }
            funk_uni funk_uni = new funk_uni();
            for (int i3 = 0; i3 < dlugoscBMP; i3++) {
                funk_uni.RzadekWzor(ref NEW_WZOR_PODTEKSTU[i3], 0ul);
            }
            pdtTekst.UtworzWzorPodtekstu(ref NEW_WZOR_PODTEKSTU, podtekst, obszar, false, 0);
            Bitmap bit = UtworzBMPRzadkowPodtekstu(h, dlugoscBMP, NEW_WZOR_PODTEKSTU);
            pictureBoxPreview.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxPreview.Image = bit;
        }

        /// <summary>
        /// Turns the column patterns into a Bitmap of dlugoscBMP by wysokoscBMP pixels. For each
        /// column the mask is reset with RzadekUstawBitMsb, and after each row RzadekRight moves it
        /// one place right. Row 0 thus tests the bit RzadekUstawBitMsb sets, and each further row
        /// tests the next one. A set bit gives a black pixel, a clear one white. Both sizes must be
        /// above zero, since the Bitmap constructor throws ArgumentException otherwise.
        /// </summary>
        private Bitmap UtworzBMPRzadkowPodtekstu(int wysokoscBMP, int dlugoscBMP, PTR_PDT_WZOR[] NEW_WZOR_PODTEKSTU) {
            funk_uni funk_uni = new funk_uni();
            PTR_PDT_WZOR MASKA_START_MSB = new PTR_PDT_WZOR { rzadek = new UInt64[2] };
            PTR_PDT_WZOR MASKA = new PTR_PDT_WZOR { rzadek = new UInt64[2] };
            PTR_PDT_WZOR MASKA_R1 = new PTR_PDT_WZOR { rzadek = new UInt64[2] };
            Bitmap bit = new Bitmap(dlugoscBMP, wysokoscBMP);
            for (int x = 0; x < dlugoscBMP; x++) {
                funk_uni.RzadekUstawBitMsb(ref MASKA_START_MSB);
                for (int y = 0; y < wysokoscBMP; y++) {
                    if (funk_uni.RzadekSprawdzMaska(ref NEW_WZOR_PODTEKSTU[x], ref MASKA_START_MSB)) bit.SetPixel(x, y, Color.Black);
                    else bit.SetPixel(x, y, Color.White);
                    funk_uni.RzadekWzor(ref MASKA, 0);
                    funk_uni.RzadekOr(ref MASKA_START_MSB, ref MASKA_R1);
                    funk_uni.RzadekNot(ref MASKA, ref MASKA);
                    funk_uni.RzadekRight(ref MASKA_START_MSB, 1);
                    funk_uni.RzadekAnd(ref MASKA_START_MSB, ref MASKA);
                }
            }
            return bit;
        }

        /// <summary>
        /// Scales img along its longer side while keeping the aspect ratio: wider images take
        /// pictureBox.Width, others (square ones included) take pictureBox.Height. Example: a 200
        /// by 50 image in a 100-wide box gives scale 25 and a 100 by 25 result. The result is also
        /// set as pictureBoxPreview's image, whatever box is passed in.
        /// </summary>
        Bitmap ResizeBitmap(PictureBox pictureBox, Bitmap img) {
            int newWidth = 0, newHeight = 0;
            double scale;
            if (img.Width > img.Height) {
                scale = (double)img.Height / (double)img.Width * 100;
                newWidth = pictureBox.Width;
                newHeight = (int)(newWidth / 100d * scale);
            }
            else {
                scale = (double)img.Width / (double)img.Height * 100;
                newHeight = pictureBox.Height;
                newWidth = (int)(newHeight / 100d * scale);
            }
            Bitmap bmp = new Bitmap(newWidth, newHeight);
            using (Graphics gr = Graphics.FromImage(bmp)) gr.DrawImage(img, 0, 0, newWidth, newHeight);
            pictureBoxPreview.Image = bmp;
            return bmp;
        }

        #endregion

        #region Barkod

        /// <summary>
        /// Re-renders the active subtext as a barcode. When its buffer isn't empty, a 0 from
        /// SprawdzBarZnaki paints the content box tomato and stops before rendering, so rejected
        /// content is never drawn. Otherwise the box goes back to SeaShell, and labelBarZakres is
        /// shown when SprawdzIPoliczDlugosc returns 0. An empty buffer skips both checks and
        /// renders directly.
        /// </summary>
        private void ZmienZawartoscBarkodu() {
            TrescPodtekstuTabPages((int)TYPPDT.PTYPE_BARCODE);
            PdtBarcode pdtBarcode = new PdtBarcode(typDrukarki, kropkiDrukarki, gen);
            if (strText[subtextAktywny].pdtPOZ.PdtBar.bufor[0] != 0) {
                if (pdtBarcode.SprawdzBarZnaki(strText[subtextAktywny].pdtPOZ.PdtBar) == 0) {
                    textBoxBarZawartosc.Invoke((EventHandler)(delegate { textBoxBarZawartosc.BackColor = Color.Tomato; }));
                    // This early return skips the end of the method, so pictureBoxOnClickEvent
                    // stays as it was and the project isn't marked unsaved.
                    return;
                }
                textBoxBarZawartosc.Invoke((EventHandler)(delegate { textBoxBarZawartosc.BackColor = Color.SeaShell; }));
                //sprawdz zawartość na podstawie typ kodu i zmien kolor kontrolki
                if (pdtBarcode.SprawdzIPoliczDlugosc(strText[subtextAktywny].pdtPOZ.PdtBar) == 0 && strText[subtextAktywny].pdtPOZ.PdtBar.bufor[0] != 0)
                    labelBarZakres.Invoke((EventHandler)(delegate { labelBarZakres.Visible = true; }));
                else labelBarZakres.Invoke((EventHandler)(delegate { labelBarZakres.Visible = false; }));
            }

            Bitmap b = null;
            TextBitmap textBitmap = new TextBitmap(string.Empty, ref b, typDrukarki, kropkiDrukarki, fileXMLPath);
            textBitmap.WyswietlZawartoscPodtekstu(ref b, subtextAktywny, ref strText);
            WyswietlBMPZawartoscPodtekstu(subtextAktywny, b);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            if (!pictureBoxOnClickEvent) UstawProjektJakoNiezapisany();
            pictureBoxOnClickEvent = false;
        }

        private void buttonBarZmienTekst_Click(object sender, EventArgs e) => ZmienZawartoscBarkodu();

        private void textBoxBarZawartosc_KeyPress(object sender, KeyPressEventArgs e) {
            // As for the text box: only Enter updates here, since the key press comes before the
            // box holds the typed character.
            if (e.KeyChar == 13 && textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        /// <summary>
        /// Checks the content while typing but doesn't render. It copies the box text, with a
        /// trailing '\0', into strTextAktywny taken from strText[subtextAktywny]. It then runs the
        /// same two checks as ZmienZawartoscBarkodu to set the box color and labelBarZakres.
        /// Rendering waits for Enter or the button. An empty box returns early, so clearing it
        /// keeps the last color.
        /// </summary>
        private void textBoxBarZawartosc_TextChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            if (blokadaTab) return;
            if (textBoxBarZawartosc.TextLength > 0) {
                PdtBarcode pdtBarcode = new PdtBarcode(typDrukarki, kropkiDrukarki, gen);
                STRUKTURA_TEKSTU strTextAktywny = new STRUKTURA_TEKSTU();
                strTextAktywny = strText[subtextAktywny];
                strTextAktywny.pdtPOZ.PdtBar.bufor = textBoxBarZawartosc.Text.ToCharArray();
                int len = strTextAktywny.pdtPOZ.PdtBar.bufor.Length;
                Array.Resize(ref strTextAktywny.pdtPOZ.PdtBar.bufor, len + 1);
                strTextAktywny.pdtPOZ.PdtBar.bufor[len] = '\0';
                if (strTextAktywny.pdtPOZ.PdtBar.bufor[0] != 0) {
                    if (pdtBarcode.SprawdzBarZnaki(strTextAktywny.pdtPOZ.PdtBar) == 0) {
                        textBoxBarZawartosc.Invoke((EventHandler)(delegate { textBoxBarZawartosc.BackColor = Color.Tomato; }));
                        return;
                    }
                    textBoxBarZawartosc.Invoke((EventHandler)(delegate { textBoxBarZawartosc.BackColor = Color.SeaShell; }));
                    //sprawdz zawartość na podstawie typ kodu i zmien kolor kontrolki
                    if (pdtBarcode.SprawdzIPoliczDlugosc(strTextAktywny.pdtPOZ.PdtBar) == 0 && strTextAktywny.pdtPOZ.PdtBar.bufor[0] != 0)
                        labelBarZakres.Invoke((EventHandler)(delegate { labelBarZakres.Visible = true; }));
                    else
                        labelBarZakres.Invoke((EventHandler)(delegate { labelBarZakres.Visible = false; }));
                }
            }
        }

        private void comboBoxBarCodeName_SelectedIndexChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            if (strText[subtextAktywny].pdtPOZ.PdtBar == null) return;
            // Combo index N stores gen 224 + N, so indexes 5 and 6 are gen 229 and 230. Their
            // height is raised to at least LanleTia.BarcodeHeightMin.
            if (comboBoxBarCodeName.SelectedIndex == 5 || comboBoxBarCodeName.SelectedIndex == 6) {
                if (strText[subtextAktywny].pdtPOZ.PdtBar.wys < LanleTia.BarcodeHeightMin) strText[subtextAktywny].pdtPOZ.PdtBar.wys = LanleTia.BarcodeHeightMin;
            }
            // Picking a code type resets the error color and range label, and stores the new gen
            // before the preview and re-render so both use it.
            textBoxBarZawartosc.Invoke((EventHandler)(delegate { textBoxBarZawartosc.BackColor = Color.SeaShell; }));
            labelBarZakres.Visible = false;
            strText[subtextAktywny].pdtPOZ.PdtBar.gen = (byte)(comboBoxBarCodeName.SelectedIndex + 224);
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        private void numericUpDownBarFdist_ValueChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            // The panel width follows the gap value, and the subtext is re-rendered even when the
            // content box is empty, as in the back-gap handler below.
            panelBarFdist.Width = Convert.ToInt16(numericUpDownBarFdist.Value);
            ZmienZawartoscBarkodu();
        }

        private void numericUpDownBarBdist_ValueChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            panelBarBdist.Width = Convert.ToInt16(numericUpDownBarBdist.Value);
            ZmienZawartoscBarkodu();
        }

        private void numericUpDownBarWysokosc_ValueChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        private void numericUpDownBarCzcionka_ValueChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        private void numericUpDownBarKrotnosc_ValueChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            int val = Convert.ToInt16(numericUpDownBarKrotnosc.Value);
            // Korekcja's maximum is one less than the multiplicity, held between 0 and 3: 1 gives
            // 0, 2 gives 1, 3 gives 2, and 4 or more give 3. Lowering Maximum also pulls a larger
            // current Korekcja value down to it, keeping it within the two bits BarkodePreview
            // packs for it.
            if (val > 3) numericUpDownBarKorekcja.Maximum = 3;
            else if (val > 2) numericUpDownBarKorekcja.Maximum = 2;
            else if (val > 1) numericUpDownBarKorekcja.Maximum = 1;
            else numericUpDownBarKorekcja.Maximum = 0;
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        private void numericUpDownBarRozmiar_ValueChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        /// <summary>
        /// This handler and the spacing one below have no edycjaStart or pictureBoxOnClickEvent
        /// guard, so they also run while edycjaStart is false.
        /// </summary>
        private void comboBoxBarFont_SelectedIndexChanged(object sender, EventArgs e) {
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        private void comboBoxBarOdstep_SelectedIndexChanged(object sender, EventArgs e) {
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        private void checkBoxPodpis_CheckedChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        private void checkBoxInversja_CheckedChanged(object sender, EventArgs e) {
            if (!edycjaStart || pictureBoxOnClickEvent) return;
            BarkodePreview(previewBarcode);
            if (textBoxBarZawartosc.TextLength > 0) ZmienZawartoscBarkodu();
        }

        /// <summary>
        /// Draws the sample "0123456789" with the current barcode options into pictureBoxBarPreview
        /// when preview is true, then clears pictureBoxOnClickEvent.
        /// </summary>
        private void BarkodePreview(bool preview) {
            if (!preview) return;
            PODTEKST_BAR podtekst = new PODTEKST_BAR();
            PODTEKST_POZYCJA obszar = new PODTEKST_POZYCJA();
            podtekst.gen = (byte)(comboBoxBarCodeName.SelectedIndex + 224);
            if (podtekst.gen == 229 || podtekst.gen == 230) {
                // Raising the height control to 7 fires numericUpDownBarWysokosc_ValueChanged,
                // which can call this method again with the raised value before this call goes on.
                if (numericUpDownBarWysokosc.Value < 7) numericUpDownBarWysokosc.Value = 7;
            }
            podtekst.wys = (ushort)numericUpDownBarWysokosc.Value;

            int aloc = (byte)numericUpDownBarKorekcja.Value;
            // mult packs the correction in bits 6 and 7, the checkBoxPodpis flag 0x10, the
            // checkBoxInversja flag 0x20 and the multiplicity in the low four bits. Example:
            // correction 2, multiplicity 3, Podpis on, Inversja off give 0x80 | 3 = 0x83, then
            // 0x83 | 0x10 = 0x93.
            podtekst.mult = (byte)(((byte)aloc << 6) & 0xc0);
            aloc = (byte)numericUpDownBarKrotnosc.Value;
            // A multiplicity of 16 doesn't fit the four low bits and is stored as 0.
            if (aloc == 16) aloc = 0;
            podtekst.mult |= (byte)aloc;
            if (checkBoxPodpis.Checked) podtekst.mult |= (byte)(0x10);
            else podtekst.mult &= (byte)(~0x10 & 0xff);
            if (checkBoxInversja.Checked) podtekst.mult |= (byte)(0x20);
            else podtekst.mult &= (byte)(~0x20 & 0xff);
            podtekst.fdist = (ushort)numericUpDownBarFdist.Value;
            podtekst.bdist = (ushort)numericUpDownBarBdist.Value;
            // Bit 0x80 stays clear only for a Czcionka value of 7; bit 0x40 stays clear only for
            // an Odstep value of 1.
            if (numericUpDownBarCzcionka.Value == 7) podtekst.pafal &= (byte)(~0x80 & 0xff);
            else podtekst.pafal |= (byte)(0x80);
            if (numericUpDownBarOdstep.Value == 1) podtekst.pafal &= (byte)(~0x50 & 0xff);
            else podtekst.pafal |= (byte)(0x40);
            string str = "0123456789";
            podtekst.bufor = str.ToCharArray();
            Array.Resize(ref podtekst.bufor, str.Length + 1);
            podtekst.bufor[str.Length] = '\0';
            PdtBarcode pdtBarcode = new PdtBarcode(typDrukarki, kropkiDrukarki, gen);
            int h = podtekst.wys;
            // ObliczDlugoscPodtekstu gets a 1000-entry array. Afterwards the array is replaced by
            // one entry per column, each with two zeroed 64-bit words, before UtworzWzorPodtekstu
            // draws into it.
            PTR_PDT_WZOR[] NEW_WZOR_PODTEKSTU = new PTR_PDT_WZOR[1000];
            int dlugoscBMP = pdtBarcode.ObliczDlugoscPodtekstu(ref NEW_WZOR_PODTEKSTU, podtekst, obszar);
            obszar.pt_x0 = 0;
            obszar.pt_dx = (ushort)dlugoscBMP;
            obszar.pt_y0 = 0;
            obszar.pt_dy = (ushort)h;
            NEW_WZOR_PODTEKSTU = new PTR_PDT_WZOR[dlugoscBMP];
            for (int i = 0; i < dlugoscBMP; i++) {
                NEW_WZOR_PODTEKSTU[i].rzadek = new UInt64[2];
            }
            funk_uni funk_uni = new funk_uni();
            for (int i = 0; i < dlugoscBMP; i++) {
                funk_uni.RzadekWzor(ref NEW_WZOR_PODTEKSTU[i], 0ul);
            }
            pdtBarcode.UtworzWzorPodtekstu(ref NEW_WZOR_PODTEKSTU, podtekst, obszar);
            Bitmap bit = UtworzBMPRzadkowPodtekstu(h, dlugoscBMP, NEW_WZOR_PODTEKSTU);
            pictureBoxBarPreview.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxBarPreview.Image = bit;
            pictureBoxOnClickEvent = false;
        }
        #endregion

        #region wybór pliku
        /// <summary>
        /// Rebuilds the drive tree: a root labelled with the localized "pc" text and a child for
        /// each ready drive, skipping drives that aren't ready. Image indexes follow the drive
        /// type: removable 5, fixed 6, CD 7, network 8, and any other 2, with 3 when selected. The
        /// list view is cleared and the root expanded.
        /// </summary>
        private void PopulateDriveListRestore() {
            Cursor = Cursors.WaitCursor;
            treeViewInsText.Nodes.Clear();
            TreeNode nodeRoot = new TreeNode(LanleTia.LangMessages["pc"], 0, 0);
            treeViewInsText.Nodes.Add(nodeRoot);
            TreeNode nodeCurrent;
            TreeNodeCollection nodeCurrentCollection = nodeRoot.Nodes;
            DriveInfo[] driveInfo = DriveInfo.GetDrives();
            int iImage = 0;
            int iSelectedImage = 0;
            foreach (DriveInfo drive in driveInfo) {
                if (drive.IsReady == true) {
                    switch (drive.DriveType) {
                        case DriveType.Removable: iImage = 5; iSelectedImage = 5; break;
                        case DriveType.Fixed: iImage = 6; iSelectedImage = 6; break;
                        case DriveType.CDRom: iImage = 7; iSelectedImage = 7; break;
                        case DriveType.Network: iImage = 8; iSelectedImage = 8; break;
                        default: iImage = 2; iSelectedImage = 3; break;
                    }
                    nodeCurrent = new TreeNode(drive.Name.ToString(), iImage, iSelectedImage);
                    nodeCurrentCollection.Add(nodeCurrent);
                }
            }
            InitListViewRestore();
            nodeRoot.Expand();
            Cursor = Cursors.Default;
        }
        protected void InitListViewRestore() {
            listViewInsText.Clear();
        }
        /// <summary>
        /// Fills the list view and adds child folders for nodeCurrent, skipping nodes with
        /// SelectedImageIndex 0 such as the root. A node whose path is the localized
        /// loadParamsBlockFromComputer text plus the current printer type name lists tekst_items
        /// instead. Other nodes map through getFullPath to a folder. A missing folder shows a
        /// message and stops. Otherwise PopulateFiles lists the folder's files, and each subfolder
        /// becomes a child node with images 2 and 3.
        /// </summary>
        protected void PopulateDirectory(TreeNode nodeCurrent, TreeNodeCollection nodeCurrentCollection) {
            TreeNode nodeLocal;
            int iImage = 2;
            int iSelectedImage = 3;
            if (nodeCurrent.SelectedImageIndex != 0) {
                // IO, access and any other errors each end in a message box rather than reaching
                // the caller; the general catch comes last so the specific ones match first.
                try {
                    if (nodeCurrent.FullPath == LanleTia.LangMessages["loadParamsBlockFromComputer"] + "\\" + LanleTia.nazwy_typow_drukarek[existTypDrukarkiLoc]) {
                        listViewInsText.Clear();
                        foreach (string ele in tekst_items) listViewInsText.Items.Add(ele);
                    }
                    else {
                        if (!Directory.Exists(getFullPath(nodeCurrent.FullPath))) {
                            MessageBox.Show(LanleTia.LangMessages["directoryOrPath"] + " " + nodeCurrent.ToString() + " " + LanleTia.LangMessages["directoryOrPath"]);
                            return;
                        }
                        listViewInsText.Clear();
                        PopulateFiles(nodeCurrent);
                        string[] subdirectoryEntries = Directory.GetDirectories(getFullPath(nodeCurrent.FullPath));
                        foreach (string path in subdirectoryEntries) {
                            nodeLocal = new TreeNode(GetPathName(path).ToString(), iImage, iSelectedImage);
                            nodeCurrentCollection.Add(nodeLocal);
                        }
                    }
                }
                catch (IOException) {
                    MessageBox.Show("Error: Drive not ready or directory does not exist.");
                }
                catch (UnauthorizedAccessException) {
                    MessageBox.Show("Error: Drive or directory access denided.");
                }
                catch (Exception ex) {
                    MessageBox.Show("Error: " + ex);
                }
            }
        }

        /// <summary>
        /// Returns the last segment after '\' or '/'. Example: "C:\data\logs" gives "logs".
        /// </summary>
        protected string GetPathName(string stringPath) {
            // A trailing separator yields an empty last segment, so "C:\" gives an empty string; a
            // path without separators comes back whole.
            string[] strArray = stringPath.Split('\\', '/');
            return strArray[strArray.Length - 1];
        }
        #endregion
    }
}
