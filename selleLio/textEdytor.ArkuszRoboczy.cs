/*
 * Drives the worksheet of the text editor: it relabels the ASCII option lists, handles zoom and
 * the dotted grid, lets the user drag a sub-text block with the mouse, and lays the blocks out so
 * they do not overlap. Each sub-text is a slot in strText whose position pt_x0/pt_y0 and size
 * pt_dx/pt_dy are counted in dots, and slots of type 4 are skipped by every loop here.
 * UstawPodtekstyPoZoom turns dots into pixels by multiplying by worksheetZoom and repaints each
 * block's PictureBox through SkalowanieBitmapy, which also counts the dots into liczbaKropekCnt. A
 * drag sets moveSubText and moves a red outline in the panel's Paint handler. On drop,
 * ZnajdzPoLewejModyfikuj pushes blocks right, snaps the moved one left and closes gaps, and then
 * everything is redrawn.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using WebSocket4Net;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        /// <summary>
        /// Refills the four combo boxes with labels from LangMessages, so it can be called again
        /// after a language change. Each box keeps the index it had before the refill, or 0 when
        /// nothing was selected. The lists built here have fixed lengths of 16, 2, 4 and 11 items.
        /// </summary>
        private void UstawienieTekstowZakladkiASCII()
        {
            int index;
            if (comboBoxTextWyglad.SelectedIndex >= 0)
            {
                index = comboBoxTextWyglad.SelectedIndex;
            }
            else
            {
                index = 0;
            }
            // Clearing the items resets SelectedIndex, which is why the index is read before the
            // clear and set again after the refill.
            comboBoxTextWyglad.Items.Clear();
            // Sizes
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["bold"]);
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["normal"]);
            // After the first two entries come the length label with a multiplier suffix from *2
            // to *15, so index 2 means *2 and index 15 means *15.
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] +  "*2");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*3");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*4");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*5");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*6");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*7");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*8");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*9");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*10");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*11");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*12");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*13");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*14");
            comboBoxTextWyglad.Items.Add(SharedClass.LanleTia.LangMessages["length"] + "*15");
            comboBoxTextWyglad.SelectedIndex = index;
            comboBoxTextWyglad.SelectedItem.ToString();
            // Char width
            if (comboBoxCharWidth.SelectedIndex >= 0)
            {
                index = comboBoxCharWidth.SelectedIndex;
            }
            else
            {
                index = 0;
            }
            comboBoxCharWidth.Items.Clear();
            comboBoxCharWidth.Items.Add(SharedClass.LanleTia.LangMessages["proportional"]);
            comboBoxCharWidth.Items.Add(SharedClass.LanleTia.LangMessages["constant"]);
            comboBoxCharWidth.SelectedIndex = index;
            comboBoxCharWidth.SelectedItem.ToString();

            // rotate
            if (comboBoxTextObrot.SelectedIndex >= 0)
            {
                index = comboBoxTextObrot.SelectedIndex;
            }
            else
            {
                index = 0;
            }
            comboBoxTextObrot.Items.Clear();
            comboBoxTextObrot.Items.Add(SharedClass.LanleTia.LangMessages["none"]);
            comboBoxTextObrot.Items.Add(SharedClass.LanleTia.LangMessages["right"]);
            comboBoxTextObrot.Items.Add(SharedClass.LanleTia.LangMessages["upsideDown"]);
            comboBoxTextObrot.Items.Add(SharedClass.LanleTia.LangMessages["left"]);
            comboBoxTextObrot.SelectedIndex = index;
            comboBoxTextObrot.SelectedItem.ToString();
            // containsRegister
            if (comboBoxTekstSpecReg.SelectedIndex >= 0)
            {
                index = comboBoxTekstSpecReg.SelectedIndex;
            }
            else
            {
                index = 0;
            }
            comboBoxTekstSpecReg.Items.Clear();
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["none"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["incrementalCounterRegisterText"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["decrementalCounterRegisterText"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["timeRegister"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["dateRegister"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["specialChannel"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["universalDateAndTimeRegister"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["expirationDate1"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["expirationDate2"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["universalCounterRegister"]);
            comboBoxTekstSpecReg.Items.Add(SharedClass.LanleTia.LangMessages["variableField"]);
            comboBoxTekstSpecReg.SelectedIndex = index;
	    }
        /// <summary>
        /// Lets the user pick a parameter XML file, loads it through XMLservice, and opens a
        /// FormParametry dialog named after the file. The block name is the part of the file name
        /// after the last backslash, up to its first dot: for dir\abc.par.xml that is abc.
        /// </summary>
        private void toolStripButtonWczytajBlokParametrów_Click(object sender, EventArgs e)
        {
            DialogResult res = openFileDialogParXML.ShowDialog();
            if (res == DialogResult.OK)
            {
                SharedClass.XMLservice xMLservice = new SharedClass.XMLservice();
                string fullname = openFileDialogParXML.FileName;
                xMLservice.OtworzPlikParXML(fullname);
                // A new buffer of BLOK_PARAMETROW_LENGTH bytes is passed by ref to the dialog,
                // together with the VALNOTEC6200 constant.
                byte[] sekcjaDanych = new byte[SharedClass.LanleTia.BLOK_PARAMETROW_LENGTH];
                int index = fullname.LastIndexOf(@"\");
                string plikName = fullname.Substring(index + 1);
                int indNazwa = plikName.IndexOf(".");
                string blokName = plikName.Substring(0, indNazwa);
                SharedClass.FormParametry parForm = new SharedClass.FormParametry(blokName, SharedClass.LanleTia.VALNOTEC6200, ref sekcjaDanych); // Wczytuję plik parametrów
                parForm.ShowDialog(this);
            }
        }
        /// <summary>
        /// Resets the zoom to worksheetZoomDefault and sizes the editor panel to worksheetHeight
        /// dots times the zoom, plus the fixed deltaWorkSheet margin. When the split container has
        /// room left and the user has not moved the splitter by hand, the splitter is placed
        /// halfway into the spare space. For example, a 600-pixel container and a 400-pixel panel
        /// leave 200 spare, which gives a SplitterDistance of 500.
        /// </summary>
        private void toolStripButtonZoomOneToOne_Click(object sender, EventArgs e)
        {
            worksheetZoom = worksheetZoomDefault;
            panelEdytor.Height = (worksheetHeight * worksheetZoom) + deltaWorkSheet;
            int deltaSplitter = splitContainer1.Size.Height - panelEdytor.Height;
            if (deltaSplitter > 0)
            {
                if (!splitterPrzesunietyRecznie)
                {
                    splitContainer1.SplitterDistance = panelEdytor.Height + (deltaSplitter / 2);
                }
            }
            // Blocks are repositioned and redrawn at the new zoom before the vertical scroll bar
            // is switched off.
            UstawPodtekstyPoZoom();
            panelEdytor.VerticalScroll.Enabled = false;
            panelEdytor.VerticalScroll.Visible = false;
        }
        /// <summary>
        /// Multiplies the zoom by worksheetZoomStep and applies the same panel and splitter sizing
        /// as the one-to-one button. If zooming out switched the grid off and saved its state in
        /// statusCrisCrossOld, that saved state turns the grid back on here.
        /// </summary>
        private void toolStripButtonZoomIn_Click(object sender, EventArgs e)
        {
            // No step is taken from worksheetZoomMax itself, so the zoom stays at most the maximum.
            if (worksheetZoom < worksheetZoomMax)
            {
                worksheetZoom = worksheetZoom * worksheetZoomStep;
                panelEdytor.Height = worksheetHeight * worksheetZoom + deltaWorkSheet;
                int deltaSplitter = splitContainer1.Size.Height - panelEdytor.Height;
                if (deltaSplitter > 0)
                {
                    if (!splitterPrzesunietyRecznie)
                    {
                        splitContainer1.SplitterDistance = panelEdytor.Height + (deltaSplitter / 2);
                    }
                }
                if (statusCrisCrossOld == true)
                {
                    statusCrisCross = true;
                    toolStripButtonCrisCross.Checked = true;
                    toolStripButtonCrisCross.BackColor = Color.PowderBlue;
                }
                UstawPodtekstyPoZoom();
                panelEdytor.Refresh();
                panelLinijkaGorna.Refresh();
                panelLinijkaBoczna.Refresh();
                panelEdytor.VerticalScroll.Enabled = false;
                panelEdytor.VerticalScroll.Visible = false;
            }
        }
        /// <summary>
        /// Divides the zoom by worksheetZoomStep. No step is taken at or below worksheetZoomMin.
        /// The panel and splitter are then resized the same way as for zoom-in.
        /// </summary>
        private void toolStripButtonZoomOut_Click(object sender, EventArgs e)
        {
            if (worksheetZoom > worksheetZoomMin)
            {
                worksheetZoom = worksheetZoom / worksheetZoomStep;
                panelEdytor.Height = worksheetHeight * worksheetZoom + deltaWorkSheet;
                int deltaSplitter = splitContainer1.Size.Height - panelEdytor.Height;
                if (deltaSplitter > 0)
                {
                    if (!splitterPrzesunietyRecznie)
                    {
                        splitContainer1.SplitterDistance = panelEdytor.Height + (deltaSplitter / 2);
                    }
                }
                // Below zoom 4 the grid is hidden. The current grid state goes into
                // statusCrisCrossOld only when nothing is saved there yet, so repeated zoom-outs
                // keep the state from before the first one. From zoom 4 up, a saved true turns the
                // grid back on.
                if (worksheetZoom < 4)
                {
                    if (statusCrisCrossOld == false)
                    {
                        statusCrisCrossOld = statusCrisCross;
                    }
                    statusCrisCross = false;
                    toolStripButtonCrisCross.Checked = false;
                    toolStripButtonCrisCross.BackColor = Color.Gainsboro;
                }
                else
                {
                    if (statusCrisCrossOld == true)
                    {
                        statusCrisCross = true;
                        toolStripButtonCrisCross.Checked = true;
                        toolStripButtonCrisCross.BackColor = Color.PowderBlue;
                    }
                }
                UstawPodtekstyPoZoom();
                panelEdytor.Refresh();
                panelLinijkaGorna.Refresh();
                panelLinijkaBoczna.Refresh();
                panelEdytor.VerticalScroll.Enabled = false;
                panelEdytor.VerticalScroll.Visible = false;
            }
        }
        /// <summary>
        /// Toggles the grid, which can only be switched on at zoom 4 or more; any other click,
        /// including one at a lower zoom, switches it off. Both the live flag and the saved flag
        /// are set, so a grid the user turned off is not brought back by later zooming.
        /// </summary>
        private void toolStripButtonCrisCross_Click(object sender, EventArgs e)
        {
            if ((statusCrisCross == false) && (worksheetZoom >= 4))
            {
                toolStripButtonCrisCross.Checked = true;
                toolStripButtonCrisCross.BackColor = Color.PowderBlue;
                statusCrisCross = true;
                statusCrisCrossOld = true;
            }
            else
            {
                toolStripButtonCrisCross.Checked = false;
                toolStripButtonCrisCross.BackColor = Color.Gainsboro;
                statusCrisCross = false;
                statusCrisCrossOld = false;
            }
            UstawPodtekstyPoZoom();
            panelEdytor.Refresh();
        }
        /// <summary>
        /// While a block is dragged, draws its target place at textLoc as a red rectangle, pt_dx by
        /// pt_dy dots scaled by the zoom; the two delta values are zero and add nothing. The grid
        /// is then drawn through a separate Graphics created from the panel rather than through
        /// e.Graphics.
        /// </summary>
        private void panelEdytor_Paint(object sender, PaintEventArgs e)
        {
            if (moveSubText)
            {
                int deltaScreenWidth = 0, deltaScreenHeight = 0;
                Rectangle rect = new Rectangle(
                    textLoc.X,
                    textLoc.Y,
                    (strText[subtextAktywny].pdtPOZ.pt_dx + deltaScreenWidth + deltaScreenHeight) * worksheetZoom,
                    (strText[subtextAktywny].pdtPOZ.pt_dy + deltaScreenWidth + deltaScreenHeight) * worksheetZoom - 1);
                Pen myPen = new Pen(Color.Red, 1);
                e.Graphics.DrawRectangle(myPen, rect);
                myPen.Dispose();
            }
            Graphics EdytorCanvas;
            EdytorCanvas = panelEdytor.CreateGraphics();
            SiatkaPanelEdytor(EdytorCanvas);
            EdytorCanvas.Dispose();
        }
        /// <summary>
        /// When the grid is on, draws gray horizontal lines every worksheetZoom pixels, from the
        /// top down to the panel height less deltaWorkSheet. The dash pattern draws one pixel and
        /// skips worksheetZoom-1, which leaves one mark per dot column; at zoom 4 each line shows
        /// one pixel and then a gap of 3. Used both on the panel and on each block's bitmap.
        /// </summary>
        private void SiatkaPanelEdytor(Graphics g)
        {
            if (statusCrisCross == true)
            {
                float[] dashVals = new float[2];
                dashVals[0] = 1;
                dashVals[1] = worksheetZoom - 1;
                Pen pen = new Pen(Color.Gray, 1);
                pen.DashPattern = dashVals;
                for (int i = 0; i <= panelEdytor.Height - deltaWorkSheet; i = i + worksheetZoom)
                {
                    g.DrawLine(pen, 0, i, panelEdytor.Width, i);
                }
                pen.Dispose();
            }
        }
        /// <summary>
        /// Shows a dash in both coordinate fields once the pointer leaves a block.
        /// </summary>
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabelXVal.Text = "-";
            toolStripStatusLabelYVal.Text = "-";
        }
        /// <summary>
        /// Handles the pointer over a block's PictureBox. It clears every block's highlight, finds
        /// the block by matching the control Name, and shows the sheet position under the pointer.
        /// If no name matches, block 0 is used.
        /// </summary>
        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            int index = 0;
            PictureBox pictureBox = (PictureBox)sender;
            for (int i = 0; i < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
            {
                textPictureBox[i].BackColor = Color.Transparent;
            }
            for (int i = 0; i < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; i++)
            {
                if (pictureBox.Name == textPictureBox[i].Name)
                {
                    index = i;
                    break;
                }
            }
            Point point = new Point(0, 0);
            point.X = e.Location.X;
            point.Y = e.Location.Y;
            int offsetY0, offsetX0;
            offsetY0 = strText[index].pdtPOZ.pt_y0;
            offsetX0 = strText[index].pdtPOZ.pt_x0;
            // Converts the position inside the block's box to sheet dots and shows it 1-based.
            // The box is placed with the scroll already taken off, so none is added here.
            // Example: at zoom 4, mouse X 10 in a block at x0 5 gives 10/4+5 = 7, shown as 8.
            int prawo = point.X / worksheetZoom;
            int dol = point.Y / worksheetZoom;
            int poziomie = prawo + offsetX0;
            int pion = dol + offsetY0;
            poziomie++;
            pion++;
            toolStripStatusLabelXVal.Text = poziomie.ToString();
            toolStripStatusLabelYVal.Text = pion.ToString();
            // During a drag, point is rebuilt from the 1-based dot numbers times the zoom, so it
            // lies on the dot grid. If the block would then reach past the bottom of the sheet,
            // its Y is set to 0. WyswietlUstawX0Y0 takes this point, and the layout pass runs
            // twice in a row before all blocks are redrawn.
            if (moveSubText == true)
            {
                int deltaScreenHeight = strText[subtextAktywny].pdtPOZ.pt_dy * worksheetZoom;
                if (((pion) * worksheetZoom + deltaScreenHeight) <= (panelEdytor.Height - deltaWorkSheet))
                {
                    point.Y = pion * worksheetZoom;
                }
                else
                {
                    point.Y = 0;
                }
                point.X = poziomie * worksheetZoom;
                textLoc = point;
                WyswietlUstawX0Y0(point);
                ZnajdzPoLewejModyfikuj(subtextAktywny);
                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                panelEdytor.Refresh();
            }
        }
        /// <summary>
        /// One-shot follow-up to a drop on the panel. The mouse-down handler enables the timer; its
        /// first tick runs one more layout pass, redraws, refreshes the preview and switches the
        /// timer off.
        /// </summary>
        private void timerScreen_Tick(object sender, EventArgs e)
        {
            ZnajdzPoLewejModyfikuj(subtextAktywny);
            UstawPodtekstyPoZoom();
            panelEdytor.Refresh();
            PodgladTekstu();
            timerScreen.Enabled = false;
        }
        /// <summary>
        /// Ends a drag that finishes over a block's PictureBox. It clears the drag flag, removes
        /// the dragged block's border, and runs one layout pass before redrawing and refreshing the
        /// preview.
        /// </summary>
        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (moveSubText == true)
            {
                moveSubText = false;
                textPictureBox[subtextAktywny].BorderStyle = BorderStyle.None;
                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                panelEdytor.Refresh();
                PodgladTekstu();
            }
        }
        /// <summary>
        /// Tracks the pointer over the empty panel. During a drag, textLoc follows the pointer in
        /// pixels, with Y reset to 0 when the block's height would pass the bottom of the sheet;
        /// the refresh makes Paint move the red outline. The shown X adds the horizontal scroll,
        /// each part divided by the zoom separately: at zoom 4, pointer X 10 with scroll 8 gives
        /// 2+2 = 4, shown as 5. The shown Y has no scroll added.
        /// </summary>
        private void panelEdytor_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = new Point(0, 0);
            point.X = e.Location.X;
            point.Y = e.Location.Y;
            int poziomie, pion;
            if (moveSubText)
            {
                int deltaScreenHeight = strText[subtextAktywny].pdtPOZ.pt_dy * worksheetZoom;
                if ((point.Y + deltaScreenHeight) > (panelEdytor.Height - deltaWorkSheet))
                {
                    point.Y = 0;
                }
                textLoc = point;
                panelEdytor.Refresh();
            }
            poziomie = point.X / worksheetZoom + (panelEdytor.HorizontalScroll.Value / worksheetZoom);
            pion = point.Y / worksheetZoom;
            poziomie = poziomie + 1;
            pion = pion + 1;
            toolStripStatusLabelXVal.Text = poziomie.ToString();
            toolStripStatusLabelYVal.Text = pion.ToString();
        }
        /// <summary>
        /// Drops a dragged block where the panel is clicked. Both scroll offsets are added to the
        /// click point. If the block would then reach past the bottom, it goes to the top and the
        /// vertical scroll is reset to 0. After WyswietlUstawX0Y0 takes the point, layout and
        /// placement run twice, and timerScreen is started for one more deferred pass.
        /// </summary>
        private void panelEdytor_MouseDown(object sender, MouseEventArgs e)
        {
            if (moveSubText)
            {
                moveSubText = false;
                textPictureBox[subtextAktywny].BackColor = Color.SkyBlue;
                textPictureBox[subtextAktywny].BorderStyle = BorderStyle.None;
                Point point = new Point(0, 0);
                point.X = e.Location.X + panelEdytor.HorizontalScroll.Value;
                point.Y = e.Location.Y + panelEdytor.VerticalScroll.Value;
                int deltaScreenHeight = strText[subtextAktywny].pdtPOZ.pt_dy * worksheetZoom;
                if ((point.Y + deltaScreenHeight) > (panelEdytor.Height - deltaWorkSheet))
                {
                    point.Y = 0;
                    panelEdytor.VerticalScroll.Value = 0;
                }
                WyswietlUstawX0Y0(point);
                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                ZnajdzPoLewejModyfikuj(subtextAktywny);
                UstawPodtekstyPoZoom();
                panelEdytor.Refresh();
                PodgladTekstu();
                timerScreen.Enabled = true;
            }
        }
        /// <summary>
        /// Places and redraws every in-use block at the current zoom. Each PictureBox goes to its
        /// dot position times the zoom minus the panel scroll, and its size is pt_dx by pt_dy dots
        /// scaled the same way. For example, at zoom 4 a block at x0 10, dx 20 with scroll 8 sits
        /// at X 32 and is 80 pixels wide. The block being dragged is left untouched, so its dots
        /// are not counted while the drag lasts.
        /// </summary>
        private void UstawPodtekstyPoZoom()
        {
            Point punkt = new Point(0, 0);
            // The counter is reset here, and SkalowanieBitmapy adds one for each dot it draws, so
            // after the loop it holds the dots of all redrawn blocks.
            liczbaKropekCnt = 0;
            for (int index = 0; index < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; index++)
            {
                if (strText[index].pdtPOZ.typ_podtekstu != 4)
                {
                    if (moveSubText == false || subtextAktywny != index)
                    {
                        int x = strText[index].pdtPOZ.pt_x0 * worksheetZoom - panelEdytor.HorizontalScroll.Value;
                        int y = strText[index].pdtPOZ.pt_y0 * worksheetZoom - panelEdytor.VerticalScroll.Value;
                        punkt.X = x;
                        punkt.Y = y;
                        textPictureBox[index].Location = punkt;
                        int dx = strText[index].pdtPOZ.pt_dx * worksheetZoom;
                        int dy = strText[index].pdtPOZ.pt_dy * worksheetZoom;
                        Size size = new Size(dx, dy);
                        textPictureBox[index].Size = size;
                        Bitmap btd = SkalowanieBitmapy(index);
                        // The old image is disposed only after the new one is assigned, so the
                        // PictureBox is never left holding a disposed image.
                        Image staryObraz = textPictureBox[index].Image;
                        textPictureBox[index].Image = btd;
                        if (staryObraz != null) staryObraz.Dispose();
                    }
                }
            }
            toolStripStatusLabelDotcsCnt.Text = liczbaKropekCnt.ToString();
            // While the WebSocket connection is open, import and sending to the printer are
            // enabled only when at least one dot was drawn. When it is closed, both items are left
            // as they are.
            if (myWebSocketOpened)
            {
                if (liczbaKropekCnt > 0)
                {
                    toolstripImportBtn.Enabled = true;
                    wyslijTekstDoDrukarkiToolStripMenuItem.Enabled = true;
                }
                else
                {
                    toolstripImportBtn.Enabled = false;
                    wyslijTekstDoDrukarkiToolStripMenuItem.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Renders block ind from its source bitmap in bmpBox on a canvas of pt_dx by pt_dy dots,
        /// scaling each source pixel to a cell worksheetZoom pixels square. The front margin fdist
        /// is painted as one plain strip, the back margin bdist is not painted, and each remaining
        /// pixel is drawn as background or as a dot. The margins come from the part of pdtPOZ that
        /// matches the block type; any other type has no margins.
        /// </summary>
        private Bitmap SkalowanieBitmapy(int ind)
        {
            int dx = strText[ind].pdtPOZ.pt_dx * worksheetZoom;
            int dy = strText[ind].pdtPOZ.pt_dy * worksheetZoom;
            int frontDist = 0;
            int backDist = 0;
            byte typPodtekstu = strText[ind].pdtPOZ.typ_podtekstu;
            switch (typPodtekstu)
            {
                case (int)SharedClass.TYPPDT.PTYPE_ASCII:
                    {
                        frontDist = strText[ind].pdtPOZ.PdtAscii.fdist;
                        backDist = strText[ind].pdtPOZ.PdtAscii.bdist;
                    }
                    break;
                case (int)SharedClass.TYPPDT.PTYPE_BARCODE:
                    {
                        frontDist = strText[ind].pdtPOZ.PdtBar.fdist;
                        backDist = strText[ind].pdtPOZ.PdtBar.bdist;
                    }
                    break;
                case (int)SharedClass.TYPPDT.PTYPE_GRAFIKA:
                    {
                        frontDist = strText[ind].pdtPOZ.PdtGraf.fdist;
                        backDist = strText[ind].pdtPOZ.PdtGraf.bdist;
                    }
                    break;
                case (int)SharedClass.TYPPDT.PTYPE_INSTEXT:
                    {
                        frontDist = strText[ind].pdtPOZ.PdtName.fdist;
                        backDist = strText[ind].pdtPOZ.PdtName.bdist;
                    }
                    break;
            }
            Bitmap bmp = new Bitmap(dx, dy);
            Graphics gImage = Graphics.FromImage(bmp);
            SolidBrush bPen = new SolidBrush(Color.Black);
            SolidBrush brushBackground;
            // A statusToolUstawienia of 1 gives a Wheat background. Any other value gives White
            // and also removes the block's border.
            if (statusToolUstawienia == 1)
            {
                brushBackground = new SolidBrush(Color.Wheat);
            }
            else
            {
                textPictureBox[ind].BorderStyle = BorderStyle.None;
                brushBackground = new SolidBrush(Color.White);
            }
            SolidBrush brushTransparent = new SolidBrush(Color.Transparent);
            SolidBrush brushSelectedBackground = new SolidBrush(Color.LightSteelBlue);
            // The front-margin strip is frontDist dots wide and as tall as the source bitmap. For
            // the selected block it is painted in the LightSteelBlue selection color.
            Rectangle rectBorder = new Rectangle(
                0,
                0,
                frontDist * worksheetZoom,
                bmpBox[ind].Height * worksheetZoom);
            if (ind == subtextAktywny)
            {
                gImage.FillRectangle(brushSelectedBackground, rectBorder);
            }
            else
            {
                gImage.FillRectangle(brushBackground, rectBorder);
            }
            // Example at zoom 4: source pixel (2,1) fills the 4 by 4 cell at (8,4), or a circle
            // centred on (10,6) with radius 2.
            for (int y = 0; y < bmpBox[ind].Height; y++)
            {
                for (int x = frontDist; x < bmpBox[ind].Width - backDist; x++)
                {
                    Color kolor = bmpBox[ind].GetPixel(x, y);
                    int kx = x * worksheetZoom;
                    int ky = y * worksheetZoom;
                    int dkx = (x + 1) * worksheetZoom;
                    int dky = (y + 1) * worksheetZoom;
                    Rectangle rect = new Rectangle(kx, ky, dkx - kx, dky - ky);
                    // Only opaque pure white counts as background. Any other color, including a
                    // fully transparent pixel, is drawn as a dot.
                    if(kolor.A == 255 && kolor.B == 255 && kolor.G == 255 && kolor.R == 255)
                    {
                        // The selected block's background takes the selection color only while
                        // statusToolUstawienia is above 0.
                        if(subtextAktywny == ind && statusToolUstawienia > 0)
                        {
                            gImage.FillRectangle(brushSelectedBackground, rect);
                        }
                        else
                        {
                            gImage.FillRectangle(brushBackground, rect);
                            if (statusCrisCross == false)
                            {
                                gImage.FillRectangle(brushTransparent, rect);
                            }
                        }
                    }
                    else
                    {
                        // With statusPixelRect false, dots are drawn as circles; with it true, as
                        // full squares. A 1 by 1 source bitmap draws its only pixel with the
                        // transparent brush and does not count it, so such a block adds no dots.
                        if (statusPixelRect == false)
                        {
                            if(bmpBox[ind].Height == 1 && bmpBox[ind].Width == 1)
                            {
                                FillCircle(gImage, brushTransparent, kx + worksheetZoom / 2, ky + worksheetZoom / 2, worksheetZoom / 2);
                            }
                            else
                            {
                                FillCircle(gImage, bPen, kx + worksheetZoom / 2, ky + worksheetZoom / 2, worksheetZoom / 2);
                                liczbaKropekCnt++;
                            }
                        }
                        else
                        {
                            if (bmpBox[ind].Height == 1 && bmpBox[ind].Width == 1)
                            {
                                gImage.FillRectangle(brushTransparent, rect);
                            }
                            else
                            {
                                gImage.FillRectangle(bPen, rect);
                                liczbaKropekCnt++;
                            }   
                        }
                    }
                }
            }
            brushBackground.Dispose();
            bPen.Dispose();
            brushTransparent.Dispose();
            brushSelectedBackground.Dispose();
            gImage.Dispose();
            // The grid is laid over the finished bitmap with the same routine used for the panel;
            // lines below the bitmap's height are clipped.
            Graphics gf = Graphics.FromImage(bmp);
            SiatkaPanelEdytor(gf);
            gf.Dispose();
            return bmp;
        }
        /// <summary>
        /// Turns a centre and radius into the bounding box of an ellipse, 2*radius on each side.
        /// </summary>
        private void FillCircle(Graphics g, Brush brush, float centerX, float centerY, float radius)
        {
            g.FillEllipse(brush, centerX - radius, centerY - radius, radius + radius, radius + radius);
        }
        /// <summary>
        /// Runs three layout steps for block select_index, in this order: push overlapping blocks
        /// further right, snap the block itself left, then close gaps across all blocks. pdt1 is
        /// passed on by ref, but ZnajdzPoLewej reloads it from strText, so it starts from the
        /// position stored after the first step. Always returns true.
        /// </summary>
        public bool ZnajdzPoLewejModyfikuj(int select_index)
        {
            SharedClass.PODTEKST_POZYCJA pdt1 = new SharedClass.PODTEKST_POZYCJA();
            pdt1 = strText[select_index].pdtPOZ;
            JesliTrzebaToOdsunWPrawo(ref pdt1, select_index);
            ZnajdzPoLewej(ref pdt1, select_index);
            ZnajdzDziuryDosun();
            return true;
        }
        /// <summary>
        /// Makes room for block select_index, given as pdp, by moving other in-use blocks right.
        /// Among blocks that share rows with pdp, start at or left of its x0, and whose right edge
        /// reaches its adjusted left edge, the one with the smallest x0 is picked; on a tie, the
        /// later slot is picked. delta_x is then pdp's x0 minus that block's x0, plus pdp's width.
        /// </summary>
        public void JesliTrzebaToOdsunWPrawo(ref SharedClass.PODTEKST_POZYCJA pdp, int select_index)
        {
            {
                int Min_x = 3276700;
                int delta_x = 0;
                int poziomy1, poziomy2;
                int pionowy1, pionowy2;
                SharedClass.PODTEKST_POZYCJA podtekstN = new SharedClass.PODTEKST_POZYCJA();
                for (int x = 0; x < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; x++)
                {
                    if ((x != select_index) && (strText[x].pdtPOZ.typ_podtekstu != 4))
                    {
                        podtekstN = strText[x].pdtPOZ;
                        // profilXML is converted to a row index into profileOpis. Column 2 of that
                        // row, less 1, extends each block's span downward in the row test, so
                        // blocks that far below still count as sharing rows.
                        int profilDelta = SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 2] - 1;
                        pionowy1 = pdp.pt_y0 + (pdp.pt_dy) + profilDelta;
                        pionowy2 = podtekstN.pt_y0 + (podtekstN.pt_dy) + profilDelta;
                        if (
                            (pdp.pt_y0 >= podtekstN.pt_y0 && pdp.pt_y0 <= pionowy2) ||
                            (podtekstN.pt_y0 >= pdp.pt_y0 && podtekstN.pt_y0 <= pionowy1)
                            )
                        {
                            // The scroll is turned into whole dots, rounding up, and 1 is added.
                            // For example, a scroll of 10 at zoom 4 adds 3+1, so x0 10 gives a
                            // left edge of 14.
                            int Pt_x0_iLeft = pdp.pt_x0 + Convert.ToInt32(System.Math.Ceiling(Convert.ToDouble(panelEdytor.HorizontalScroll.Value) / worksheetZoom)) + 1;
                            poziomy1 = Pt_x0_iLeft + pdp.pt_dx;
                            poziomy2 = podtekstN.pt_x0 + (podtekstN.pt_dx);
                            if (
                                (pdp.pt_x0 >= podtekstN.pt_x0) &&
                                ((Pt_x0_iLeft < poziomy2) || (poziomy1 <= poziomy2))
                                )
                            {
                                if (podtekstN.pt_x0 <= Min_x)
                                {
                                    Min_x = podtekstN.pt_x0;
                                    if (podtekstN.pt_x0 <= pdp.pt_x0)
                                    {
                                        delta_x = pdp.pt_x0 - podtekstN.pt_x0 + pdp.pt_dx;
                                    }
                                    else
                                    {
                                        delta_x = pdp.pt_dx - ((pdp.pt_x0 + pdp.pt_dx) - podtekstN.pt_x0);
                                    }
                                }
                            }
                        }
                    }
                }
                // If Min_x still holds its start value, no block was found. Otherwise every other
                // in-use block starting at Min_x or further right moves by delta_x+1. Example: pdp
                // at x0 10, dx 5 and a block at x0 8, dx 6 with no scroll give delta_x 10-8+5 = 7,
                // so that block moves to 16, one more than pdp's right edge at 15.
                if (Min_x != 3276700)
                {
                    for (int x = 0; x < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; x++)
                    {
                        if ((x != select_index) && (strText[x].pdtPOZ.typ_podtekstu != 4))
                        {
                            podtekstN = strText[x].pdtPOZ;
                            if (podtekstN.pt_x0 >= Min_x)
                            {
                                podtekstN.pt_x0 = (UInt16)(podtekstN.pt_x0 + delta_x + 1);
                                Uaktualnij(x, ref podtekstN);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes a position back into slot aktualny_index of strText. Each of the three layout
        /// steps stores its results through this method.
        /// </summary>
        public void Uaktualnij(int aktualny_index, ref SharedClass.PODTEKST_POZYCJA pdt_pozycji)
        {
            strText[aktualny_index].pdtPOZ = pdt_pozycji;
        }
        /// <summary>
        /// Snaps block select_index left onto a block it shares rows with, using the same row test
        /// as JesliTrzebaToOdsunWPrawo. Among such blocks starting left of it, one ending at or
        /// before its left edge is chosen by the smallest gap. A block it already overlaps instead
        /// sets the result straight to that block's right edge. A block starting at the same x0
        /// does not count as left. With no such block, the result is 0. Example: x0 20 with blocks
        /// ending at 12 and 17 gives gaps 8 and 3, so x0 becomes 17.
        /// </summary>
        public bool ZnajdzPoLewej(ref SharedClass.PODTEKST_POZYCJA pdp, int select_index)
        {
            int k;
            int poziomy = 3276699, poziomyMin = 3276700;
            int poziomyEnd;
            int pointerSubCnt = 0;
            int pionowe1, pionowy2;
            UInt16 delta_dx = 0;
            SharedClass.PODTEKST_POZYCJA checkSub = new SharedClass.PODTEKST_POZYCJA();
            pdp = strText[select_index].pdtPOZ;
            poziomyEnd = pdp.pt_x0;
            for (k = 0; k < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; k++)
            {
                if ((k != select_index) && (strText[k].pdtPOZ.typ_podtekstu != 4))
                {
                    pointerSubCnt++;
                    checkSub = strText[k].pdtPOZ;
                    if (checkSub.pt_x0 < pdp.pt_x0)
                    {
                        int profilDelta = SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 2] - 1;
                        pionowe1 = pdp.pt_y0 + (pdp.pt_dy) + profilDelta;
                        pionowy2 = checkSub.pt_y0 + (checkSub.pt_dy) + profilDelta;
                        if (
                            (pdp.pt_y0 >= checkSub.pt_y0 && pdp.pt_y0 <= pionowy2) ||
                            (checkSub.pt_y0 >= pdp.pt_y0 && checkSub.pt_y0 <= pionowe1)
                            )
                        {
                            if (pdp.pt_x0 >= (checkSub.pt_x0 + checkSub.pt_dx))
                            {
                                if (poziomyMin > (pdp.pt_x0 - (checkSub.pt_x0 + checkSub.pt_dx)))
                                {
                                    poziomyMin = (pdp.pt_x0 - (checkSub.pt_x0 + checkSub.pt_dx));
                                    poziomy = (pdp.pt_x0 - (checkSub.pt_x0 + checkSub.pt_dx));
                                    poziomyEnd = pdp.pt_x0 - poziomy;
                                }
                            }
                            else if (pdp.pt_x0 >= checkSub.pt_x0)
                            {
                                poziomyMin = 0;
                                poziomy = 0;
                                poziomyEnd = checkSub.pt_x0 + checkSub.pt_dx;
                            }
                            else
                            {
                                poziomyMin = 0;
                                poziomy = 0;
                                poziomyEnd = (checkSub.pt_x0 + checkSub.pt_dx);
                            }
                        }
                        else if (poziomyMin == 3276700)
                        {
                            poziomy = pdp.pt_x0;
                            poziomyEnd = 0;
                        }
                    }
                    else if (poziomy == 3276699)
                    {
                        poziomy = pdp.pt_x0;
                        poziomyEnd = 0;
                    }
                }
            }
            // With no other in-use block, the block goes to column 0.
            if (pointerSubCnt == 0)
            {
                poziomyEnd = 0;
            }
            // Only these four types receive the new x0; a block of any other type keeps its own.
            switch (pdp.typ_podtekstu)
            {
                case (int)SharedClass.TYPPDT.PTYPE_ASCII:
                    {
                        pdp.pt_x0 = (ushort)poziomyEnd;
                        pdp.pt_dx -= delta_dx;
                        pdp.pt_dx += delta_dx;
                        break;
                    }
                case (int)SharedClass.TYPPDT.PTYPE_BARCODE:
                    {
                        pdp.pt_x0 = (ushort)poziomyEnd;
                        pdp.pt_dx -= delta_dx;
                        pdp.pt_dx += delta_dx;
                        break;
                    }
                case (int)SharedClass.TYPPDT.PTYPE_GRAFIKA:
                    {
                        pdp.pt_x0 = (ushort)poziomyEnd;
                        pdp.pt_dx -= delta_dx;
                        pdp.pt_dx += delta_dx;
                        break;
                    }
                case (int)SharedClass.TYPPDT.PTYPE_INSTEXT:
                    {
                        pdp.pt_x0 = (ushort)poziomyEnd;
                        pdp.pt_dx -= delta_dx;
                        pdp.pt_dx += delta_dx;
                        break;
                    }
            }
            Uaktualnij(select_index, ref pdp);
            return true;
        }
        /// <summary>
        /// Packs all in-use blocks to the left. In sorted order, each block's x0 becomes the
        /// largest right edge among the blocks before it that strictly overlap it in rows (pt_y0 to
        /// pt_y0+pt_dy, without profilDelta), or 0 if there are none. Example: A at x0 0, dx 5 and
        /// B at x0 9, dx 3 on the same rows leave B at x0 5.
        /// </summary>
        public void ZnajdzDziuryDosun()
        {
            int poziomy = 0;
            int liczba = 0;
            for (int k = 0; k < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; k++)
            {
                if (strText[k].pdtPOZ.typ_podtekstu != 4)
                {
                    liczba++;
                }
            }
            int cnt = 0;
            SharedClass.SubTxtPositions[] arrayPos = new SharedClass.SubTxtPositions[liczba];
            for (int k = 0; k < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; k++)
            {
                if (strText[k].pdtPOZ.typ_podtekstu != 4)
                {
                    arrayPos[cnt] = new SharedClass.SubTxtPositions();
                    arrayPos[cnt].index = k;
                    arrayPos[cnt].x = strText[k].pdtPOZ.pt_x0;
                    arrayPos[cnt].y = strText[k].pdtPOZ.pt_y0;
                    if (k == subtextAktywny)
                    {
                        arrayPos[cnt].active = 1;
                    }
                    cnt++;
                }
            }
            // Each OrderBy is stable, so the last sort key leads. The final order is by x, then
            // with the selected block first, then by y.
            arrayPos = arrayPos.OrderBy(i => i.y).ToArray().OrderByDescending(i => i.active).ToArray().OrderBy(i => i.x).ToArray();
            SharedClass.STRUKTURA_TEKSTU struAfter;
            for (int i = 0; i < liczba; i++)
            {
                // Earlier blocks are read back from strText, so later blocks are packed against
                // their already moved x0.
                SharedClass.STRUKTURA_TEKSTU struBefore = strText[arrayPos[i].index];
                poziomy = 0;
                for (int j = 0; j < i; j++)
                {
                    if (arrayPos[i].index != arrayPos[j].index)
                    {
                        struAfter = strText[arrayPos[j].index];
                        if (struBefore.pdtPOZ.pt_y0 + struBefore.pdtPOZ.pt_dy > struAfter.pdtPOZ.pt_y0 &&
                            struAfter.pdtPOZ.pt_y0 + struAfter.pdtPOZ.pt_dy > struBefore.pdtPOZ.pt_y0)
                        {
                            int prawyBrzeg = struAfter.pdtPOZ.pt_x0 + struAfter.pdtPOZ.pt_dx;
                            if (poziomy < prawyBrzeg)
                            {
                                poziomy = prawyBrzeg;
                            }
                        }
                    }
                }
                struBefore.pdtPOZ.pt_x0 = (UInt16)poziomy;
                Uaktualnij(arrayPos[i].index, ref struBefore.pdtPOZ);
            }
        }
        /// <summary>
        /// Updates the source bitmap of block select_index, then redraws all blocks. If both bmpIns
        /// and PdtName are set, the block is rebuilt by ZmienZawartoscInsText and bmp is not used.
        /// Otherwise a non-null bmp is drawn into a new bitmap of the same size in bmpBox, and a
        /// null bmp leaves bmpBox as it was.
        /// </summary>
        private void WyswietlBMPZawartoscPodtekstu(int select_index, Bitmap bmp)
        {
            if (strText[select_index].bmpIns != null && strText[select_index].pdtPOZ.PdtName != null)
            {
                ZmienZawartoscInsText();
            }
            else
            {
                if (bmp != null)
                {
                    bmpBox[select_index] = ResizeBitmap(bmp, bmp.Width, bmp.Height);
                }
            }
            UstawPodtekstyPoZoom();
        }
        /// <summary>
        /// Draws sourceBMP scaled into a new bitmap of width by height; the source bitmap is not
        /// changed.
        /// </summary>
        private static Bitmap ResizeBitmap(Bitmap sourceBMP, int width, int height)
        {
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(sourceBMP, 0, 0, width, height);
            return result;
        }
        /// <summary>
        /// Adds a new ASCII block of the plain kind with empty text, then flags the project as
        /// unsaved.
        /// </summary>
        private void toolStripButtonNewAscii_Click(object sender, EventArgs e)
        {
            NowyPodtekstAscii("", (int)RodzajPodtekstu.Zwykly);
            UstawProjektJakoNiezapisany();
        }
    }
}
