/*
 * Handles the editor's context menu and toolbar actions for the active subtext, whose index is
 * held in subtextAktywny. Context-menu items forward to the matching toolbar handlers, so both
 * paths run the same code. Moves and distance changes update the subtext data and its picture box
 * on panelEdytor, then mark the project as unsaved. Next/previous selection orders the non-logo
 * subtexts by position and moves subtextAktywny to a neighbour. Combo-box and comment-field
 * handlers rebuild text or barcode content, some guarded by the edycjaStart, tabPagesInUpdate and
 * pictureBoxOnClickEvent flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        #region Efekty menu podrecznego
        /// <summary>
        /// Each of these menu handlers passes its sender and arguments to a toolbar button handler,
        /// so menu and toolbar share one implementation.
        /// </summary>
        private void leftAlignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonLeftAlign_Click(sender, e);
        }

        private void rightAlignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonRightAlign_Click(sender, e);
        }

        private void upAlignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonUpAlign_Click(sender, e);
        }

        private void downAlignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonDownAlign_Click(sender, e);
        }

        private void moveOneLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonMoveLeft_Click(sender, e);
        }

        private void moveOneRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonMoveRight_Click(sender, e);
        }

        private void parametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonTekstTool_Click(sender, e);
        }

        /// <summary>
        /// Each distance button runs its modify step first and marks the project unsaved only
        /// afterwards.
        /// </summary>
        private void toolStripButtonFrontDistDown_Click(object sender, EventArgs e)
        {
            ZmniejszFdistModyfikuj();
            UstawProjektJakoNiezapisany();
        }

        private void toolStripButtonFrontDistUp_Click(object sender, EventArgs e)
        {
            ZwiekszFdistModyfikuj();
            UstawProjektJakoNiezapisany();
        }

        private void toolStripButtonBackDistDown_Click(object sender, EventArgs e)
        {
            ZmniejszBdistModyfikuj();
            UstawProjektJakoNiezapisany();
        }

        private void toolStripButtonBackDistUp_Click(object sender, EventArgs e)
        {
            ZwiekszBdistModyfikuj();
            UstawProjektJakoNiezapisany();
        }

        /// <summary>
        /// Moves the active subtext's picture box down, if it still fits above the bottom margin
        /// (panelEdytor.Height minus deltaWorkSheet).
        /// </summary>
        private void toolStripButtonDownOne_Click(object sender, EventArgs e)
        {
            SkasujWyborPodtekstu();             //kasuj Wybor Podtekstux

            Point punktOdniesienia = textPictureBox[subtextAktywny].Location;
            // Subtext height in screen pixels; e.g. pt_dy 16 at zoom 2 gives 32.
            int ptHt = (strText[subtextAktywny].pdtPOZ.pt_dy * worksheetZoom);

            // The check uses a one-unit step. With Y 100, zoom 2, height 32, panel 300 and delta
            // 20: 100 + 2 + 32 = 134 <= 280, so the move goes ahead.
            if (punktOdniesienia.Y + worksheetZoom + ptHt <= panelEdytor.Height - deltaWorkSheet)
            {

                // profilXML is compared as a string here, and below it must also parse with
                // Convert.ToInt16 to index profileOpis.
                if (profilXML == "7" || profilXML == "8" || profilXML == "9" || profilXML == "10" || profilXML == "13")
                {
                    // For these profiles the step is zoom times the sum of profileOpis columns 1
                    // and 2 instead of a single zoom unit.
                    punktOdniesienia.Y += (worksheetZoom * (SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1] + SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 2]));
                    // The larger step is checked against the same limit; past it nothing moves.
                    if (punktOdniesienia.Y + ptHt > panelEdytor.Height - deltaWorkSheet) return;
                }
                else
                {
                    punktOdniesienia.Y += worksheetZoom;
                }

                // The picture box is moved first, so the steps below work from the new location.
                textPictureBox[subtextAktywny].Location = punktOdniesienia;
                WyswietlUstawX0Y0(punktOdniesienia);

                // After the move, the subtext data is updated, the subtexts are laid out again for
                // the zoom, the preview is redrawn and the panel is repainted.
                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                PodgladTekstu();
                panelEdytor.Refresh();
                UstawProjektJakoNiezapisany();
            }
        }

        /// <summary>
        /// Moves the active subtext up. The lower bound is 0 after subtracting profileOpis column 4
        /// times zoom, so that offset must stay on the sheet.
        /// </summary>
        private void toolStripButtonUpOne_Click(object sender, EventArgs e)
        {
            SkasujWyborPodtekstu();             //Kasuj Wybor Podtekstux

            Point punktOdniesienia = textPictureBox[subtextAktywny].Location;

            // Example: Y 20, zoom 2, column 4 value 5: 20 - 2 - 10 = 8 >= 0, so a one-unit move is
            // allowed.
            if (punktOdniesienia.Y - worksheetZoom - (SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 4] * worksheetZoom) >= 0)
            {
                if (profilXML == "7" || profilXML == "8" || profilXML == "9" || profilXML == "10" || profilXML == "13")
                {
                    punktOdniesienia.Y -= (worksheetZoom * (SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1] + SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 2]));
                    // The larger step is checked against the same limit; past it nothing moves.
                    if (punktOdniesienia.Y - (SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 4] * worksheetZoom) < 0) return;
                }
                else
                {
                    punktOdniesienia.Y -= worksheetZoom;
                }

                textPictureBox[subtextAktywny].Location = punktOdniesienia;
                WyswietlUstawX0Y0(punktOdniesienia);

                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                PodgladTekstu();
                panelEdytor.Refresh();
                UstawProjektJakoNiezapisany();
            }
        }

        /// <summary>
        /// Menu pairs: frontDistToolStripMenuItem increases and frontDistToolStripMenuItem1
        /// decreases, and the back-distance items follow the same pattern.
        /// </summary>
        private void frontDistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonFrontDistUp_Click(sender, e);
        }

        private void frontDistToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            toolStripButtonFrontDistDown_Click(sender, e);
        }

        private void backDistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonBackDistUp_Click(sender, e);
        }

        private void backDistToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            toolStripButtonBackDistDown_Click(sender, e);
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonUpOne_Click(sender, e);
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonDownOne_Click(sender, e);
        }

        /// <summary>
        /// Makes the subtext after the active one, in sheet order, active. Logo subtexts are
        /// skipped.
        /// </summary>
        private void selectNextObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first pass only counts non-logo entries, so the array below is sized exactly.
            int usedSubtxts = 0;
            for (int ii = 0; ii < (int)RodzajPodtekstu.Maks; ii++)
            {
                if (strText[ii].pdtPOZ.typ_podtekstu != (int)RodzajPodtekstu.LogoEB) //pomin logo
                {
                    usedSubtxts++;
                }
            }

            int jj = 0;
            // Each entry keeps the strText index and position. active is set on at most one entry,
            // the one matching subtextAktywny.
            var idx = new SubTxtPositions[usedSubtxts];
            for (int ii = 0; ii < (int)RodzajPodtekstu.Maks; ii++)
            {
                if (strText[ii].pdtPOZ.typ_podtekstu != (int)RodzajPodtekstu.LogoEB) //pomin logo
                {
                    idx[jj] = new SubTxtPositions
                        {
                            index = ii,
                            x = strText[ii].pdtPOZ.pt_x0,
                            y = strText[ii].pdtPOZ.pt_y0,
                        };

                    if (ii == subtextAktywny)
                    {
                        idx[jj].active = 1;
                    }

                    jj++;
                }
            }

            // Enumerable.OrderBy is stable, so sorting by y and then by x gives an order by x with
            // ties broken by y. Example: (x5,y9), (x5,y2), (x1,y7) becomes (x1,y7), (x5,y2),
            // (x5,y9).
            idx = idx.OrderBy(i => i.y).ToArray().OrderBy(i => i.x).ToArray();

            // The loop stops one entry short, so if the last entry is active there is no
            // wrap-around and subtextAktywny stays the same. It also stays the same if the active
            // subtext is a logo.
            for (int ii = 0; ii < usedSubtxts - 1; ii++)
            {
                if (idx[ii].active == 1)
                {
                    subtextAktywny = idx[ii + 1].index;
                }
            }

            // Setting this flag makes comboBoxBarRspec_SelectedIndexChanged return early.
            pictureBoxOnClickEvent = true;

            // Integer scroll target: pt_x0 30 at zoom 3 gives 45. Outside the scroll range, the
            // scroll position is left unchanged.
            int wsPositionX = strText[subtextAktywny].pdtPOZ.pt_x0 * worksheetZoom / 2;
            if (wsPositionX >= panelEdytor.HorizontalScroll.Minimum && wsPositionX <= panelEdytor.HorizontalScroll.Maximum)
            {
                panelEdytor.HorizontalScroll.Value = wsPositionX;
            }

            // After the tab is refreshed, focus goes to the text box and the caret moves to the
            // end of its text.
            UstawAktywnyTab();
            richTextBoxTxtValue.Focus();
            richTextBoxTxtValue.Select(richTextBoxTxtValue.Text.Length, 0);

            textPictureBox[subtextAktywny].BorderStyle = BorderStyle.None;

            UstawPodtekstyPoZoom();
        }

        /// <summary>
        /// Mirror of the next-object handler, using the same ordering and moving to the preceding
        /// entry instead.
        /// </summary>
        private void selectPreviousObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int usedSubtxts = 0;
            for (int ii = 0; ii < (int)RodzajPodtekstu.Maks; ii++)
            {
                if (strText[ii].pdtPOZ.typ_podtekstu != (int)RodzajPodtekstu.LogoEB) //pomin logo
                {
                    usedSubtxts++;
                }
            }

            int jj = 0;
            var idx = new SubTxtPositions[usedSubtxts];
            for (int ii = 0; ii < (int)RodzajPodtekstu.Maks; ii++)
            {
                if (strText[ii].pdtPOZ.typ_podtekstu != (int)RodzajPodtekstu.LogoEB) //pomin logo
                {
                    idx[jj] = new SubTxtPositions
                    {
                        index = ii,
                        x = strText[ii].pdtPOZ.pt_x0,
                        y = strText[ii].pdtPOZ.pt_y0,
                    };

                    if (ii == subtextAktywny)
                    {
                        idx[jj].active = 1;
                    }

                    jj++;
                }
            }

            idx = idx.OrderBy(i => i.y).ToArray().OrderBy(i => i.x).ToArray();

            // Starting at 1 means the first entry has no predecessor, so selection does not wrap
            // to the last entry.
            for (int ii = 1; ii < usedSubtxts; ii++)
            {
                if (idx[ii].active == 1)
                {
                    subtextAktywny = idx[ii - 1].index;
                }
            }

            pictureBoxOnClickEvent = true;

            int wsPositionX = strText[subtextAktywny].pdtPOZ.pt_x0 * worksheetZoom / 2;
            if (wsPositionX >= panelEdytor.HorizontalScroll.Minimum && wsPositionX <= panelEdytor.HorizontalScroll.Maximum)
            {
                panelEdytor.HorizontalScroll.Value = wsPositionX;
            }

            UstawAktywnyTab();
            richTextBoxTxtValue.Focus();
            richTextBoxTxtValue.Select(richTextBoxTxtValue.Text.Length, 0);

            textPictureBox[subtextAktywny].BorderStyle = BorderStyle.None;

            UstawPodtekstyPoZoom();
        }

        private void zamknijTekstToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZamknijEdycje();
        }

        /// <summary>
        /// The status-bar coordinates show "-" while the pointer is outside the editor panel.
        /// </summary>
        private void panelEdytor_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripStatusLabelXVal.Text = "-";
            this.toolStripStatusLabelYVal.Text = "-";
        }
        #endregion

        #region Metody i przybory zwiazane z ukladem tekstow tekstow

        /// <summary>
        /// Returns early before editing has started or while the tab pages are being updated. An
        /// empty text box is not rebuilt.
        /// </summary>
        private void comboBoxCharWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || tabPagesInUpdate)
            { return; }

            if (richTextBoxTxtValue.TextLength > 0)
            {
                ZmienZawartoscTekstu();
            }
        }

        /// <summary>
        /// Both dropdown buttons create a new ASCII subtext with empty content, of the
        /// special-channel type or the variable-field type.
        /// </summary>
        private void toolStripDropDownButtonSpecChannel_Click(object sender, EventArgs e)
        {
            NowyPodtekstAscii("", (int)RodzajPodtekstu.KanalSpec);
        }

        private void toolStripDropDownButtonVarField_Click(object sender, EventArgs e)
        {
            NowyPodtekstAscii("", (int)RodzajPodtekstu.PoleZmienne);
        }

        /// <summary>
        /// Index 4 is the variable R option, and it alone shows the register edit button. For any
        /// other choice the content is still rebuilt.
        /// </summary>
        private void comboBoxBarRspec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || pictureBoxOnClickEvent || tabPagesInUpdate)
            { return; }

            if (comboBoxBarRspec.SelectedIndex == 4) //zmienna R
            {
                buttonBarEdycjaRejestru.Visible = true;
            }
            else
            {
                buttonBarEdycjaRejestru.Visible = false;
            }

            ZmienZawartoscBarkodu();
        }

        /// <summary>
        /// The dialog starts from the subtext's current TxtContName. Only OK writes the new name
        /// back and marks the project unsaved, and the using block disposes the dialog either way.
        /// </summary>
        private void buttonBarEdycjaRejestru_Click(object sender, EventArgs e)
        {
            if (comboBoxBarRspec.SelectedIndex == 4) //zmienna R
            {
                using (var frmRspecCont = new FormRSpecTxtCont(strText[subtextAktywny].pdtPOZ.PdtBar.TxtContName))
                {
                    if (frmRspecCont.ShowDialog(this) == DialogResult.OK)
                    {
                        strText[subtextAktywny].pdtPOZ.PdtBar.TxtContName = frmRspecCont.TxtContNameLocal;
                        UstawProjektJakoNiezapisany();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every key release in the comment field, whatever the key, and rebuilds the text
        /// content.
        /// </summary>
        private void txtObjectComment_KeyUp(object sender, KeyEventArgs e)
        {
            ZmienZawartoscTekstu();
        }

        /// <summary>
        /// The barcode comment field works the same way and rebuilds the barcode content on each
        /// key release.
        /// </summary>
        private void barcodeObjectComment_KeyUp(object sender, KeyEventArgs e)
        {
            ZmienZawartoscBarkodu();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when called with disposing true, and the base
            // Form cleanup always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
