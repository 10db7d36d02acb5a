/*
 * Handles the graphic-subtext controls, cut, copy, paste and delete of subtexts, a five-step undo
 * and redo store, profile switching, form closing and loading of the language file for the
 * textEdytor form. Subtexts live in the strText array and are addressed by subtextAktywny, and a
 * slot whose typ_podtekstu is 4 counts as free: delete marks a slot that way, while paste, undo
 * and redo pick the first such slot as active. Graphic dots move between the targetBMP bitmap and
 * a column-packed byte array: ZmienZawartoscGrafiki packs them and UtworzBMPPdtGraf unpacks the
 * same layout. Undo and redo each keep a counter and up to five full copies of strText, and
 * reading an undo snapshot first records the current state on the redo side. Changes other than
 * copy end with a redraw through ZnajdzPoLewejModyfikuj, UstawPodtekstyPoZoom and PodgladTekstu,
 * and with UstawProjektJakoNiezapisany.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using SharedClass;
using WebSocket4Net;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        /// <summary>
        /// When true, textEdytor_FormClosing closes myWebSocket as the form shuts.
        /// </summary>
        private bool myWebSocketOpened = false;

        /// <summary>
        /// Index into strText and textPictureBox of the subtext that graphic edits, cut, copy and
        /// delete act on; delete, paste, undo and redo move it to another slot.
        /// </summary>
        private int subtextAktywny;

        /// <summary>
        /// Holds the answer to the save-in-printer question asked on closing in work modes 0 and 1;
        /// in other modes FormClosing leaves it unchanged.
        /// </summary>
        public bool wynikEditor = false;

        /// <summary>
        /// While true, the size and distance handlers return at once and ZmienZawartoscGrafiki does
        /// not mark the project unsaved; ZmienZawartoscGrafiki sets it back to false when it ends.
        /// </summary>
        private bool pictureBoxOnClickEvent;

        /// <summary>
        /// Number of undo snapshots held, from 0 to 5; snapshot n sits in strTextUndo_n, so undo
        /// reads the newest one first.
        /// </summary>
        private int liczUndo;

        /// <summary>
        /// Applies both the width and the height fields, not only the height. With a graphic
        /// present, targetBMP is resized to the new size. The editor box is drawn at four screen
        /// pixels per dot, so 16 x 8 dots give a 64 x 32 box. Nothing happens before editing starts
        /// or while pictureBoxOnClickEvent is set.
        /// </summary>
        private void numericUpDownGraphHeight_ValueChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || pictureBoxOnClickEvent)
            {
                return;
            }

            if (grafikaReady || grafikaReadyExist)
            {
                Bitmap staraGrafika = targetBMP;
                targetBMP = ResizeBitmap(targetBMP, (int)numericUpDownGraphWidth.Value, (int)numericUpDownGraphHeight.Value, targetBMP.Width, targetBMP.Height);
                // The old bitmap is disposed only after ResizeBitmap has read it and the
                // replacement is stored in targetBMP.
                staraGrafika.Dispose();
            }

            grafikaEditorHeight = (int)numericUpDownGraphHeight.Value;
            grafikaEditorWidth = (int)numericUpDownGraphWidth.Value;
            pictureBoxGraph.Height = grafikaEditorHeight * 4;
            pictureBoxGraph.Width = grafikaEditorWidth * 4;
            if (grafikaReady || grafikaReadyExist)
            {
                if (!pictureBoxOnClickEvent)
                {
                    // Both panels are repainted at the new size before ZmienZawartoscGrafiki
                    // repacks the resized bitmap into the subtext.
                    PanelGrafPreviewPaint();
                    PanelEditorGrfPaint();
                    ZmienZawartoscGrafiki();
                }
            }
        }

        /// <summary>
        /// Repacks the current bitmap into the active subtext when the user asks for it.
        /// </summary>
        private void buttonGraphZmienTekst_Click(object sender, EventArgs e)
        {
            ZmienZawartoscGrafiki();
        }

        /// <summary>
        /// Unpacks a byte array into bmp, reading the bytes from the last to the first. Each byte
        /// fills pixels from its lowest bit up, starting at the bottom right and moving up the
        /// column, then going on to the column on its left. Set bits become black and clear bits
        /// white. The layout matches what ZmienZawartoscGrafiki writes.
        /// </summary>
        private void UtworzBMPPdtGraf(ref Bitmap bmp, byte[] bmpDana)
        {
            int y = bmp.Height - 1;
            int x = bmp.Width - 1;
            int indeksBajtu = bmpDana.Length - 1;
            for (int i = 0; i < bmpDana.Length; i++)
            {
                // Once every column is filled, any bytes left over are ignored.
                if (x < 0 || y < 0)
                {
                    break;
                }

                byte bajt = bmpDana[indeksBajtu];
                byte maska = 1;
                for (int j = 0; j < 8; j++)
                {
                    if ((bajt & maska) > 0)
                    {
                        bmp.SetPixel(x, y, Color.Black);
                    }
                    else
                    {
                        bmp.SetPixel(x, y, Color.White);
                    }

                    maska <<= 1;
                    if (y > 0)
                    {
                        y--;
                        continue;
                    }

                    // When a column is full, the bits left in this byte are skipped and the next
                    // byte starts at the bottom of the column to the left. For height 12, the last
                    // byte fills rows 11 to 4 and the byte before it fills rows 3 to 0 from its
                    // four low bits.
                    y = bmp.Height - 1;
                    x--;
                    break;
                }

                indeksBajtu--;
            }
        }

        /// <summary>
        /// Packs targetBMP into bytes column by column, from left to right, and stores them as the
        /// active subtext's graphic. It then renders that subtext again through TextBitmap, updates
        /// its picture box and the layout, and refreshes the preview. UtworzBMPPdtGraf reverses the
        /// packing.
        /// </summary>
        private void ZmienZawartoscGrafiki()
        {
            int bajtKolumny = 0;
            int bit = 0;
            int pozycja = 0;
            // The number of bytes per column is rounded up. Height 10 gives 2 bytes, so a bitmap 3
            // dots wide packs into 6 bytes.
            int bajtowNaKolumne = targetBMP.Height / 8;
            if (targetBMP.Height % 8 > 0)
            {
                bajtowNaKolumne++;
            }

            byte[] dane = new byte[targetBMP.Width * bajtowNaKolumne];
            byte[] kolumna = new byte[bajtowNaKolumne];
            for (int i = 0; i < targetBMP.Width; i++)
            {
                for (int j = 0; j < bajtowNaKolumne; j++)
                {
                    kolumna[j] = 0;
                }

                for (int k = 0; k < targetBMP.Height; k++)
                {
                    // Bits run from the bottom row upwards: bit 0 of kolumna[0] is the bottom
                    // pixel.
                    int y = targetBMP.Height - 1 - k;
                    Color pixel = targetBMP.GetPixel(i, y);
                    byte maska = 1;
                    // Only opaque pure white clears a bit. Any other colour, including a
                    // transparent pixel, sets it.
                    if (pixel.A == byte.MaxValue && pixel.B == byte.MaxValue && pixel.G == byte.MaxValue && pixel.R == byte.MaxValue)
                    {
                        maska <<= bit;
                        maska ^= 255;
                        kolumna[bajtKolumny] &= maska;
                    }
                    else
                    {
                        maska <<= bit;
                        kolumna[bajtKolumny] |= maska;
                    }

                    bit++;
                    // After eight rows the next byte of the column is filled, so kolumna[0] holds
                    // the lowest eight rows.
                    if (bit >= 8)
                    {
                        bit = 0;
                        bajtKolumny++;
                        if (bajtKolumny < bajtowNaKolumne - 1)
                        {
                            kolumna[bajtKolumny] = 0;
                        }
                    }
                }

                bit = 0;
                bajtKolumny = 0;
                // The column bytes are written top byte first, so the byte with the bottom rows
                // closes each column's group. UtworzBMPPdtGraf reads from the end of the array and
                // depends on this order.
                for (int l = 0; l < bajtowNaKolumne; l++)
                {
                    dane[pozycja++] = kolumna[bajtowNaKolumne - 1 - l];
                }
            }

            // The packed dots replace the graphic data of the active subtext before it is rendered
            // again from strText.
            strText[subtextAktywny].pdtPOZ.PdtGraf.bmp = dane;
            TrescPodtekstuTabPages((int)TYPPDT.PTYPE_GRAFIKA);
            Bitmap bmp = null;
            new TextBitmap("", ref bmp, typDrukarki, kropkiDrukarki, fileXMLPath, default(PODTEKST_POZYCJA), null, null).WyswietlZawartoscPodtekstu(ref bmp, subtextAktywny, ref strText, null, null);
            WyswietlBMPZawartoscPodtekstu(subtextAktywny, bmp);
            UstawPodtekstyPoZoom();
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            PodgladTekstu();
            if (!pictureBoxOnClickEvent)
            {
                UstawProjektJakoNiezapisany();
            }

            // The flag is cleared here, so later changes to the controls act normally again.
            pictureBoxOnClickEvent = false;
        }

        /// <summary>
        /// Shows the front-distance value as a panel width in pixels and, with a graphic present,
        /// repacks it into the subtext.
        /// </summary>
        private void numericUpDownGraphFdist_ValueChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || pictureBoxOnClickEvent)
            {
                return;
            }

            panelGrFdist.Width = Convert.ToInt16(numericUpDownGraphFdist.Value);
            if ((grafikaReady || grafikaReadyExist) && !pictureBoxOnClickEvent)
            {
                ZmienZawartoscGrafiki();
            }
        }

        /// <summary>
        /// Shows the back-distance value as a panel width in pixels and, with a graphic present,
        /// repacks it into the subtext.
        /// </summary>
        private void numericUpDownGraphBdist_ValueChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || pictureBoxOnClickEvent)
            {
                return;
            }

            panelGrBdist.Width = Convert.ToInt16(numericUpDownGraphBdist.Value);
            if ((grafikaReady || grafikaReadyExist) && !pictureBoxOnClickEvent)
            {
                ZmienZawartoscGrafiki();
            }
        }

        /// <summary>
        /// Saves the settings first, then asks questions that depend on trybPracyLoc. Closing is
        /// never cancelled here, whatever the answers are.
        /// </summary>
        private void textEdytor_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
            if (trybPracyLoc == 0 || trybPracyLoc == 1)
            {
                // In modes 0 and 1 the answer is only stored in wynikEditor; nothing is written
                // here.
                if (MessageBox.Show(LanleTia.LangMessages["saveTextInPrinterMsg"], LanleTia.LangMessages["question"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    wynikEditor = true;
                }
                else
                {
                    wynikEditor = false;
                }
            }

            // In mode 2 the file is saved only for an edit session with unsaved changes and a Yes
            // answer.
            if (trybPracyLoc == 2 && edycjaStart && !edycjaZapisana)
            {
                if (MessageBox.Show(LanleTia.LangMessages["saveChangesMsg"], LanleTia.LangMessages["question"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ZapiszPlikTekstu(0);
                }
            }

            if (myWebSocketOpened)
            {
                myWebSocket.Close();
            }
        }

        /// <summary>
        /// Switches the print profile whose number is in the menu item's Tag, after the user
        /// confirms. If the new height is smaller, subtexts that do not fit are checked and
        /// adapted. Every subtext is then moved vertically to fit the new profile, and editing
        /// starts again.
        /// </summary>
        private void ZmienProfilMenu_Click(object sender, EventArgs e)
        {
            int nowyProfil = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
            // Picking the profile already in use does nothing.
            if (!(profilXML != nowyProfil.ToString()))
            {
                return;
            }

            if (MessageBox.Show(LanleTia.LangMessages["doYouWantToChangeProfileMsg"], LanleTia.LangMessages["question"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The old height is read through the profile number kept in the status label's
                // Tag. Column 1 of profileOpis gives the height that is compared against pt_dy.
                int staraWysokosc = LanleTia.profileOpis[int.Parse(toolStripStatusProfilLabel.Tag.ToString()), 1];
                profilFontHeight = LanleTia.profileOpis[nowyProfil, 1];
                // A graphic or inserted text taller than the new height cancels the whole change
                // before any subtext is altered.
                if (profilFontHeight < staraWysokosc)
                {
                    for (int i = 0; i < LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
                    {
                        if (strText[i].pdtPOZ.typ_podtekstu == (byte)TYPPDT.PTYPE_GRAFIKA || strText[i].pdtPOZ.typ_podtekstu == (byte)TYPPDT.PTYPE_INSTEXT)
                        {
                            if (strText[i].pdtPOZ.pt_dy <= profilFontHeight)
                            {
                                continue;
                            }

                            // The height of the kept profile comes back.
                            profilFontHeight = staraWysokosc;
                            MessageBox.Show(LanleTia.LangMessages["changeProfileImpossible"], LanleTia.LangMessages["error"], MessageBoxButtons.OK);
                            return;
                        }
                    }

                    // Each subtext still taller than the new height is adapted. ASCII text gets
                    // the profile's default generator, a barcode takes the new height, and the
                    // subtext is then rendered again.
                    byte id = PobierzDomyslnyGeneratorDlaProfilu(nowyProfil);
                    string nazwaFontu = "";
                    for (int j = 0; j < LanleTia.MAX_LICZBA_PODTEKSTOW; j++)
                    {
                        if (strText[j].pdtPOZ.pt_dy <= profilFontHeight)
                        {
                            continue;
                        }

                        switch (strText[j].pdtPOZ.typ_podtekstu)
                        {
                            case (byte)TYPPDT.PTYPE_ASCII:
                                strText[j].pdtPOZ.PdtAscii.gen = id;
                                if (subtextAktywny == j)
                                {
                                    // For the active subtext the font box follows: the generator's
                                    // name is looked up by id in gen.tgen64 and the matching entry
                                    // is selected. If no entry matches, the selection stays as it
                                    // was.
                                    for (int k = 0; k < gen.tgen64.Length; k++)
                                    {
                                        if (gen.tgen64[k].id == id)
                                        {
                                            nazwaFontu = gen.tgen64[k].name;
                                            break;
                                        }
                                    }

                                    for (int l = 0; l < comboBoxTextFontName.Items.Count; l++)
                                    {
                                        if (comboBoxTextFontName.Items[l].ToString() == nazwaFontu)
                                        {
                                            comboBoxTextFontName.SelectedIndex = l;
                                            break;
                                        }
                                    }
                                }

                                break;
                            case (byte)TYPPDT.PTYPE_BARCODE:
                                strText[j].pdtPOZ.PdtBar.wys = ushort.Parse(profilFontHeight.ToString());
                                break;
                        }

                        Bitmap bitmap = null;
                        new TextBitmap("", ref bitmap, typDrukarki, kropkiDrukarki, fileXMLPath, default(PODTEKST_POZYCJA), null, null).WyswietlZawartoscPodtekstu(ref bitmap, j, ref strText, null, null);
                        WyswietlBMPZawartoscPodtekstu(j, bitmap);
                    }
                }

                // A subtext whose bottom edge would pass the new height moves to row 0, and then
                // up to the profile's minimum row from column 4. With height 16, y0 10, dy 8 and a
                // minimum of 2, it ends at y0 2.
                for (int m = 0; m < LanleTia.MAX_LICZBA_PODTEKSTOW; m++)
                {
                    if (strText[m].pdtPOZ.pt_y0 + strText[m].pdtPOZ.pt_dy > profilFontHeight)
                    {
                        strText[m].pdtPOZ.pt_y0 = 0;
                    }

                    if (strText[m].pdtPOZ.pt_y0 < LanleTia.profileOpis[nowyProfil, 4])
                    {
                        strText[m].pdtPOZ.pt_y0 = (ushort)LanleTia.profileOpis[nowyProfil, 4];
                    }
                }

                // The new number goes into the label's Tag as well, and the next change reads the
                // old height from there.
                profilXML = nowyProfil.ToString();
                toolStripStatusProfilLabel.Tag = profilXML;
                InicjujEdycje();
                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                // edycjaStart is set after InicjujEdycje, so the value-changed handlers respond
                // again.
                edycjaStart = true;
                UstawProjektJakoNiezapisany();
            }
        }

        /// <summary>
        /// Called on closing. setDefault is always false when the settings are saved.
        /// </summary>
        private void SaveSettings()
        {
            if (setDefault)
            {
                setDefault = false;
            }

            settings.Save();
        }

        /// <summary>
        /// The whole panel is redrawn on every scroll step, so the drawn subtexts follow the scroll
        /// position.
        /// </summary>
        private void panelEdytor_Scroll(object sender, ScrollEventArgs e)
        {
            panelEdytor.Refresh();
        }

        private void toolStripButtonCut_Click(object sender, EventArgs e)
        {
            SubtextCut();
            UstawProjektJakoNiezapisany();
        }

        /// <summary>
        /// Puts the active subtext on the clipboard as it is, without the Kopia copies that
        /// SubtextCopy makes, and then clears its slot.
        /// </summary>
        private void SubtextCut()
        {
            cutTextUndoRedo = strText[subtextAktywny];
            flagCutCopy = true;
            // bazaUsunWektorBazaDanych runs while subtextAktywny still points at the cut slot,
            // because KasujAktywnyPodtekst then moves subtextAktywny.
            bazaUsunWektorBazaDanych();
            KasujAktywnyPodtekst();
            UstawAktywnyTab();
            toolStripButtonPaste.Enabled = true;
        }

        private void toolStripButtonCopy_Click(object sender, EventArgs e)
        {
            SubtextCopy();
        }

        /// <summary>
        /// Unlike cut, this leaves the source subtext in place; only the clipboard, the flag and
        /// the Paste button change.
        /// </summary>
        private void SubtextCopy()
        {
            cutTextUndoRedo = strText[subtextAktywny];
            // The clipboard holds a copy, so a pasted item changes apart from its original.
            cutTextUndoRedo.pdtPOZ.PdtAscii = cutTextUndoRedo.pdtPOZ.PdtAscii?.Kopia();
            cutTextUndoRedo.pdtPOZ.PdtBar = cutTextUndoRedo.pdtPOZ.PdtBar?.Kopia();
            cutTextUndoRedo.pdtPOZ.PdtGraf = cutTextUndoRedo.pdtPOZ.PdtGraf?.Kopia();
            cutTextUndoRedo.pdtPOZ.PdtName = cutTextUndoRedo.pdtPOZ.PdtName?.Kopia();
            flagCutCopy = true;
            toolStripButtonPaste.Enabled = true;
        }

        private void toolStripButtonPaste_Click(object sender, EventArgs e)
        {
            SubtextPaste();
            UstawProjektJakoNiezapisany();
        }

        /// <summary>
        /// Places the clipboard subtext into a slot and redraws everything. A paste can be done
        /// once; after it, a new cut or copy is needed.
        /// </summary>
        private void SubtextPaste()
        {
            if (!flagCutCopy)
            {
                return;
            }

            // The first free slot becomes the target. If no slot is free, subtextAktywny keeps its
            // value and that subtext is replaced.
            for (int i = 0; i < LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
            {
                if (strText[i].pdtPOZ.typ_podtekstu == 4)
                {
                    subtextAktywny = i;
                    break;
                }
            }

            strText[subtextAktywny] = cutTextUndoRedo;
            WyswietlWszystkieTekstyMem(currentProjectFile, strText);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            panelEdytor.Refresh();
            flagCutCopy = false;
            toolStripButtonPaste.Enabled = false;
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            SubtextDelete();
            UstawProjektJakoNiezapisany();
        }

        private void SubtextDelete()
        {
            bazaUsunWektorBazaDanych();
            KasujAktywnyPodtekst();
            UstawAktywnyTab();
        }

        /// <summary>
        /// Clears the active slot: marks it free with type 4, drops its content, zeroes its
        /// geometry and hides its picture box. It does nothing while statusToolUstawienia is 0 or
        /// below.
        /// </summary>
        private void KasujAktywnyPodtekst()
        {
            if (statusToolUstawienia <= 0)
            {
                return;
            }

            grafikaReady = false;
            grafikaReadyExist = false;
            grafikaReadyFirst = false;
            strText[subtextAktywny].pdtPOZ.typ_podtekstu = 4;
            strText[subtextAktywny].pdtPOZ.PdtAscii = null;
            strText[subtextAktywny].pdtPOZ.PdtBar = null;
            strText[subtextAktywny].pdtPOZ.PdtGraf = null;
            strText[subtextAktywny].pdtPOZ.PdtName = null;
            strText[subtextAktywny].pdtPOZ.pt_dx = 0;
            strText[subtextAktywny].pdtPOZ.pt_dy = 0;
            strText[subtextAktywny].pdtPOZ.pt_x0 = 0;
            strText[subtextAktywny].pdtPOZ.pt_y0 = 0;
            textPictureBox[subtextAktywny].Image = null;
            Size size = new Size(0, 0);
            size.Height = strText[subtextAktywny].pdtPOZ.pt_dy;
            size.Width = strText[subtextAktywny].pdtPOZ.pt_dx;
            textPictureBox[subtextAktywny].Size = size;
            textPictureBox[subtextAktywny].Visible = false;
            bool wszystkieWolne = true;
            // The first occupied slot becomes active. If every slot is free, subtextAktywny keeps
            // the cleared index, and the tool state is set to 2 before ZalaczNarzedziPodtekstu
            // runs.
            for (int i = 0; i < LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
            {
                if (strText[i].pdtPOZ.typ_podtekstu != 4)
                {
                    subtextAktywny = i;
                    wszystkieWolne = false;
                    break;
                }
            }

            if (wszystkieWolne)
            {
                statusToolUstawienia = 2;
                ZalaczNarzedziPodtekstu();
            }

            SkasujWyborPodtekstu();
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            panelEdytor.Refresh();
        }

        /// <summary>
        /// Brings back the newest undo snapshot, makes the first free slot active and redraws all
        /// subtexts from pathRestore.
        /// </summary>
        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            OdczytajDaneUndo();
            for (int i = 0; i < LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
            {
                if (strText[i].pdtPOZ.typ_podtekstu == 4)
                {
                    subtextAktywny = i;
                    break;
                }
            }

            WyswietlWszystkieTekstyMem(pathRestore, strText);
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            panelEdytor.Refresh();
            UstawProjektJakoNiezapisany();
        }

        /// <summary>
        /// Brings back the newest redo snapshot and redraws it in the same way as undo. Any
        /// exception in these steps is caught and not reported.
        /// </summary>
        private void toolStripButtonRedo_Click(object sender, EventArgs e)
        {
            try
            {
                OdczytajDaneRedo();
                string path = pathRestore;
                // The picture boxes of slots that the restored state leaves free are hidden before
                // the redraw, so items that are not in that state do not stay on screen.
                for (int i = 0; i < strText.Length; i++)
                {
                    if (strText[i].pdtPOZ.typ_podtekstu == 4)
                    {
                        textPictureBox[i].Visible = false;
                    }
                }

                WyswietlWszystkieTekstyMem(path, strText);
                for (int i = 0; i < LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
                {
                    if (strText[i].pdtPOZ.typ_podtekstu == 4)
                    {
                        subtextAktywny = i;
                        break;
                    }
                }

                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                PodgladTekstu();
                panelEdytor.Refresh();
                UstawProjektJakoNiezapisany();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores a copy of strText as the next undo step and enables Undo. The first snapshot goes
        /// into strTextUndo_1.
        /// </summary>
        private void ZapiszDaneUndo()
        {
            // Once five snapshots are held, further calls store nothing until undo lowers the
            // count.
            if (liczUndo < 5)
            {
                liczUndo++;
                switch (liczUndo)
                {
                    case 2:
                        Array.Copy(strText, strTextUndo_2, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 3:
                        Array.Copy(strText, strTextUndo_3, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 4:
                        Array.Copy(strText, strTextUndo_4, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 5:
                        Array.Copy(strText, strTextUndo_5, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 1:
                        Array.Copy(strText, strTextUndo_1, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                }
            }

            if (liczUndo > 0)
            {
                toolStripButtonUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Restores snapshot number liczUndo into strText, then lowers the count, so three saves
        /// followed by one undo restore slot 3 and leave 2. The Undo button is enabled only while a
        /// snapshot remains.
        /// </summary>
        private void OdczytajDaneUndo()
        {
            if (liczUndo > 0)
            {
                // The current state is recorded for redo before the snapshot overwrites it.
                ZapiszDaneRedo();
                switch (liczUndo)
                {
                    case 1:
                        Array.Copy(strTextUndo_1, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 2:
                        Array.Copy(strTextUndo_2, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 3:
                        Array.Copy(strTextUndo_3, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 4:
                        Array.Copy(strTextUndo_4, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 5:
                        Array.Copy(strTextUndo_5, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                }

                liczUndo--;
            }

            if (liczUndo > 0)
            {
                toolStripButtonUndo.Enabled = true;
            }
            else
            {
                toolStripButtonUndo.Enabled = false;
            }
        }

        /// <summary>
        /// OdczytajDaneUndo calls this just before a snapshot replaces strText, so redo can return
        /// to the state that undo leaves. Once five snapshots are held, nothing more is stored.
        /// </summary>
        private void ZapiszDaneRedo()
        {
            // As for undo, the n-th snapshot goes into strTextRedo_n, the slot that
            // OdczytajDaneRedo reads while liczRedo is n.
            if (liczRedo < 5)
            {
                liczRedo++;
                switch (liczRedo)
                {
                    case 1:
                        Array.Copy(strText, strTextRedo_1, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 2:
                        Array.Copy(strText, strTextRedo_2, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 3:
                        Array.Copy(strText, strTextRedo_3, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 4:
                        Array.Copy(strText, strTextRedo_4, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 5:
                        Array.Copy(strText, strTextRedo_5, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                }
            }

            if (liczRedo > 0)
            {
                toolStripButtonRedo.Enabled = true;
            }
        }

        /// <summary>
        /// Restores snapshot number liczRedo into strText and lowers the count. It records nothing
        /// on the undo side, and the Redo button is enabled only while a snapshot remains.
        /// </summary>
        private void OdczytajDaneRedo()
        {
            if (liczRedo > 0)
            {
                switch (liczRedo)
                {
                    case 1:
                        Array.Copy(strTextRedo_1, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 2:
                        Array.Copy(strTextRedo_2, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 3:
                        Array.Copy(strTextRedo_3, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 4:
                        Array.Copy(strTextRedo_4, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                    case 5:
                        Array.Copy(strTextRedo_5, strText, LanleTia.MAX_LICZBA_PODTEKSTOW);
                        break;
                }

                liczRedo--;
            }

            if (liczRedo > 0)
            {
                toolStripButtonRedo.Enabled = true;
            }
            else
            {
                toolStripButtonRedo.Enabled = false;
            }
        }

        /// <summary>
        /// The menu items run the same cut, copy, paste and delete code as the toolbar buttons,
        /// with the same unsaved marking.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SubtextCut();
            UstawProjektJakoNiezapisany();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SubtextCopy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SubtextPaste();
            UstawProjektJakoNiezapisany();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SubtextDelete();
            UstawProjektJakoNiezapisany();
        }

        private void ExtErrorCom()
        {
        }

        /// <summary>
        /// Fills LanleTia.LangMessages from a language XML file and returns false only when the
        /// chosen file does not exist.
        /// </summary>
        private bool WczytajPlikWersjiJezykowej(int wersjaJezyka)
        {
            string plikJezyka = "";
            string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The file is chosen from LanleTia.wersja_jezyka: 1 is PL, 2 is CH, 3 is DE, and any
            // other value is GB. It is looked for beside this program's assembly, where the build
            // copies it.
            switch (LanleTia.wersja_jezyka)
            {
                case (int)wersja_jezykowa.POLSKI:
                    plikJezyka = directoryName + "\\LangPL.xml";
                    break;
                case (int)wersja_jezykowa.CHINESE:
                    plikJezyka = directoryName + "\\LangCH.xml";
                    break;
                case (int)wersja_jezykowa.GERMAN:
                    plikJezyka = directoryName + "\\LangDE.xml";
                    break;
                default:
                    plikJezyka = directoryName + "\\LangGB.xml";
                    break;
            }

            if (File.Exists(plikJezyka))
            {
                XmlTextReader xmlTextReader = new XmlTextReader(plikJezyka);
                // With a null XmlResolver the reader fetches no external DTD or entity named in
                // the file.
                xmlTextReader.XmlResolver = null;
                while (xmlTextReader.Read())
                {
                    // Only nodes with attributes are read. A node with attributes but no name
                    // attribute still passes, because GetAttribute then returns null, which is not
                    // equal to the empty string.
                    if (!xmlTextReader.HasAttributes || !(xmlTextReader.GetAttribute("name") != ""))
                    {
                        continue;
                    }

                    try
                    {
                        // Each name and value pair becomes an entry of LangMessages, the table
                        // that the message boxes in this class read by key.
                        LanleTia.LangMessages[xmlTextReader.GetAttribute("name")] = xmlTextReader.GetAttribute("value");
                    }
                    catch (ArgumentNullException ex)
                    {
                        // If the indexer throws ArgumentNullException, as for a null name, the
                        // message goes to the console and reading goes on with the next node.
                        Console.Write(ex.Message);
                    }
                }

                xmlTextReader.Close();
            }
            else
            {
                // When the file is missing, LangMessages stays as it was.
                return false;
            }

            return true;
        }
    }
}
