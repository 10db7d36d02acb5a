/*
 * Lists insert-text (.etx) files in a folder tree and renders a chosen file into a preview bitmap.
 * It places that bitmap, padded by front and back margins, into the active subtext of the open
 * layout, then copies every insert the layout needs, nested ones included, into a temp folder. The
 * selected node's tree path is kept in pathRestore and turned into a disk path by getFullPath for
 * listing, preview and copying. wynikIns carries the preview to the subtext's bmpIns, and
 * ZmienZawartoscInsText rebuilds that subtext's bmpBox entry before WyluskiwanieInsTekstow runs.
 * The rest is a pixel editor on targetBMP: PanelEditorGrfPaint draws it enlarged by
 * grafikaEditorZoom with an optional grid, and the tool buttons set pixels, change zoom, and load,
 * save, create or resize it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        /// <summary>
        /// Fills listViewInsText with the files of the selected folder whose extension begins with
        /// ".etx" or ".ETX"; a node with SelectedImageIndex 0 gets no file scan. The folder is
        /// found from the node's tree path through getFullPath.
        /// </summary>
        protected void PopulateFiles(TreeNode nodeCurrent)
        {
            InitListViewRestore();

            if (nodeCurrent.SelectedImageIndex != 0)
            {
                if (!Directory.Exists(getFullPath(nodeCurrent.FullPath)))
                {
                    // Shown when the folder behind the node is not on disk; nothing is listed.
                    MessageBox.Show(SharedClass.LanleTia.LangMessages["directoryOrPath"] + nodeCurrent.ToString() + " " + SharedClass.LanleTia.LangMessages["directoryOrPath"]);
                    return;
                }

                try
                {
                    string fileName;

                    foreach (string pathFiles in Directory.GetFiles(getFullPath(nodeCurrent.FullPath)))
                    {
                        var fileInfo = new FileInfo(pathFiles);
                        fileName = fileInfo.Name;
                        String extNameSub = fileInfo.Extension;
                        try
                        {
                            // Only the first four characters of the extension are compared, so
                            // ".etxb" also matches, while a mixed-case ".Etx" does not. An
                            // extension shorter than four characters, or none, makes Substring
                            // throw ArgumentOutOfRangeException, and the empty catch skips that
                            // file.
                            String subExtNameSub = extNameSub.ToString().Substring(0, 4);
                            if (subExtNameSub == ".etx" || subExtNameSub == ".ETX")
                            {
                                var item = new ListViewItem(fileName, 0);
                                listViewInsText.Items.Add(item);
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {

                        }
                    }
                }
                catch (IOException)
                {
                    MessageBox.Show("Error: Drive not ready or directory does not exist.");
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Error: Drive or directory access denided.");
                }
                catch (Exception err)
                {
                    MessageBox.Show("Error: " + err.ToString());
                }
            }


        }

        /// <summary>
        /// Turns a tree path into a disk path by removing the localized root label and the
        /// backslash after it: "pc" when trybPracyLoc is 2, "loadParamsBlockFromComputer"
        /// otherwise. Example: "&lt;label&gt;\C:\texts" becomes "C:\texts". Replace removes every
        /// occurrence of the label, not only a leading one.
        /// </summary>
        protected string getFullPath(string stringPath)
        {
            string pathStr = "";
            if (trybPracyLoc != 2)
            {
                pathStr = stringPath.Replace(SharedClass.LanleTia.LangMessages["loadParamsBlockFromComputer"] + @"\", "");
            }
            else
            {
                pathStr = stringPath.Replace(SharedClass.LanleTia.LangMessages["pc"] + @"\", "");
            }
            // Under mono the root drive is "/", and "/" + '\' would be read as the start of a
            // network path.
            return pathStr.Replace(@"/\", "/");
        }

        /// <summary>
        /// Builds a node for path with its whole subtree by recursing into every subdirectory
        /// before returning, so the cost grows with the full folder depth, and a folder
        /// Directory.GetDirectories cannot read throws out of the whole call.
        /// </summary>
        private static TreeNode GetDirectoryNodes(string path)
        {
            var node = new TreeNode(path);
            var children = 
                from d in Directory.GetDirectories(path)
                select GetDirectoryNodes(d);

            node.Nodes.AddRange(children.ToArray()); 
            return node;
        }

        private void treeViewInsText_AfterSelect(object sender, TreeViewEventArgs e)
        {
            labelInsTextName.Text = "";

            // set the cursor to indicate busy status
            this.Cursor = Cursors.WaitCursor;
            TreeNode nodeCurrent = e.Node;
            // A node with SelectedImageIndex 0 rebuilds the drive list instead; the cursor is
            // reset first because of the early return, and pathRestore keeps its old value.
            if (nodeCurrent.SelectedImageIndex == 0)
            {
                this.Cursor = Cursors.Default;
                PopulateDriveListRestore();
                return;
            }
            nodeCurrent.Nodes.Clear();
            PopulateDirectory(nodeCurrent, nodeCurrent.Nodes);
            this.Cursor = Cursors.Default;
            // The stored path still holds the root label; listViewInsText_Click and
            // WyluskiwanieInsTekstow resolve it later with getFullPath.
            pathRestore = nodeCurrent.FullPath;
        }

        private void treeViewInsText_Click(object sender, EventArgs e)
        {
            labelInsTextName.Text = "";
            // Only the node under the mouse is refreshed: under mono Click comes before the
            // clicked node is selected, and clearing the old selection would detach it.
            if (treeViewInsText.SelectedNode != null && treeViewInsText.SelectedNode == treeViewInsText.GetNodeAt(treeViewInsText.PointToClient(Cursor.Position)))
            {
                treeViewInsText.SelectedNode.Nodes.Clear();
                PopulateDirectory(treeViewInsText.SelectedNode, treeViewInsText.SelectedNode.Nodes);
            }
        }

        private void buttonInsTxtZmienTekst_Click(object sender, EventArgs e)
        {
            bylInsertText = true;
            // The clone gives the subtext a Bitmap object separate from wynikIns, which
            // InsTextPreview replaces on the next preview and pictureBoxInsTxt displays.
            strText[subtextAktywny].bmpIns = (Bitmap)wynikIns.Clone();

            ZmienZawartoscInsText();

            ushort wysTxt = WyluskiwanieInsTekstow();
        }

        /// <summary>
        /// Puts every insert subtext of the current layout, and any inserts nested in them, into
        /// the temp work folder PririMex as .ETX files, from where saving copies them next to the
        /// saved layout. Returns the largest pt_y0 + pt_dy over the
        /// insert subtexts, or 0 when the working folder cannot be created.
        /// </summary>
        private ushort WyluskiwanieInsTekstow()
        {
            // Both branches choose pathTempWorking, so the work folder does not depend on
            // trybPracyLoc.
            string path = "";
            if (trybPracyLoc == 0 || trybPracyLoc == 1)
            {
                path = pathTempWorking;
            }
            else
            {
                path = pathTempWorking;
            }
            try
            {
                if (!Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
            }
            catch
            {
                // Any failure creating the folder ends the method with height 0 before
                // insTextNames is touched.
                return 0;
            }

            // With no folder chosen in the tree, insert files are looked up in the work folder
            // itself.
            if (pathRestore == null)
            {
                pathRestore = pathTempWorking;
            }

            pathInsText = getFullPath(pathRestore);
            // Collapses doubled backslashes, e.g. "C:\\texts" becomes "C:\texts".
            pathInsText = pathInsText.Replace(@"\\", @"\");
            targetDelete = path;

            int i = 0;
            int pozostalo = 0;
            ushort wysokoscMaks = 0;
            ushort wysokosc = 0;
            SharedClass.XMLservice xmlServInsText = new SharedClass.XMLservice();

            // Gathers the names of all insert subtexts, filling insTextNames from slot 0 on each
            // call, and tracks the lowest bottom edge. Example: inserts with (pt_y0 10, pt_dy 40)
            // and (pt_y0 30, pt_dy 25) give bottoms 50 and 55, so 55 is returned. The sum is cast
            // to ushort, so a total above 65535 wraps.
            for (int ii = 0; ii < SharedClass.LanleTia.MAX_LICZBA_PODTEKSTOW; ii++)
            {
                if (strText[ii].pdtPOZ.PdtName != null)
                {
                    // Any NUL characters in PdtName.name stay in the copied string, which is why
                    // nazwaBezZer below tests emptiness with NULs removed.
                    insTextNames[i++] = new string(strText[ii].pdtPOZ.PdtName.name);
                    wysokosc = (ushort)(strText[ii].pdtPOZ.pt_dy + strText[ii].pdtPOZ.pt_y0);
                    if (wysokoscMaks < wysokosc)
                    {
                        wysokoscMaks = wysokosc;
                    }

                }
            }

            // Repeats until a full pass over insTextNames leaves every slot null or empty.
            // SkanerInsTextXML takes the array by ref, so scanning one copied file can add the
            // names of inserts nested inside it, and those are then copied and scanned in a later
            // pass. A name already scanned is not scanned again, so texts that insert each other
            // end the loop.
            List<string> zeskanowane = new List<string>();
            do
            {
                pozostalo = 0;
                // Only the first 50 slots of insTextNames are scanned.
                for (int z = 0; z < 50; z++)
                {
                    if (insTextNames[z] != null)
                    {
                        string nazwa = insTextNames[z];
                        // The copy goes to PririMex under the system temp folder, and the scan
                        // below reads that copy, not the source at path0. Example: name "LOGO"
                        // with pathInsText "C:\texts" copies "C:\texts\LOGO.ETX" to
                        // "<temp>\PririMex\LOGO.ETX".
                        string pathTemp = System.IO.Path.GetTempPath() + @"PririMex\" + nazwa + ".ETX";
                        string path0 = pathInsText + @"\" + insTextNames[z] + ".ETX";
                        
                        string nazwaBezZer = nazwa.Replace("\0", string.Empty);

                        // No copy is made when source and target paths are equal or the name is
                        // empty once NULs are removed.
                        if (pathTemp != path0 && path0 != null && nazwaBezZer != string.Empty)
                        {
                            // Outside modes 0 and 1 an existing temp copy is deleted first so
                            // File.Copy, which does not overwrite, can write the current file; in
                            // modes 0 and 1 an existing copy makes File.Copy throw IOException and
                            // the older copy stays.
                            if (trybPracyLoc != 0 && trybPracyLoc != 1)
                            {
                                if (System.IO.File.Exists(pathTemp))
                                {
                                    System.IO.File.Delete(pathTemp);
                                }
                            }
                            try
                            {
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetTempPath() + "PririMex");
                                System.IO.File.Copy(path0, pathTemp);
                            }
                            catch (System.IO.IOException copyError)
                            {
                                // Only IOException is caught: a missing source or existing target
                                // is written to the console, and the name is still scanned from
                                // pathTemp below.
                                Console.WriteLine(copyError.Message);
                            }
                        }

                        // A name met again is still copied again above but skips the scan.
                        if (!zeskanowane.Contains(nazwa))
                        {
                            zeskanowane.Add(nazwa);
                            xmlServInsText.SkanerInsTextXML(ref insTextNames, pathTemp);
                        }

                        // After a slot is handled it is cleared and z is reset to 0, so the loop's
                        // increment resumes at slot 1 and picks up names SkanerInsTextXML wrote
                        // into earlier slots in the same pass; a name landing in slot 0 waits for
                        // the next outer pass.
                        insTextNames[z] = null;
                        z = 0;
                    }
                }

                foreach (string node in insTextNames)
                {
                    if (!string.IsNullOrEmpty(node))
                    {
                        pozostalo++;
                    }
                }
            }
            while (pozostalo > 0);

            // The height comes from the layout's own subtexts before any copying, so nested
            // inserts do not change it.
            return wysokoscMaks;

        }


        /// <summary>
        /// Rebuilds the active insert subtext from its bmpIns. The width is bmpIns plus fdist on
        /// the left and bdist on the right, the image is drawn on white at x = fdist, and the
        /// result replaces bmpBox[subtextAktywny] before layout, zoom and preview are refreshed.
        /// Example: a 100 × 40 image with fdist 5 and bdist 10 gives pt_dx 115 and pt_dy 40, with
        /// the image in columns 5 to 104 and white in 105 to 114.
        /// </summary>
        private void ZmienZawartoscInsText()
        {
            TrescPodtekstuTabPages((int)SharedClass.TYPPDT.PTYPE_INSTEXT);

            try
            {
                // rozmiary textu

                strText[subtextAktywny].pdtPOZ.pt_dx = (ushort)strText[subtextAktywny].bmpIns.Width;
                strText[subtextAktywny].pdtPOZ.pt_dy = (ushort)strText[subtextAktywny].bmpIns.Height;

                // pt_dx was just set to the plain width and is overwritten with the padded width;
                // pt_dy stays the image height. The ushort casts wrap above 65535.
                ushort widthIns = (ushort)(strText[subtextAktywny].bmpIns.Width + strText[subtextAktywny].pdtPOZ.PdtName.fdist + strText[subtextAktywny].pdtPOZ.PdtName.bdist);

                strText[subtextAktywny].pdtPOZ.pt_dx = (ushort)(strText[subtextAktywny].bmpIns.Width + strText[subtextAktywny].pdtPOZ.PdtName.fdist + strText[subtextAktywny].pdtPOZ.PdtName.bdist);


                var bitmapTemp = new Bitmap(widthIns, strText[subtextAktywny].pdtPOZ.pt_dy);

                // czyszczenie tła 

                using (var cleanBmp = Graphics.FromImage(bitmapTemp))
                {
                    cleanBmp.FillRectangle(Brushes.White, 0, 0, bitmapTemp.Width, bitmapTemp.Height);
                }

                using (var g = Graphics.FromImage(bitmapTemp))
                {

                    g.DrawImage(strText[subtextAktywny].bmpIns, strText[subtextAktywny].pdtPOZ.PdtName.fdist, 0);

                }


                // wklejam do listy 
                Bitmap staryBox = bmpBox[subtextAktywny];
                // The box gets a new copy, then bitmapTemp and the previous box bitmap are
                // disposed, so nothing else may still hold the previous bmpBox entry.
                bmpBox[subtextAktywny] = ResizeBitmap(bitmapTemp, bitmapTemp.Width, bitmapTemp.Height);
                bitmapTemp.Dispose();
                if (staryBox != null) staryBox.Dispose();

            }
            catch
            {
            }

            // Any exception in the block above is swallowed, and these refresh steps still run.
            ZnajdzPoLewejModyfikuj(subtextAktywny);

            UstawPodtekstyPoZoom();

            PodgladTekstu();

            // While pictureBoxOnClickEvent is set the project is not marked unsaved; clearing it
            // afterwards means it covers only this one call.
            if (!pictureBoxOnClickEvent)
            {
                UstawProjektJakoNiezapisany();
            }

            pictureBoxOnClickEvent = false;


        }



        /// <summary>
        /// Ignored before editing starts and while pictureBoxOnClickEvent is set. Otherwise
        /// panelInsFdist is widened to the value in pixels, and the subtext is rebuilt and the
        /// inserts collected again. The value must fit Int16 or Convert throws OverflowException.
        /// </summary>
        private void numericUpDownInsTxtFdist_ValueChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || pictureBoxOnClickEvent)
            {
                return;
            }

            panelInsFdist.Width = Convert.ToInt16(numericUpDownInsTxtFdist.Value);

            this.bylInsertText = true;

            ZmienZawartoscInsText();


            ushort wysTxt = WyluskiwanieInsTekstow();


        }

        /// <summary>
        /// Same steps as the front margin handler, applied to the back margin panel.
        /// </summary>
        private void numericUpDownInsTxtBdist_ValueChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || pictureBoxOnClickEvent)
            {
                return;
            }

            panelInsBdist.Width = Convert.ToInt16(numericUpDownInsTxtBdist.Value);

            this.bylInsertText = true;
            ZmienZawartoscInsText();


            ushort wysTxt = WyluskiwanieInsTekstow();


        }

        private void listViewInsText_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void listViewInsText_Click(object sender, EventArgs e)
        {
            if (listViewInsText.SelectedItems.Count > 0)
            {
                var itemStr = listViewInsText.SelectedItems[0].Text;
                // Refuses the file whose name without extension equals the open text's name in the
                // status label, so a text cannot be inserted into itself; selection and focus are
                // cleared before the message.
                if (Path.GetFileNameWithoutExtension(itemStr) == toolStripStatusLabelNazwaTekstuVal.Text)
                {
                    listViewInsText.FocusedItem.Focused = false;
                    listViewInsText.SelectedItems.Clear();
                    treeViewInsText.Focus();
                    MessageBox.Show(this, SharedClass.LanleTia.LangMessages["insTextFilenameTheSameAsOpened"], SharedClass.LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // The file is looked up in the folder named by pathRestore, the last folder node
                // selected in the tree.
                bool podgladGotowy = InsTextPreview(ref wynikIns, itemStr, pathRestore);

                // A failed preview leaves the earlier one in wynikIns, which is not this file.
                if (podgladGotowy && wynikIns != null)
                {
                    this.bylInsertText = true;

                    strText[subtextAktywny].bmpIns = (Bitmap)wynikIns.Clone();

                    ZmienZawartoscInsText();

                    ushort wysTxt = WyluskiwanieInsTekstow();
                }
            }
        }

        /// <summary>
        /// Renders insert file s from folder path into a new bmpLoc sized from the file's subtexts,
        /// shows it in pictureBoxInsTxt and returns true. Returns false without a new bitmap when
        /// the file is missing, is taller than kropkiDrukarki, or its bitmap cannot be created.
        /// </summary>
        private bool InsTextPreview(ref System.Drawing.Bitmap bmpLoc, string s, string path)
        {
            ushort widthTemp = 0;
            ushort heightTemp = 0;
            System.Collections.ArrayList tablica = new System.Collections.ArrayList();
            SharedClass.XMLservice xmlInsert = new SharedClass.XMLservice();

            string header;
            string tresc;

            // sciezka + jsp plik
            string pathFull = "";
            pathFull = getFullPath(path) + @"\" + s;

            // wyciągnąć nagłówek i policzyć wielkość pliku

            if (System.IO.File.Exists(pathFull))
            {
                // insert zwraca podtekstx0, y0, wysokosc, szerokosc, jako stringi

                string ustawienia, szerokosc, wersja, kodLanguage;
                xmlInsert.OtworzPlikTekstXML(out szerokosc, out ustawienia, out wersja, out kodLanguage, pathFull, tablica);

                ushort ptx, pty, sizex, sizey, pdtx1, pdty1, pdtx2, pdty2;
                SharedClass.STRUKTURA_TEKSTU[] strTextXML;

                for (int i = 0; i < tablica.Count; i++)
                {
                    // Only XML_SUBTXT entries count; x, y, w and h are text, and a value that does
                    // not parse counts as 0.
                    if (tablica[i].GetType() != typeof(SharedClass.XML_HEADER) && tablica[i].GetType() == typeof(SharedClass.XML_SUBTXT))
                    {
                        SharedClass.XML_SUBTXT stIns = (SharedClass.XML_SUBTXT)tablica[i];

                        ushort.TryParse(stIns.x, out pdtx1);
                        ushort.TryParse(stIns.y, out pdty1);

                        ushort.TryParse(stIns.w, out sizex);
                        ushort.TryParse(stIns.h, out sizey);

                        // Widths add up as if the subtexts sat side by side, while height takes
                        // the lowest bottom edge. Example: (y 0, h 30, w 50) and (y 10, h 40, w
                        // 20) give 70 × 50. Both values are ushort and wrap above 65535.
                        widthTemp += sizex;
                        if (heightTemp < (ushort)(pdty1 + sizey))
                        {
                            heightTemp = (ushort)(pdty1 + sizey);
                        }
                    }
                }

                // A preview taller than kropkiDrukarki is refused before any bitmap is made, so
                // bmpLoc keeps its old value.
                if (heightTemp > kropkiDrukarki)
                {
                    MessageBox.Show(this, SharedClass.LanleTia.LangMessages["tooLargeSize"], SharedClass.LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }

                try
                {
                    // A file with no sizes, or a zero size, gets a square with sides of
                    // worksheetHeight.
                    if (widthTemp == 0 || heightTemp == 0)
                    {
                        widthTemp = (ushort)worksheetHeight;
                        heightTemp = (ushort)worksheetHeight;
                    }
                    // A failing Bitmap constructor is reported as a corrupted XML file, and bmpLoc
                    // keeps its old value.
                    bmpLoc = new System.Drawing.Bitmap(widthTemp, heightTemp);
                }
                catch
                {
                    MessageBox.Show(this, SharedClass.LanleTia.LangMessages["corruptedXMLFile"], SharedClass.LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;

                }

                // XmlUtworzLib converts the parsed entries into subtext structures, which the loop
                // below draws one by one at their own pt_x0, pt_y0.
                xmlInsert.XmlUtworzLib(out strTextXML, tablica);

                // czyszczenie tła 

                using (var cleanBmp = Graphics.FromImage(bmpLoc))
                {
                    cleanBmp.FillRectangle(new SolidBrush(Color.White), 0, 0, widthTemp, heightTemp);
                    cleanBmp.Dispose();
                }

                // blokadaTab stays true only while this loop runs; indeks is a field, so the loop
                // position is visible to other members during it.
                blokadaTab = true;
                Bitmap obrazek = null;
                indeks = 0;
                while (indeks < strTextXML.Length)
                {
                    strTextXML[indeks].pdtPOZ = strTextXML[indeks].pdtPOZ;

                    // The type is chosen by the first non-null part, in the order ASCII, barcode,
                    // graphic, insert name. For an insert, fileXMLPath becomes this file's folder
                    // with its trailing backslash, insBMP a new canvas and wzorBMP a white-filled
                    // one, both the subtext's size; other types leave fileXMLPath as it was.
                    if (strTextXML[indeks].pdtPOZ.PdtAscii != null)
                    {
                        strTextXML[indeks].pdtPOZ.typ_podtekstu = (byte)SharedClass.TYPPDT.PTYPE_ASCII; // ASCII
                    }
                    else if (strTextXML[indeks].pdtPOZ.PdtBar != null)
                    {
                        strTextXML[indeks].pdtPOZ.typ_podtekstu = (byte)SharedClass.TYPPDT.PTYPE_BARCODE; // Barcode
                    }
                    else if (strTextXML[indeks].pdtPOZ.PdtGraf != null)
                    {
                        strTextXML[indeks].pdtPOZ.typ_podtekstu = (byte)SharedClass.TYPPDT.PTYPE_GRAFIKA; // Graf

                    }
                    else if (strTextXML[indeks].pdtPOZ.PdtName != null)
                    {
                        // insert 

                        fileXMLPath = pathFull.Substring(0, (pathFull.LastIndexOf(@"\") + 1));
                        insBMP = new System.Drawing.Bitmap(strTextXML[indeks].pdtPOZ.pt_dx, strTextXML[indeks].pdtPOZ.pt_dy);
                        strTextXML[indeks].pdtPOZ.typ_podtekstu = (byte)SharedClass.TYPPDT.PTYPE_INSTEXT; // insert

                        SharedClass.LanleTia.wzorBMP = new Bitmap(strTextXML[indeks].pdtPOZ.pt_dx, strTextXML[indeks].pdtPOZ.pt_dy);

                        // czyszczenie tła 

                        using (var cleanBmp = Graphics.FromImage(SharedClass.LanleTia.wzorBMP))
                        {
                            cleanBmp.FillRectangle(new SolidBrush(Color.White), 0, 0, strTextXML[indeks].pdtPOZ.pt_dx, strTextXML[indeks].pdtPOZ.pt_dy);
                            cleanBmp.Dispose();
                        }
                    }

                    obrazek = null;
                    // TextBitmap renders subtext indeks into insBMP, which is passed by ref, and
                    // the result is drawn into bmpLoc at the subtext's position.
                    SharedClass.TextBitmap textBitmap = new SharedClass.TextBitmap("", ref obrazek, typDrukarki, kropkiDrukarki, fileXMLPath, strTextXML[indeks].pdtPOZ, strTextXML, tablica);
                    textBitmap.WyswietlZawartoscPodtekstu(ref insBMP, indeks, ref strTextXML, strTextXML, tablica);


                    Graphics g = System.Drawing.Graphics.FromImage(bmpLoc);
                    g.DrawImage(insBMP, new System.Drawing.Point(strTextXML[indeks].pdtPOZ.pt_x0, strTextXML[indeks].pdtPOZ.pt_y0));
                    g.Dispose();

                    indeks++;
                }
                blokadaTab = false;

                labelInsTextName.Text = s;
                insTextWidth = widthTemp;
                insTextHeight = heightTemp;
                pictureBoxInsTxt.Width = widthTemp;
                pictureBoxInsTxt.Height = heightTemp;
                pictureBoxInsTxt.Image = bmpLoc;

                return true;
            }
            else
            {
                // A missing file zeroes insTextWidth and insTextHeight but leaves bmpLoc and the
                // picture box unchanged.
                insTextWidth = 0;
                insTextHeight = 0;
                return false;
            }

        }

        /// <summary>
        /// Shows targetBMP at 1:1, sizing the preview box to the bitmap.
        /// </summary>
        private void PanelGrafPreviewPaint()
        {
            pictureBoxGraphPreview.Width = targetBMP.Width;
            pictureBoxGraphPreview.Height = targetBMP.Height;

            pictureBoxGraphPreview.Image = targetBMP;
        }

        private void pictureBoxGraph_MouseMove(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;

            // Integer division gives the bitmap cell under the mouse: x 37 at zoom 8 is column 4.
            var xPixelTemp = x / grafikaEditorZoom;
            var yPixelTemp = y / grafikaEditorZoom;
        }

        /// <summary>
        /// Draws targetBMP enlarged into a new bitmap: each pixel becomes a zoom × zoom square at
        /// (column × zoom, row × zoom), so at zoom 4 pixel (2, 1) fills a 4 × 4 square at (8, 4).
        /// The new image replaces the editor box image, the old one is disposed, and
        /// pictureBoxOnClickEvent is cleared.
        /// </summary>
        private void PanelEditorGrfPaint()
        {
            int x, y, x2, y2;

            int width = targetBMP.Width * grafikaEditorZoom;
            int height = targetBMP.Height * grafikaEditorZoom;
            var editorBmp = new Bitmap(width, height);

            Graphics grEditor = Graphics.FromImage(editorBmp);

            SolidBrush blackPixel = new SolidBrush(Color.Black);
            SolidBrush whitePixel = new SolidBrush(Color.White);

            for (int row = 0; row < targetBMP.Height; row++)
            {
                for (int column = 0; column < targetBMP.Width; column++)
                {
                    Color pixelColor = targetBMP.GetPixel(column, row);
                    x = column * grafikaEditorZoom;
                    y = row * grafikaEditorZoom;
                    x2 = column * grafikaEditorZoom + grafikaEditorZoom;
                    y2 = row * grafikaEditorZoom + grafikaEditorZoom;
                    var rect = new Rectangle(x, y, x2 - x, y2 - y);

                    // Only fully opaque pure white is shown white; every other colour, including
                    // transparent pixels, is shown black, so the editor gives a one-bit view of
                    // the bitmap.
                    if (pixelColor.A == 255 && pixelColor.B == 255 && pixelColor.G == 255 && pixelColor.R == 255)
                    {
                        grEditor.FillRectangle(whitePixel, rect);
                    }
                    else
                    {
                        grEditor.FillRectangle(blackPixel, rect);
                    }
                }
            }


            whitePixel.Dispose();
            blackPixel.Dispose();

            // The grid goes over the filled squares and must be drawn before grEditor is disposed.
            Siatka(grEditor, (targetBMP.Width * grafikaEditorZoom), (targetBMP.Height * grafikaEditorZoom));
            grEditor.Dispose();

            pictureBoxGraph.Width = width;
            pictureBoxGraph.Height = height;
            // The old image is disposed only after the box holds the new one.
            Image staryObraz = pictureBoxGraph.Image;
            pictureBoxGraph.Image = editorBmp;
            if (staryObraz != null) staryObraz.Dispose();

            pictureBoxOnClickEvent = false;
        }

        /// <summary>
        /// Draws grid lines every grafikaEditorZoom pixels, starting at 0 and stopping before width
        /// and height, so the right and bottom edges get no line: at width 40 and zoom 8, lines
        /// fall at 0, 8, 16, 24 and 32. Does nothing while grafikaEditorCrisCross is false.
        /// </summary>
        private void Siatka(Graphics g, int width, int height)
        {
            if (grafikaEditorCrisCross)
            {
                var blackPen = new Pen(Color.Black, 1);
                for (int i = 0; i < height; i += grafikaEditorZoom)
                {
                    g.DrawLine(blackPen, 0, i, width, i);
                }

                for (int i = 0; i < width; i += grafikaEditorZoom)
                {
                    g.DrawLine(blackPen, i, 0, i, height);
                }

                blackPen.Dispose();

            }
        }

        private void toolStripButtonGraphCrisCorss_Click(object sender, EventArgs e)
        {
            // The grid can be switched on only at zoom 4 or more, and a click below that always
            // switches it off. grafikaEditorCrisCrossOld records the choice so the zoom buttons
            // can restore the grid.
            if (grafikaEditorCrisCross || grafikaEditorZoom < 4)
            {
                toolStripButtonGraphCrisCorss.Checked = false;
                toolStripButtonGraphCrisCorss.BackColor = Color.WhiteSmoke;
                grafikaEditorCrisCross = false;
                grafikaEditorCrisCrossOld = false;
            }
            else
            {
                toolStripButtonGraphCrisCorss.Checked = true;
                toolStripButtonGraphCrisCorss.BackColor = Color.PowderBlue;
                grafikaEditorCrisCross = true;
                grafikaEditorCrisCrossOld = true;
            }

            if (grafikaReadyFirst || grafikaReadyExist)
            {
                grafikaReady = true;
            }

            PanelEditorGrfPaint();
        }

        private void toolStripButtonGraphZoomOut_Click(object sender, EventArgs e)
        {
            if (grafikaEditorZoom < grafikaEditorZoomMax)
            {
                // Multiplying enlarges the cells. No step is taken from grafikaEditorZoomMax
                // itself, so the zoom stays at most the maximum.
                grafikaEditorZoom *= grafikaEditorZoomStep;
                pictureBoxGraph.Height = grafikaEditorHeight * grafikaEditorZoom;
                pictureBoxGraph.Width = grafikaEditorWidth * grafikaEditorZoom;

                // The grid is turned back on at the new zoom whenever it was last chosen, whatever
                // that zoom is.
                if (grafikaEditorCrisCrossOld)
                {
                    grafikaEditorCrisCross = true;
                    toolStripButtonGraphCrisCorss.Checked = true;
                    toolStripButtonGraphCrisCorss.BackColor = Color.PowderBlue;
                }

                if (grafikaReadyFirst || grafikaReadyExist)
                {
                    grafikaReady = true;
                }

                PanelEditorGrfPaint();
            }
        }

        private void toolStripButtonGraphZoomIn_Click(object sender, EventArgs e)
        {
            if (grafikaEditorZoom > grafikaEditorZoomMin)
            {
                // Integer division: zoom 8 with step 2 gives 4. No step is taken at
                // grafikaEditorZoomMin or below.
                grafikaEditorZoom /= grafikaEditorZoomStep;
                pictureBoxGraph.Height = grafikaEditorHeight * grafikaEditorZoom;
                pictureBoxGraph.Width = grafikaEditorWidth * grafikaEditorZoom;

                if (grafikaEditorCrisCrossOld)
                {
                    grafikaEditorCrisCross = true;
                    toolStripButtonGraphCrisCorss.Checked = true;
                    toolStripButtonGraphCrisCorss.BackColor = Color.PowderBlue;
                }

                if (grafikaReadyFirst || grafikaReadyExist)
                {
                    grafikaReady = true;
                }
                PanelEditorGrfPaint();

            }
        }

        private void toolStripButtonGraphOnetoOne_Click(object sender, EventArgs e)
        {
            // The grid setting is left as it is.
            grafikaEditorZoom = grafikaEditorZoomDefault;
            pictureBoxGraph.Height = grafikaEditorHeight * grafikaEditorZoom;
            pictureBoxGraph.Width = grafikaEditorWidth * grafikaEditorZoom;

            if (grafikaReadyFirst || grafikaReadyExist)
            {
                grafikaReady = true;
            }

            PanelEditorGrfPaint();
        }

        private void pictureBoxGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // grafikaReady is set again whenever a graphic was ever loaded or created, since
            // toolStripButtonGraphOpen_Click clears it while a file is chosen.
            if (grafikaReadyFirst || grafikaReadyExist)
            {
                grafikaReady = true;
            }

            if (grafikaEditorPencilEnable)
            {
                // The pencil sets the clicked cell black and the eraser sets it white. The cell is
                // the mouse position divided by the zoom, e.g. (13, 6) at zoom 4 is pixel (3, 1).
                // Both views are redrawn after each click.
                targetBMP.SetPixel(e.X / grafikaEditorZoom, e.Y / grafikaEditorZoom, Color.Black);
                PanelEditorGrfPaint();
                PanelGrafPreviewPaint();
            }

            if (grafikaEditorEraseEnable)
            {
                targetBMP.SetPixel(e.X / grafikaEditorZoom, e.Y / grafikaEditorZoom, Color.White);
                PanelEditorGrfPaint();
                PanelGrafPreviewPaint();
            }
        }

        private void toolStripButtonGraphNew_Click(object sender, EventArgs e)
        {
            NowaBitmapa();
        }

        /// <summary>
        /// Creates a blank square graphic whose side comes from column 1 of profileOpis for the
        /// current profile, and stores that size in the active subtext's PdtGraf, which must not be
        /// null.
        /// </summary>
        private void NowaBitmapa()
        {
            strText[subtextAktywny].pdtPOZ.PdtGraf.wys = (ushort)SharedClass.LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];
            strText[subtextAktywny].pdtPOZ.PdtGraf.len = strText[subtextAktywny].pdtPOZ.PdtGraf.wys;

            Bitmap bt = new Bitmap(strText[subtextAktywny].pdtPOZ.PdtGraf.len, strText[subtextAktywny].pdtPOZ.PdtGraf.wys);
            // The editor works on a 32bppArgb copy, the format whose channels PanelEditorGrfPaint
            // compares.
            targetBMP = bt.Clone(new Rectangle(0, 0, bt.Width, bt.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);



            // Removing and adding the tab page moves it to the last position.
            tabControlPodteksty.TabPages.Remove(tabPagesubGraph);
            tabControlPodteksty.TabPages.Add(tabPagesubGraph);

            // The size boxes are set before grafikaReadyExist becomes true, so unless a graphic
            // was already marked ready, their ValueChanged handler does not resize targetBMP.
            numericUpDownGraphHeight.Invoke(new EventHandler(delegate
            {
                numericUpDownGraphHeight.Value = targetBMP.Height;
            }));

            numericUpDownGraphWidth.Invoke(new EventHandler(delegate
            {
                numericUpDownGraphWidth.Value = targetBMP.Width;
            }));


            using (Graphics nowaGraf = Graphics.FromImage(targetBMP))
            {
                nowaGraf.FillRectangle(Brushes.White, 0, 0, targetBMP.Width, targetBMP.Height);
            }

            grafikaEditorHeight = targetBMP.Height;
            grafikaEditorWidth = targetBMP.Width;
            grafikaReadyExist = true;

            PanelEditorGrfPaint();
        }

        /// <summary>
        /// Loads an image file, refuses one taller than kropkiDrukarki or wider than 1024 pixels,
        /// turns it into pure black and white, and makes it the graphic being edited.
        /// </summary>
        private void toolStripButtonGraphOpen_Click(object sender, EventArgs e)
        {
            grafikaReady = false;
            openFileDialogGetGrafiki.Filter = "BMP (*.bmp,*.bmp)|*.bmp;*.bmp|JPG (*.jpg,*.jpeg)|*.jpg;*.jpeg|TIFF (*.tif,*.tiff)|*.tif;*.tiff|PNG (*.png,*.png)|*.png;*.png";

            if (openFileDialogGetGrafiki.ShowDialog() == DialogResult.OK)
            {
                Bitmap tempBmp = new Bitmap(openFileDialogGetGrafiki.FileName);

                if (tempBmp.Height > kropkiDrukarki || tempBmp.Width > 1024)
                {
                    tempBmp.Dispose();
                    MessageBox.Show(this, SharedClass.LanleTia.LangMessages["tooLargeSize"], SharedClass.LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Copying into a new Bitmap and disposing the one read from the path releases the
                // file, which GDI+ keeps open for a Bitmap built from a file.
                Bitmap kopiaBmp = new Bitmap(tempBmp);
                tempBmp.Dispose();
                targetBMP = kopiaBmp.Clone(new Rectangle(0, 0, kopiaBmp.Width, kopiaBmp.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                kopiaBmp.Dispose();
                // The boxes below take the image's own size, so their handlers must not resize it.
                grafikaReadyExist = false;

                numericUpDownGraphHeight.Invoke(new EventHandler(delegate
                {
                    numericUpDownGraphHeight.Value = targetBMP.Height;
                    numericUpDownGraphHeight.Focus();
                }));

                numericUpDownGraphWidth.Invoke(new EventHandler(delegate
                {
                    numericUpDownGraphWidth.Value = targetBMP.Width;
                    numericUpDownGraphWidth.Focus();
                }));

                for (int y = 0; y < targetBMP.Height; y++)
                    for (int x = 0; x < targetBMP.Width; x++)
                    {
                        var pix = targetBMP.GetPixel(x, y);
                        // White only when R > 200, G > 170 and B > 170, otherwise black. Example:
                        // (230, 200, 180) becomes white, while (230, 200, 160) becomes black
                        // because blue is not above 170.
                        if (pix.R > 200 && pix.G > 170 && pix.B > 170) { pix = Color.White; }
                        else { pix = Color.Black; }
                        targetBMP.SetPixel(x, y, pix);
                    }

                // The ready flags are set only after the size boxes were updated, and
                // ZmienZawartoscGrafiki runs last with the finished bitmap.
                grafikaReadyFirst = true;
                grafikaReadyExist = true;
                grafikaReady = true;

                grafikaEditorHeight = targetBMP.Height;
                grafikaEditorWidth = targetBMP.Width;

                PanelEditorGrfPaint();
                PanelGrafPreviewPaint();
                ZmienZawartoscGrafiki();

            }
        }

        private void toolStripButtonGraphSave_Click(object sender, EventArgs e)
        {

            // The filter order must match formaty below, since FilterIndex picks the format.
            saveFileDialogGrafika.Filter = "BMP (*.bmp,*.bmp)|*.bmp;*.bmp|JPG (*.jpg,*.jpeg)|*.jpg;*.jpeg|TIFF (*.tif,*.tiff)|*.tif;*.tiff|PNG (*.png,*.png)|*.png;*.png";

            if (saveFileDialogGrafika.ShowDialog() == DialogResult.OK)
            {
                // The format follows the filter chosen: BMP, JPG, TIFF or PNG.
                System.Drawing.Imaging.ImageFormat[] formaty = { System.Drawing.Imaging.ImageFormat.Bmp, System.Drawing.Imaging.ImageFormat.Jpeg, System.Drawing.Imaging.ImageFormat.Tiff, System.Drawing.Imaging.ImageFormat.Png };
                targetBMP.Save(saveFileDialogGrafika.FileName, formaty[saveFileDialogGrafika.FilterIndex - 1]);
            }
        }


        /// <summary>
        /// Toggles the eraser. Switching it on switches the pencil off, so at most one tool is
        /// active, and switching it off also resets the editor cursor.
        /// </summary>
        private void toolStripButtonErase_Click(object sender, EventArgs e)
        {
            if (!grafikaEditorEraseEnable)
            {
                toolStripButtonErase.Checked = true;
                toolStripButtonErase.BackColor = Color.WhiteSmoke;
                grafikaEditorEraseEnable = true;

                toolStripButtonPencil.Checked = false;
                toolStripButtonPencil.BackColor = Color.Silver;
                grafikaEditorPencilEnable = false;

            }
            else
            {
                toolStripButtonErase.Checked = false;
                toolStripButtonErase.BackColor = Color.Silver;
                grafikaEditorEraseEnable = false;
                pictureBoxGraph.Cursor = Cursors.Default;
            }

            if (grafikaReadyFirst || grafikaReadyExist)
            {
                grafikaReady = true;
            }

        }

        private void toolStripButtonPencil_Click(object sender, EventArgs e)
        {
            // Mirrors the eraser toggle: switching the pencil on turns the eraser off.
            if (!grafikaEditorPencilEnable)
            {
                toolStripButtonPencil.Checked = true;
                toolStripButtonPencil.BackColor = Color.WhiteSmoke;
                grafikaEditorPencilEnable = true;

                toolStripButtonErase.Checked = false;
                toolStripButtonErase.BackColor = Color.Silver;
                grafikaEditorEraseEnable = false;
            }
            else
            {
                toolStripButtonPencil.Checked = false;
                toolStripButtonPencil.BackColor = Color.Silver;
                grafikaEditorPencilEnable = false;
            }

            if (grafikaReadyFirst || grafikaReadyExist)
            {
                grafikaReady = true;
            }
        }

        private void toolStripButtonLine_Click(object sender, EventArgs e)
        {
            Color colorPencil = Color.Black;
            float widthPencil = 1;
            Point startPoint = new Point(0, 0);
            Point endPoint = new Point(5, 5);
            PictureBox pb = pictureBoxGraph;
            // Draws a fixed black line from (0, 0) to (5, 5).
            drawline(pb, startPoint, endPoint, widthPencil, colorPencil);
        }

        private void drawline(PictureBox pb, Point p1, Point p2, float Bwidth, Color c1)
        {
            // The line goes onto the box's screen surface through CreateGraphics, not into
            // targetBMP or the box image, so the next repaint of the box covers it and it is not
            // saved.
            Graphics g = pb.CreateGraphics();
            Pen p = new Pen(c1, 1);
            g.DrawLine(p, p1, p2);
            p.Dispose();
            g.Dispose();
        }



        /// <summary>
        /// Makes a white width × height canvas and draws the source at the top left, scaled to
        /// widthOld × heightOld. When called with the source's own size the picture keeps its scale
        /// and is cropped or padded: 20 × 20 to 30 × 10 keeps the top 10 rows and adds 10 white
        /// columns on the right.
        /// </summary>
        private static Bitmap ResizeBitmap(Bitmap sourceBMP, int width, int height, int widthOld, int heightOld)
        {
            var result = new Bitmap(width, height);
            using (var g = Graphics.FromImage(result))
            {
                g.FillRectangle(Brushes.White, 0, 0, width, height);
                g.DrawImage(sourceBMP, 0, 0, widthOld, heightOld);
            }


            return result;
        }

        private void numericUpDownGraphWidth_ValueChanged(object sender, EventArgs e)
        {
            if (!edycjaStart || pictureBoxOnClickEvent)
            {
                return;
            }

            // When a graphic exists it is cropped or padded to both box values, and the old bitmap
            // is disposed once replaced.
            if (grafikaReady || grafikaReadyExist)
            {
                Bitmap staraGrafika = targetBMP;
                targetBMP = ResizeBitmap(targetBMP, (int)numericUpDownGraphWidth.Value, (int)numericUpDownGraphHeight.Value, targetBMP.Width, targetBMP.Height);
                staraGrafika.Dispose();
            }

            grafikaEditorHeight = (int)numericUpDownGraphHeight.Value;
            grafikaEditorWidth = (int)numericUpDownGraphWidth.Value;
            // The box is sized at a fixed factor of 4 here; when the graphic is ready,
            // PanelEditorGrfPaint below sets it again to the bitmap size times the current zoom.
            pictureBoxGraph.Height = grafikaEditorHeight * 4;
            pictureBoxGraph.Width = grafikaEditorWidth * 4;

            if (grafikaReady || grafikaReadyExist)
            {
                if (!pictureBoxOnClickEvent)
                {
                    PanelGrafPreviewPaint();
                    PanelEditorGrfPaint();
                    ZmienZawartoscGrafiki();
                }
            }
        }
    }
}
