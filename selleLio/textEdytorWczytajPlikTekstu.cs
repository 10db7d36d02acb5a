/*
 * Loads a text, either from an .ETX file chosen in a dialog or from printer data, and draws its
 * subtexts in the editor. WczytajPlikTekstu reads the XML into STRUKTURA_TEKSTU entries through
 * XMLservice, clears the 50 slots, chooses the profile and calls InicjujEdycje. It then calls
 * WyswietlWszystkieTekstyMem, which copies each non-empty entry into the slot with the same index,
 * places and sizes its picture box and renders it with TextBitmap. An inserted text, a slot
 * holding only PdtName, is read by name from the text's folder or from the printer dictionary and
 * measured, while WyliczWymiaryPodtekstu measures its nested inserted texts recursively. Both
 * share podtekstyWToku and podtekstWstawiaSiebie to stop on a layout that inserts itself, and both
 * add to InsPdtSpecRegCount for each ASCII or barcode entry with a nonzero rspec.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using SharedClass;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        /// <summary>
        /// mode is "file" or "printer"; printerData is read only in printer mode and must then hold
        /// TxtName and a "content_" entry for that name. With any other mode neither source is read
        /// and XmlFileData stays empty.
        /// </summary>
        private void WczytajPlikTekstu(string mode, System.Collections.Generic.Dictionary<string, string> printerData)
        {
			string sciezkaPlikuXML = "";
			//file manager
			ArrayList XmlFileData = new ArrayList();
			//Internal value
			XMLservice obslugaXML = new XMLservice();
			// These locals shadow the parNameXML field; the field is set from them near the end.
			string parNameXML = "";
			string textNameXML = "";
			string profileXML = "";
			string versionXML = "";

			// The special-register count and the insert flag are reset before any subtext is
			// measured.
			InsPdtSpecRegCount = 0;

			bylInsertText = false;

            if(mode == "file")
            {
                // Cancelling the dialog returns before anything is cleared, so the text already
                // open is kept.
                DialogResult result = openFileDialogXML.ShowDialog();
                // Split at '\' below, as when saving (textEdytorToolStrip1.cs).
                openFileDialogXML.FileName = openFileDialogXML.FileName.Replace('/', '\\');

                if (result == DialogResult.OK)
                {
                    // pathTempWorking becomes the folder of the chosen file, so D:\a\Label1.ETX
                    // gives D:\a.
                    pathTempWorking = openFileDialogXML.FileName;
                    pathTempWorking = pathTempWorking.Substring(0, pathTempWorking.LastIndexOf("\\"));
                    sciezkaPlikuXML = openFileDialogXML.FileName;
                    currentProjectFile = openFileDialogXML.FileName;
                    obslugaXML.OtworzPlikTekstXML(out versionXML, out parNameXML, out profileXML, out textNameXML, sciezkaPlikuXML, XmlFileData);
                }
                else
                {
                    return;
                }
            }

            if (mode == "printer")
            {
                currentProjectFile = "";
                LanleTia.TextFromPrinter = printerData;
                // The XML is the printer entry keyed "content_" plus the TxtName value, so a text
                // named Label1 is read from content_Label1. The dictionary is kept in
                // TextFromPrinter so that nested inserted texts can be read from it later.
                obslugaXML.WczytajStringXML(printerData["content_" + printerData["TxtName"]], out versionXML, out parNameXML, out profileXML, out textNameXML, sciezkaPlikuXML, XmlFileData);
            }

            // Set before drawing, because WyliczWymiaryPodtekstu and WyswietlWszystkieTekstyMem
            // choose between file and printer reading from this value.
            LanleTia.OpenedProjectMode = mode;

            // Slots and worksheet are reset only after a source has been chosen.
            CzyscZasobyDlaTekstu();

            splitContainer1.Panel1.BackgroundImage = null;

            STRUKTURA_TEKSTU[] STR_TXT;

            // Besides the entries, XmlUtworzLib returns maxHeight, which is compared below with
            // the profile's dot count.
            UInt16 maxHeight = obslugaXML.XmlUtworzLib(out STR_TXT, XmlFileData);

            int defaultProfile=6;
            int testProfLoc=6;

            // A stored profile that is not a number falls back to 6.
            if (int.TryParse(profileXML, out testProfLoc) == false) { testProfLoc = 6; }

	        FormProfil formProfil = new FormProfil(testProfLoc, int.Parse(this.PrinterNameLen));

            // For a stored profile 0, the form's profile is set to 0 explicitly.
            if (testProfLoc == 0) { formProfil.profil = testProfLoc; }

	        typDrukarki = 3;
	        existLiczbaKropekLoc = LanleTia.profileOpis[formProfil.profil, 3];
	        kropkiDrukarki = (UInt16)existLiczbaKropekLoc;
	        // A profile-0 text taller than profile 0's column 3 is moved to profile 6 using that
	        // profile's columns 1 and 3; any other text keeps the form's profile. For example, a
	        // maxHeight of 40 against 32 dots moves the text to profile 6.
	        if ((maxHeight > kropkiDrukarki) && (testProfLoc == 0))
	        {
	            testProfLoc=defaultProfile;
                profilXML = testProfLoc.ToString();
                profilFontHeight = LanleTia.profileOpis[testProfLoc, 1];
                existLiczbaKropekLoc =LanleTia.profileOpis[testProfLoc, 3];
                kropkiDrukarki = (UInt16)existLiczbaKropekLoc;
	        }
	        else
	        {
	            profilXML = formProfil.profil.ToString();
	            profilFontHeight = LanleTia.profileOpis[formProfil.profil, 1];
	        }

	        // The profile fields must be final here, because InicjujEdycje reads profilXML and
	        // profilFontHeight.
	        toolStripStatusProfilLabel.Text = profilXML;
	        toolStripStatusProfilLabel.Tag = profilXML;
	        InicjujEdycje();

	        // More than 50 entries cannot fit the slots, so loading stops with the subtext tabs
	        // disabled; editing is already initialised, but edycjaStart stays false.
	        if (STR_TXT.Length > 50)
	        {
	            MessageBox.Show(this, LanleTia.LangMessages["numberOfAllowableSubtextsExceeded"],LanleTia.LangMessages["error"], MessageBoxButtons.OK, MessageBoxIcon.Error);
	            tabControlPodteksty.Enabled = false;
	            return;
	        }

            //drop unsupported barcodes
            bool flagUnsupportedBarcode = false;
            // Barcode entries whose generator number is above 230 become empty type-4 entries, and
            // one warning covers all of them.
            for (int licznik = 0; licznik < STR_TXT.Length; licznik++)
            {
                if ((STR_TXT[licznik].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_BARCODE) && (STR_TXT[licznik].pdtPOZ.PdtBar.gen>230))
                {
                    flagUnsupportedBarcode = true;
                    STR_TXT[licznik].pdtPOZ.typ_podtekstu = 4;
                    STR_TXT[licznik].pdtPOZ.PdtAscii = null;
                    STR_TXT[licznik].pdtPOZ.PdtBar = null;
                    STR_TXT[licznik].pdtPOZ.PdtGraf = null;
                    STR_TXT[licznik].pdtPOZ.PdtName = null;
                }
            }
            if (flagUnsupportedBarcode) MessageBox.Show(this, System.Text.RegularExpressions.Regex.Unescape(LanleTia.LangMessages["unsupportedBarcodes"]), LanleTia.LangMessages["warning"], MessageBoxButtons.OK, MessageBoxIcon.Warning);

			// The slots are cleared again just before WyswietlWszystkieTekstyMem fills them by
			// index from STR_TXT.
			for (int i = 0; i < 50; i++)
			{
				strText[i].pdtPOZ.typ_podtekstu = 4;
				strText[i].pdtPOZ.PdtAscii = null;
				strText[i].pdtPOZ.PdtBar= null;
				strText[i].pdtPOZ.PdtGraf = null;
				strText[i].pdtPOZ.PdtName = null;
                textPictureBox[i].Image = null;
			}; //end for

            //grafika podtekstow
            WyswietlWszystkieTekstyMem(sciezkaPlikuXML, STR_TXT);

	        //wszystko inicjujemy, wiec mozna edytowac teksty
	        tabControlPodteksty.Enabled = true;
	        toolStripStatusLabelNazwaTekstuVal.Text = textNameXML;
	        toolStripStatusLabelNazwaBlokuParValue.Text = parNameXML;
	        // Copies the parameter block name from the local into the field it shadows.
	        this.parNameXML = parNameXML;

	        // With at least one entry, the slot that subtextAktywny points at is highlighted sky
	        // blue. That is the last slot drawn, or 0 if none was drawn.
	        if (STR_TXT.Length > 0)
	        {
	            UstawAktywnyTab();
                if (subtextAktywny < textPictureBox.Length)
                {
                    textPictureBox[subtextAktywny].BackColor = Color.SkyBlue;
                    textPictureBox[subtextAktywny].BorderStyle = BorderStyle.None;
                    moveSubText = false;
                }
	            ZnajdzPoLewejModyfikuj(subtextAktywny);
	            UstawPodtekstyPoZoom();
	            panelEdytor.Refresh();
	            PodgladTekstu();
	        }

	        // Reads the temporary base stored under the text name, the counterpart of
	        // BazaDanychWriteFileTmpBase on save.
	        BazaDanychReadFileTmpBase(textNameXML);

            //reset locals
            for (int i = 0; i < 50; i++) insTextNames[i] = null;

			//wszystko mozna wlaczyc
			toolStripDropDownCounter.Enabled      = true;
			toolStripDropUpCounter.Enabled      = true;
			
			toolStripDropDownDate.Enabled     = true;
			toolStripDropDownTime.Enabled     = true;
			toolStripDropDownDate.Enabled     = true;
			toolStripDropDownButtonUniLicz.Enabled     = true;
			toolStripDropDownButtonUniDataCzas.Enabled     = true;
			toolStripDropDownButtonDataW1.Enabled     = true;
			toolStripDropDownButtonDataW2.Enabled     = true;
			toolStripDropDownButtonSpecChannel.Enabled  = true;
			toolStripDropDownButtonVarField.Enabled  = true;
			toolStripDropDownAccess.Enabled = true;
			toolStripDropDownExcel.Enabled = true;
			if (myWebSocketOpened)
			{
				dolaczBlokPrametrowDoTekstuToolStripMenuItem.Enabled = true;
			}
			// Detaching is offered only when the loaded text names a parameter block.
			if (this.parNameXML != "")
			{
				odlaczBlokParametrowToolStripMenuItem.Enabled = true;
			}
			edycjaStart = true;
			// Loading ends with the project marked as saved.
			UstawProjektJakoZapisany();

        }

        // wylicz szerokosc i wysokosc dla podtekstu z biblioteki
		private void WyliczWymiaryPodtekstu(STRUKTURA_TEKSTU currentText, string fileXMLPath, out int subTxtWidth, out int subTxtHeight) {

			// The out values are the bounding width and height in dots of the named layout, taken
			// as the largest x0 + dx and y0 + dy over its non-empty entries and widened by any
			// nested inserted layout. Entries at x0 10 with dx 20 and at x0 0 with dx 25 give a
			// width of 30. Both stay 0 if the layout inserts itself.
			subTxtWidth = 0;
			subTxtHeight = 0;

			//file manager
			ArrayList XmlFileData = new ArrayList();

			//local vars
			STRUKTURA_TEKSTU[] STR_TXT=null;
			XMLservice obslugaXML= new XMLservice();
			string parNameXML;
			string textNameXML;
			string profileXML;
			string versionXML;

            // PdtName.name is a char array, turned here into the key used for the .ETX file or the
            // printer entry.
            string subTextFileName = new string(currentText.pdtPOZ.PdtName.name);

            // A layout already being measured on the way down inserts itself and is not read
            // again; the caller then leaves the inserted text undrawn.
            if (podtekstyWToku.Contains(subTextFileName))
            {
                podtekstWstawiaSiebie = true;
                return;
            }
            // The name stays in the set while this layout and its nested ones are measured, so
            // only names on the current recursion path count as self-insertion.
            podtekstyWToku.Add(subTextFileName);

            // In file mode the layout is read from fileXMLPath plus the name plus .ETX; in printer
            // mode it comes from the saved content_ entry. In any other mode nothing is read.
            if (LanleTia.OpenedProjectMode == "file")
            {
                obslugaXML.OtworzPlikTekstXML(out versionXML, out parNameXML, out profileXML, out textNameXML, fileXMLPath + subTextFileName + ".ETX", XmlFileData);
            }
            else if (LanleTia.OpenedProjectMode == "printer")
            {
                obslugaXML.WczytajStringXML(LanleTia.TextFromPrinter["content_" + subTextFileName],out versionXML, out parNameXML, out profileXML, out textNameXML, "", XmlFileData);
            }
			
			obslugaXML.XmlUtworzLib(out STR_TXT, XmlFileData);

			for(int i = 0; i < STR_TXT.Length; i++)
			{
				if(STR_TXT[i].pdtPOZ.typ_podtekstu != 4)
				{
					if((STR_TXT[i].pdtPOZ.pt_x0 + STR_TXT[i].pdtPOZ.pt_dx) > subTxtWidth)
					{
						subTxtWidth = STR_TXT[i].pdtPOZ.pt_x0 + STR_TXT[i].pdtPOZ.pt_dx;
					}

					if((STR_TXT[i].pdtPOZ.pt_y0 + STR_TXT[i].pdtPOZ.pt_dy) > subTxtHeight)
					{
						subTxtHeight = STR_TXT[i].pdtPOZ.pt_y0 + STR_TXT[i].pdtPOZ.pt_dy;
					}

					if(STR_TXT[i].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_INSTEXT)
					{
						int nestedWidth;
						int nestedHeight;
						// The nested size is compared as it is, without adding this entry's x0 and
						// y0, so it widens the result only when it is larger on its own.
						WyliczWymiaryPodtekstu(STR_TXT[i], fileXMLPath, out nestedWidth, out nestedHeight);
						if (subTxtWidth < nestedWidth) { subTxtWidth = nestedWidth; }
						if (subTxtHeight < nestedHeight) { subTxtHeight = nestedHeight; }
					}

					// Special registers inside nested layouts are added to InsPdtSpecRegCount,
					// which WczytajPlikTekstu resets to 0 before loading.
					if((STR_TXT[i].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_ASCII) && (STR_TXT[i].pdtPOZ.PdtAscii.rspec != 0))
					{
						//licznik wystapien rejestrow specjalnych w podtekstach
						InsPdtSpecRegCount++;
					}

					if((STR_TXT[i].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_BARCODE) && (STR_TXT[i].pdtPOZ.PdtBar.rspec != 0))
					{
						//licznik wystapien rejestrow specjalnych w podtekstach
						InsPdtSpecRegCount++;
					}

				}//end if(STR_TXT[i].pdtPOZ.typ_podtekstu != 4)
			}//end for

			// Removed once this layout and everything below it is measured, so a sibling that
			// inserts the same layout is measured again rather than taken as self-insertion.
			podtekstyWToku.Remove(subTextFileName);
		} //end WyliczWymiaryPodtekstu

		// wyswietla wszystkie podteksty tekstu
		int WyswietlWszystkieTekstyMem(string fileName, STRUKTURA_TEKSTU[] textLib)
        {

            // Shows each non-empty subtext in the slot with the same index, so textLib must not
            // exceed 50 entries. Returns the smallest x0 drawn, 65535 when nothing is drawn, or 0
            // once a subtext names its own file or a nested layout that inserts itself.
            int xMaxFreeIndentPixel = 65535;

            // indeks is declared outside this method, so after the loop it holds textLib.Length.
            for (indeks = 0; indeks < textLib.Length; indeks++)
            {
                //file manager
                ArrayList XmlFileData = new ArrayList();

                // STR_TXT and XmlFileData are fresh for each entry and stay null and empty unless
                // an inserted text is read; both are handed to TextBitmap.
                STRUKTURA_TEKSTU[] STR_TXT = null;

                if (textLib[indeks].pdtPOZ.typ_podtekstu != 4)
                {
                    textPictureBox[indeks].Visible = true;

                    // The whole position record is copied into the slot, and the box's location
                    // and size are derived from it.
                    strText[indeks].pdtPOZ = textLib[indeks].pdtPOZ;

                    //locations
                    // Positions and sizes are kept in dots and scaled by worksheetZoom; at zoom 4
                    // an x0 of 10 lands at pixel 40.
                    textPictureBox[indeks].Location = new Point(strText[indeks].pdtPOZ.pt_x0 * worksheetZoom, strText[indeks].pdtPOZ.pt_y0 * worksheetZoom);

                    //size
                    textPictureBox[indeks].Size = new Size(strText[indeks].pdtPOZ.pt_dx * worksheetZoom, strText[indeks].pdtPOZ.pt_dy * worksheetZoom);

                    //add to edytor panel
                    panelEdytor.Controls.Add(textPictureBox[indeks]);

                    Bitmap ins = null;

                    // The type is restored from whichever content object is present, checked in
                    // the order ASCII, barcode, graphic, then inserted-text name.
                    if (strText[indeks].pdtPOZ.PdtAscii != null)
                    {
                        strText[indeks].pdtPOZ.typ_podtekstu = (int)TYPPDT.PTYPE_ASCII;
                    }
                    else if (strText[indeks].pdtPOZ.PdtBar != null)
                    {
                        strText[indeks].pdtPOZ.typ_podtekstu = (int)TYPPDT.PTYPE_BARCODE;
                    }
                    else if (strText[indeks].pdtPOZ.PdtGraf != null)
                    {
                        strText[indeks].pdtPOZ.typ_podtekstu = (int)TYPPDT.PTYPE_GRAFIKA;
                    }
                    else if (strText[indeks].pdtPOZ.PdtName != null)
                    {
                        //jestli podtekst to podtextar

                        XMLservice obslugaXML = new XMLservice();
                        int insWidth = 0;
                        int insHeight = 0;
                        string parNameXML;
                        string textNameXML;
                        string profileXML;
                        string versionXML;
                        // fileXMLPath takes the text's folder with a trailing backslash; an empty
                        // fileName, as in printer mode, gives an empty folder.
                        fileXMLPath = fileName.Substring(0, fileName.LastIndexOf("\\") + 1);

                        string subTextFileName = new string(strText[indeks].pdtPOZ.PdtName.name);

                        // An empty name skips the entry, leaving its box visible but undrawn.
                        if (subTextFileName == "") continue;

                        // A layout inserting itself is not loaded, since measuring it would open
                        // the same file again; the match is by file name without extension, or in
                        // printer mode, where fileName is empty, by the printer's text name.
                        string nazwaTekstu = LanleTia.OpenedProjectMode == "printer" ? LanleTia.TextFromPrinter["TxtName"] : System.IO.Path.GetFileNameWithoutExtension(fileName);
                        if (nazwaTekstu == subTextFileName)
                        {
                            // Zapeta petla na prozniaka
                            xMaxFreeIndentPixel = 0;
                            continue;
                        }

                        // wczytany is false when the file or printer entry could not be read, and
                        // then blank bitmaps of the stored dx and dy are used.
                        bool wczytany = false;
                        if (LanleTia.OpenedProjectMode == "file")
                        {
                            wczytany = obslugaXML.OtworzPlikTekstXML(out versionXML, out parNameXML, out profileXML, out textNameXML, fileXMLPath + subTextFileName + ".ETX", XmlFileData);
                        }
                        else if (LanleTia.OpenedProjectMode == "printer")
                        {
                            wczytany = obslugaXML.WczytajStringXML(LanleTia.TextFromPrinter["content_" + subTextFileName], out versionXML, out parNameXML, out profileXML, out textNameXML, fileName, XmlFileData);
                        }

                        if (wczytany)
                        {
                            obslugaXML.XmlUtworzLib(out STR_TXT, XmlFileData);

                            // The set restarts with only this inserted layout's name and the flag
                            // is cleared. Its entries are then measured with the same rules as in
                            // WyliczWymiaryPodtekstu.
                            podtekstyWToku.Clear();
                            podtekstyWToku.Add(subTextFileName);
                            podtekstWstawiaSiebie = false;
                            for (int i = 0; i < STR_TXT.Length; i++)
                            {
                                if (STR_TXT[i].pdtPOZ.typ_podtekstu != 4)
                                {
                                    if ((STR_TXT[i].pdtPOZ.pt_x0 + STR_TXT[i].pdtPOZ.pt_dx) > insWidth)
                                    {
                                        insWidth = STR_TXT[i].pdtPOZ.pt_x0 + STR_TXT[i].pdtPOZ.pt_dx;
                                    }

                                    if ((STR_TXT[i].pdtPOZ.pt_y0 + STR_TXT[i].pdtPOZ.pt_dy) > insHeight)
                                    {
                                        insHeight = STR_TXT[i].pdtPOZ.pt_y0 + STR_TXT[i].pdtPOZ.pt_dy;
                                    }

                                    if (STR_TXT[i].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_INSTEXT)
                                    {
                                        int subTxtWidth = 0;
                                        int subTxtHeight = 0;

                                        WyliczWymiaryPodtekstu(STR_TXT[i], fileXMLPath, out subTxtWidth, out subTxtHeight);

                                        if (insWidth < subTxtWidth) { insWidth = subTxtWidth; }
                                        if (insHeight < subTxtHeight) { insHeight = subTxtHeight; }
                                    }

                                    if (STR_TXT[i].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_ASCII && STR_TXT[i].pdtPOZ.PdtAscii.rspec != 0)
                                    {
                                        //licznik wystapien rejestrow specjalnych w podtekstach
                                        InsPdtSpecRegCount += 1;
                                    }

                                    if (STR_TXT[i].pdtPOZ.typ_podtekstu == (int)TYPPDT.PTYPE_BARCODE && STR_TXT[i].pdtPOZ.PdtBar.rspec != 0)
                                    {
                                        //licznik wystapien rejestrow specjalnych w podtekstach
                                        InsPdtSpecRegCount += 1;
                                    }

                                }//end if(STR_TXT[i].pdtPOZ.typ_podtekstu != 4)
                            }

                            // A nested layout that inserts itself, or its inserter, further down
                            // would be drawn without end, so it is skipped as above.
                            if (podtekstWstawiaSiebie)
                            {
                                xMaxFreeIndentPixel = 0;
                                continue;
                            }

                            // A nested layout with nothing to draw keeps its stored size, as one
                            // that could not be read.
                            if (insWidth == 0 || insHeight == 0)
                            {
                                insWidth = strText[indeks].pdtPOZ.pt_dx;
                                insHeight = strText[indeks].pdtPOZ.pt_dy;
                            }

                            // The height is clipped to the worksheet height; the width is not.
                            if(insHeight>worksheetHeight) insHeight = worksheetHeight;


                            // insBMP receives the blank bitmap that TextBitmap draws into. wzorBMP
                            // is a second bitmap of the same size, filled white over the stored dx
                            // by dy and drawn from position 0,0.
                            insBMP = new Bitmap(insWidth, insHeight);
                            strText[indeks].pdtPOZ.typ_podtekstu = (int)TYPPDT.PTYPE_INSTEXT;

                            LanleTia.wzorBMP = new Bitmap(insWidth, insHeight);
                            LanleTia.insBMP_X = 0;
                            LanleTia.insBMP_Y = 0;

                            using (Graphics gfx = Graphics.FromImage(LanleTia.wzorBMP))
                            using (SolidBrush brush = new SolidBrush(Color.White))
                            {
                                gfx.FillRectangle(brush, 0, 0, strText[indeks].pdtPOZ.pt_dx, strText[indeks].pdtPOZ.pt_dy);
                                gfx.Dispose();
                            }
                        }
                        else
                        {
                            // An inserted text that could not be read is drawn at its stored size.
                            insWidth = strText[indeks].pdtPOZ.pt_dx;
                            insHeight = strText[indeks].pdtPOZ.pt_dy;
                            insBMP = new Bitmap(insWidth, insHeight);
                            LanleTia.wzorBMP = new Bitmap(insWidth, insHeight);

                        }
                    }

                    // subtextAktywny is set to the slot being drawn, so after the loop it names
                    // the last slot drawn.
                    subtextAktywny = indeks;
                    ins = null;
                    // TextBitmap gets the slot's record and, for an inserted text, the entries and
                    // XML data read above; WyswietlZawartoscPodtekstu then renders into insBMP by
                    // reference.
                    TextBitmap textBitmap = new TextBitmap("",ref ins, typDrukarki, kropkiDrukarki, fileXMLPath, strText[indeks].pdtPOZ, STR_TXT, XmlFileData);

                    textBitmap.WyswietlZawartoscPodtekstu(ref insBMP, indeks, ref strText, STR_TXT, XmlFileData);

                    //save orginal bitmap without marker in strText elements;
                    if (insBMP != null) { strText[indeks].bmpIns = (Bitmap)insBMP.Clone(); }

                    WyswietlBMPZawartoscPodtekstu(indeks, strText[indeks].bmpIns);

                    // For an inserted text, pictureBoxInsTxt shows insBMP centred at the bitmap's
                    // own size.
                    if (strText[indeks].pdtPOZ.PdtName != null)
                    {
                        pictureBoxInsTxt.SizeMode = PictureBoxSizeMode.CenterImage;
                        pictureBoxInsTxt.Width = insBMP.Width;
                        pictureBoxInsTxt.Height = insBMP.Height;
                        pictureBoxInsTxt.Image = insBMP;
                    }

                    // The return value tracks the smallest x0 seen, so drawn slots at x0 12, 5 and
                    // 9 give 5.
                    if (xMaxFreeIndentPixel > strText[indeks].pdtPOZ.pt_x0)
                    {
                        xMaxFreeIndentPixel = strText[indeks].pdtPOZ.pt_x0;
                        subtextAktywny = indeks;
                    }

                }//end if (text[indeks].typ_podtekstu != 4)
            }//end for

            return xMaxFreeIndentPixel;
        } //end WyswietlWszystkieTekstyMem
    }
}
