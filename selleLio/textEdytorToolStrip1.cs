/*
 * Saves, serialises and starts texts in the editor. Both save handlers call ZapiszPlikTekstu with
 * 0. That method drops an empty active subtext, asks for a path only when none is known or saveAs
 * is 1, copies the PririMex temp folder's files next to the target, and writes the 50 strText
 * slots through XMLservice. PobierzXMLTekstu writes the same slots into a string instead of a
 * file. NowyTekst asks for a profile, clears every slot through CzyscZasobyDlaTekstu, sets the
 * profile-derived fields and then calls InicjujEdycje, which reads them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using SharedClass;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        private void toolStripButtonZapiszTekst_Click(object sender, EventArgs e)
        {
            ZapiszPlikTekstu(0);
        }

        /// <summary>
        /// This does the same in-place save as the toolbar button; neither passes 1, so once a path
        /// is known neither opens the dialog.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ZapiszPlikTekstu(0);
        }

        /// <summary>
        /// Returns false only when the save dialog is cancelled; in every other case the file is
        /// written and true is returned.
        /// </summary>
        private bool ZapiszPlikTekstu(int saveAs)
        {
            // Only the active subtext is checked. An ASCII or barcode subtext whose buffer starts
            // with 0, or a graphic whose bitmap bytes are all 0, is deleted before writing.
            if (strText[subtextAktywny].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_ASCII && strText[subtextAktywny].pdtPOZ.PdtAscii.bufor[0] == 0) SubtextDelete();
            if (strText[subtextAktywny].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_BARCODE && strText[subtextAktywny].pdtPOZ.PdtBar.bufor[0] == 0) SubtextDelete();
            if (strText[subtextAktywny].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_GRAFIKA)
            {
                Boolean checker = true;
                for (int licz = 0; licz < strText[subtextAktywny].pdtPOZ.PdtGraf.bmp.Length; licz++) if (strText[subtextAktywny].pdtPOZ.PdtGraf.bmp[licz]!=0) checker = false;
                if(checker) SubtextDelete();
            }

            saveFileDialogXML.FileName = currentProjectFile;

            // The dialog opens when there is no current file or saveAs is 1; an unnamed text is
            // offered as its status-bar name plus .ETX, for example Label1.ETX.
            if (saveFileDialogXML.FileName=="" || saveAs==1)
            {
                if (saveFileDialogXML.FileName=="") saveFileDialogXML.FileName = toolStripStatusLabelNazwaTekstuVal.Text + ".ETX";
                if (saveFileDialogXML.ShowDialog() != DialogResult.OK) return false;
            }

            // The paths below are split at '\'; a dialog under mono gives '/', which MONO_IOMAP=all
            // reads back either way.
            saveFileDialogXML.FileName = saveFileDialogXML.FileName.Replace('/', '\\');
            currentProjectFile = saveFileDialogXML.FileName;

            // The path is cut at the last backslash, so D:\a\Label1.ETX gives the folder D:\a and
            // the shown name Label1.
            string pathLoc = currentProjectFile.Substring(0, currentProjectFile.LastIndexOf("\\"));
            string txtName = saveFileDialogXML.FileName;
            txtName = txtName.Substring(txtName.LastIndexOf("\\") + 1);
            txtName = txtName.Substring(0, txtName.LastIndexOf("."));
            toolStripStatusLabelNazwaTekstuVal.Text = txtName;

            // The flag is saved here and restored after the copy, so the forced true below does
            // not outlast this save.
            bool TMPbylInsertText = bylInsertText;

            // Wyluskanie tekstow tylko gdy nie bylo wstawienia
            if (bylInsertText == false)
            {
                // WyluskiwanieInsTekstow runs only when nothing has been inserted yet; setting the
                // flag afterwards means the copy step below runs on every save.
                WyluskiwanieInsTekstow();
                bylInsertText = true;
            }

            if (bylInsertText)
            {
                // Each file in PririMex under the system temp path is copied into the save folder,
                // replacing any file of the same name; a file whose source and target paths match
                // is left alone. Any exception in copying or cleanup, such as a missing temp
                // folder, is swallowed and the XML is still written.
                try
                {
                    String savePathLoc = currentProjectFile.Substring(0, currentProjectFile.LastIndexOf("\\") + 1);
                    String insPathLoc = System.IO.Path.GetTempPath();
                    insPathLoc += "PririMex";
                    foreach (string fileWorking in System.IO.Directory.GetFiles(insPathLoc))
                    {
                        string fileSaveWorking = savePathLoc + Path.GetFileName(fileWorking);
                        if (fileWorking != fileSaveWorking)
                        {
                            if (File.Exists(fileSaveWorking)) File.Delete(fileSaveWorking);
                            File.Copy(fileWorking, fileSaveWorking);
                        }
                    }

                    // In work modes other than 0 and 1 the copied .etx files, of either case, are
                    // then removed from the temp folder.
                    if (trybPracyLoc != 0 && trybPracyLoc != 1)
                    {
                        foreach (string extWorking in System.IO.Directory.GetFiles(insPathLoc))
                        {
                            if (File.Exists(extWorking) && Path.GetExtension(extWorking).ToLower() == ".etx") File.Delete(extWorking);
                        }
                    }
                }
                catch { }
            }

            // pathToPrint takes the folder of the saved file.
            pathToPrint = pathLoc;
            bylInsertText = TMPbylInsertText;
            string sciezkaPlikuXML = saveFileDialogXML.FileName;
            XMLservice obslugaXML = new XMLservice();

            // The XML is opened in "file" mode with the text's parameter block name and profile
            // number.
            obslugaXML.CreateXMLFile("file", sciezkaPlikuXML, "NO", parNameXML, profilXML);

            // Each slot holding an inserted text (PdtName set) and a rendered bitmap first takes
            // the bitmap's width as pt_dx, so the stored width matches what was drawn.
            for (int licznik = 0; licznik < 50; licznik++)
            {
                if(strText[licznik].pdtPOZ.PdtName != null && strText[licznik].bmpIns != null)
                {
                    strText[licznik].pdtPOZ.pt_dx = (ushort)strText[licznik].bmpIns.Width;
                }
            }

            obslugaXML.SaveXMLFileFromPdt(strText);
            obslugaXML.CloseXMLFile();

            // If the status name is empty, the full path is used instead as the key for
            // BazaDanychWriteFileTmpBase.
            if (toolStripStatusLabelNazwaTekstuVal.Text == "") toolStripStatusLabelNazwaTekstuVal.Text = saveFileDialogXML.FileName;
            BazaDanychWriteFileTmpBase(toolStripStatusLabelNazwaTekstuVal.Text);

            UstawProjektJakoZapisany();

            return true;
        }

        /// <summary>
        /// Serialises the text through the same XMLservice calls as a save, but in "string" mode,
        /// and also updates pt_dx of the named slots. An empty name returns an empty string and
        /// leaves strText untouched.
        /// </summary>
        private String PobierzXMLTekstu(String name)
        {
            if (name != "")
            {
                XMLservice obslugaXML2 = new XMLservice();

                obslugaXML2.CreateXMLFile("string", name, "NO", parNameXML, profilXML);

                for (int licznik = 0; licznik < 50; licznik++)
                {
                    if(strText[licznik].pdtPOZ.PdtName != null && strText[licznik].bmpIns != null)
                    {
                        strText[licznik].pdtPOZ.pt_dx = (ushort)strText[licznik].bmpIns.Width;

                    }
                }

                obslugaXML2.SaveXMLFileFromPdt(strText);
                obslugaXML2.CloseXMLFile();

                return(obslugaXML2.ZapiszStringXML());
            }
            else
            {
                return "";
            }
        }

        private void toolStripButtonNowyTekst_Click(object sender, EventArgs e)
        {
            NowyTekst();
        }

        /// <summary>
        /// Resets all 50 slots to type 4, the value the loaders treat as empty, drops their content
        /// objects and hides their picture boxes. It also empties the database info array, falls
        /// back to a one-dot worksheet at the default zoom, and rebuilds the frame boxes, subtext
        /// tools and preview.
        /// </summary>
        private void CzyscZasobyDlaTekstu()
        {
            subtextAktywny = 0;
            moveSubText = false;
            Array.Resize<DATA_BASE_INFO>(ref bazaDanych, 0);

            for (int i = 0; i < 50; i++)
            {
                strText[i].pdtPOZ.typ_podtekstu = 4;
                strText[i].pdtPOZ.PdtAscii = null;
                strText[i].pdtPOZ.PdtBar = null;
                strText[i].pdtPOZ.PdtGraf = null;
                strText[i].pdtPOZ.PdtName = null;
                strText[i].pdtPOZ.pt_dx = 0;
                strText[i].pdtPOZ.pt_dy = 0;
                strText[i].pdtPOZ.pt_x0 = 0;
                strText[i].pdtPOZ.pt_y0 = 0;
                textPictureBox[i].Image = null;
                // The size is read back from the fields zeroed just above, so every box ends at 0
                // by 0.
                System.Drawing.Size tmp = new System.Drawing.Size(0, 0);
                tmp.Height = strText[i].pdtPOZ.pt_dy;
                tmp.Width = strText[i].pdtPOZ.pt_dx;
                textPictureBox[i].Size = tmp;
                textPictureBox[i].Visible = false;
            }
            // The one-dot worksheet stays only until InicjujEdycje computes the profile height.
            worksheetHeight = 1;
            worksheetZoom = worksheetZoomDefault;
            deltaWorkSheet = 0;
            panelEdytor.Height = worksheetHeight * worksheetZoom + deltaWorkSheet;

            labelInsTextName.Text = "";

            //szkielety dla bitampa ramek
            UtworzPictBoxes();

            statusToolUstawienia = 0;
            statusCrisCross = false;
            statusPixelRect = true;

            ZalaczNarzedziPodtekstu();
            UstawPodtekstyPoZoom();
            PodgladTekstu();
            panelEdytor.Refresh();
        }

        private void NowyTekst()
        {
            // Cancelling the profile dialog clears nothing, so the current text stays open.
            FormProfil formProfil = new FormProfil(PrinterDefaultProfile, int.Parse(this.PrinterNameLen));
            if (formProfil.ShowDialog(this) == DialogResult.OK)
            {
                CzyscZasobyDlaTekstu();

                // Printer type 3 is fixed here, and InicjujEdycje passes it to EdGrafGenerators.
                typDrukarki = 3;

                // The dot counts come from column 3 and profilFontHeight from column 1 of the
                // chosen profile row. profilXML, profilFontHeight and typDrukarki must all be set
                // before InicjujEdycje runs.
                kropkiDrukarki = (UInt16)LanleTia.profileOpis[formProfil.profil, 3];

                existLiczbaKropekLoc = LanleTia.profileOpis[formProfil.profil, 3];

                profilXML = formProfil.profil.ToString();

                toolStripStatusLabelNazwaTekstuVal.Text = formProfil.textName;

                profilFontHeight = (UInt16)LanleTia.profileOpis[formProfil.profil, 1];

                LanleTia.OpenedProjectMode = "file";
                // An empty currentProjectFile makes the first save open the dialog.
                currentProjectFile = "";

                // Clearing bylInsertText makes the first save run WyluskiwanieInsTekstow.
                bylInsertText = false;
                InicjujEdycje();

                toolStripStatusLabelNazwaBlokuParValue.Text = "";
                parNameXML = "";
                odlaczBlokParametrowToolStripMenuItem.Enabled = false;

                toolStripStatusProfilLabel.Tag = profilXML;

                splitContainer1.Panel1.BackgroundImage = null;

                //reset locals
                for (int i = 0; i < 50; i++) insTextNames[i] = null;

                // pathTempWorking points at the PririMex folder under the system temp path, the
                // same folder the save copies from.
                pathTempWorking = System.IO.Path.GetTempPath();
                pathTempWorking += "\\PririMex";

                //wszystko mozna wlaczyc
                tabControlPodteksty.Enabled = true;
                toolStripDropDownCounter.Enabled = true;
                toolStripDropUpCounter.Enabled = true;

                toolStripDropDownDate.Enabled = true;
                toolStripDropDownTime.Enabled = true;
                toolStripDropDownDate.Enabled = true;
                toolStripDropDownButtonUniLicz.Enabled = true;
                toolStripDropDownButtonUniDataCzas.Enabled = true;
                toolStripDropDownButtonDataW1.Enabled = true;
                toolStripDropDownButtonDataW2.Enabled = true;
                toolStripDropDownButtonSpecChannel.Enabled = true;
                toolStripDropDownButtonVarField.Enabled = true;
                toolStripDropDownAccess.Enabled = true;
                toolStripDropDownExcel.Enabled = true;
                // Attaching a parameter block is offered only while myWebSocketOpened is true;
                // detaching stays disabled because the new text has no block.
                if (myWebSocketOpened)
                {
                    dolaczBlokPrametrowDoTekstuToolStripMenuItem.Enabled = true;
                }
                // Set last, once profile, controls and tools are ready.
                edycjaStart = true;
            }
        }
    }
}
