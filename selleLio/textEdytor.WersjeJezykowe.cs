/*
 * Rewrites every visible caption, tooltip and combo entry of the editor form in the current
 * language. It starts by resetting to defaults and loading the language file. The result of that
 * load decides which language menu item is checked. After that it looks up each text by key in
 * LanleTia.LangMessages, and appends fixed shortcut hints where a tooltip has one. The whole
 * rebuild runs while the shared tabPagesInUpdate flag is raised, and two helper calls finish it
 * before the flag drops. No control keeps text from an earlier language unless a key is skipped
 * here, so the method can be called again after any language switch.
 */
using System.IO;        // Obsługa plików
using System.Windows.Forms;

using SharedClass;

namespace selleLio
{
    public partial class textEdytor
    {
        /// <summary>
        /// Applies the language chosen in LanleTia.wersja_jezyka to the whole editor: it resets
        /// to defaults, loads that language's file, checks the matching menu item, shows the
        /// connection state and rewrites every caption and tooltip from LanleTia.LangMessages.
        /// Call it again after the language changes so all texts are rebuilt.
        /// </summary>
        private void WersjeJezykowe()
        {
            // Raised before any text changes and lowered only as the last step, so code reading
            // tabPagesInUpdate can tell the tab texts are being rebuilt.
            tabPagesInUpdate = true;
            // domyślnie
            WersjaJezykowaDefault();

            // The language id is passed as an int. The bool result only chooses which block sets
            // the menu check marks; the caption code after the if/else runs either way.
            if (WczytajPlikWersjiJezykowej(LanleTia.wersja_jezyka))
            {
                // Each case checks exactly one of the four language items and clears the other
                // three, so the menu behaves like a radio group.
                switch (LanleTia.wersja_jezyka)
                {
                    case (int)wersja_jezykowa.CHINESE:
                        deutchToolStripMenuItem.Checked = false;
                        chineseToolStripMenuItem.Checked = true;
                        polskiToolStripMenuItem.Checked = false;
                        englishToolStripMenuItem.Checked = false;
                        break;
                    case (int)wersja_jezykowa.POLSKI:
                        deutchToolStripMenuItem.Checked = false;
                        chineseToolStripMenuItem.Checked = false;
                        polskiToolStripMenuItem.Checked = true;
                        englishToolStripMenuItem.Checked = false;
                        break;
                    case (int)wersja_jezykowa.GERMAN:
                        deutchToolStripMenuItem.Checked = true;
                        chineseToolStripMenuItem.Checked = false;
                        polskiToolStripMenuItem.Checked = false;
                        englishToolStripMenuItem.Checked = false;
                        break;
                    case (int)wersja_jezykowa.ENGLISH:
                    // Any id that matches none of the named cases lands here with ENGLISH, so an
                    // unknown value still leaves one item checked.
                    default:
                        deutchToolStripMenuItem.Checked = false;
                        chineseToolStripMenuItem.Checked = false;
                        polskiToolStripMenuItem.Checked = false;
                        englishToolStripMenuItem.Checked = true;
                        break;
                }
            }
            else
            {
                // When the file could not be loaded, only the Polish and English items are
                // touched, and the German and Chinese items keep whatever check state they had.
                polskiToolStripMenuItem.Checked = false;
                englishToolStripMenuItem.Checked = true;
            }

            // Only the exact empty string counts as not connected; any other name takes the
            // connected branch.
            if (elbeNoPrinter == "")
            {
                editorConnectionModeLbl.Text = LanleTia.LangMessages["offline"];
            }
            else
            {
                // Worked example: with name "P1" and serial "123" the label reads the connectedTo
                // text followed by "P1 [123]". The translated part comes first and the printer
                // data is appended untranslated.
                editorConnectionModeLbl.Text = LanleTia.LangMessages["connectedTo"] + elbeNoPrinter + " [" + PrinterSerNum + "]";
            }

            // Headings of the three top-level menus.
            toolStripMenuItem9.Text = LanleTia.LangMessages["file"];
            narzedziaToolStripMenuItem.Text = LanleTia.LangMessages["tools"];
            oToolStripMenuItem.Text = LanleTia.LangMessages["about"];

            // Items of the file menu; the createNewText, openText and save keys are reused below
            // for the matching toolbar tooltips.
            nowyTekstToolStripMenuItemNowyTekst.Text = LanleTia.LangMessages["createNewText"];
            wczytajTekstToolStripMenuItem.Text = LanleTia.LangMessages["openText"];
            zamknijTekstToolStripMenuItem.Text = LanleTia.LangMessages["closeText"];
            zapiszTekstToolStripMenuItem.Text = LanleTia.LangMessages["save"];
            zapiszTekstJakoToolStripMenuItem.Text = LanleTia.LangMessages["saveAs"];
            zakończEdycjęToolStripMenuItem.Text = LanleTia.LangMessages["exit"];

            // Each height item gets its own key, so adding a height variant needs both a menu item
            // and a key in the language file.
            profilToolStripMenuItem.Text = LanleTia.LangMessages["changeProfile"];
            kropki5menu.Text = LanleTia.LangMessages["height5dots"];
            kropki7menu.Text = LanleTia.LangMessages["height7dots"];
            kropki11menu.Text = LanleTia.LangMessages["height11dots"];
            kropki16menu.Text = LanleTia.LangMessages["height16dots"];
            kropki25menu.Text = LanleTia.LangMessages["height25dots"];
            kropki32menu.Text = LanleTia.LangMessages["height32dots"];
            kropki2x7menu.Text = LanleTia.LangMessages["2linesOf7dots"];
            kropki3x7menu.Text = LanleTia.LangMessages["3linesOf7dots"];
            kropki4x7menu.Text = LanleTia.LangMessages["4linesOf7dots"];
            kropki2x11menu.Text = LanleTia.LangMessages["2linesOf11dots"];
            kropki16rapidMenu.Text = LanleTia.LangMessages["height16dotsRapid"];
            kropki32rapidMenu.Text = LanleTia.LangMessages["height32dotsRapid"];
            kropki3x7rapidMenu.Text = LanleTia.LangMessages["3linesOf7dotsRapid"];
            kropki5malyMenu.Text = LanleTia.LangMessages["height5dotsTiny"];
            kropki7malyMenu.Text = LanleTia.LangMessages["height7dotsTiny"];
            kropki11malyMenu.Text = LanleTia.LangMessages["height11dotsTiny"];
            kropki16malyMenu.Text = LanleTia.LangMessages["height16dotsTiny"];
            kropki16fastBarcodeMenu.Text = LanleTia.LangMessages["height16dotsFastBarcode"];
            kropki25fastBarcodeMenu.Text = LanleTia.LangMessages["height25dotsFastBarcode"];
            kropki32fastBarcodeMenu.Text = LanleTia.LangMessages["height32dotsFastBarcode"];
            // Printing parameter commands, including attaching and detaching the parameter block
            // from the text.
            parametryDrukowaniaToolStripMenuItem.Text = LanleTia.LangMessages["printingParameters"];
            odlaczBlokParametrowToolStripMenuItem.Text = LanleTia.LangMessages["disconnectParamsFromText"];
            dolaczBlokPrametrowDoTekstuToolStripMenuItem.Text = LanleTia.LangMessages["assignParamsToText"];

            wersjaJęzykowaToolStripMenuItem.Text = LanleTia.LangMessages["language"];

            startDrukowaniaToolStripMenuItem.Text = LanleTia.LangMessages["startPrinting"];
            stopDrukowaniaToolStripMenuItem.Text = LanleTia.LangMessages["stopPrinting"];
            wyłączToolStripMenuItem.Text = LanleTia.LangMessages["turnOffPrinter"];

            // Shortcut hints are appended as literal text in parentheses and are not translated.
            // For example, the save key plus " (Ctrl+S)" gives the tooltip of this button.
            toolStripButtonNowyTekst.ToolTipText = LanleTia.LangMessages["createNewText"] + " (Ctrl+N)";
            toolStripButtonIstniejacyTekst.ToolTipText = LanleTia.LangMessages["openText"] + " (Ctrl+O)";
            toolStripButtonZapiszTekst.ToolTipText = LanleTia.LangMessages["save"] + " (Ctrl+S)";
            // The button named export shows the downloadTextFromPrinter text and the one named
            // import shows sendTextToPrinter. The same two keys feed the menu items two lines
            // below.
            toolstripExportBtn.ToolTipText = LanleTia.LangMessages["downloadTextFromPrinter"] + " (Ctrl+I)";
            toolstripImportBtn.ToolTipText = LanleTia.LangMessages["sendTextToPrinter"] + " (Ctrl+E)";
            pobierzTekstZDrukarkiToolStripMenuItem.Text = LanleTia.LangMessages["downloadTextFromPrinter"];
            wyslijTekstDoDrukarkiToolStripMenuItem.Text = LanleTia.LangMessages["sendTextToPrinter"];
            toolStripButtonTekstTool.ToolTipText = LanleTia.LangMessages["selectSubtext"] + " (Ctrl+P)";
            toolStripButtonCrisCross.ToolTipText = LanleTia.LangMessages["turnOnOffGrid"];
            toolStripButtonDotRect.ToolTipText = LanleTia.LangMessages["pixelsApperance"];
            // Gap and move buttons: plain Alt changes the back gap, Alt+Shift the front gap,
            // Ctrl+Alt moves one step and Ctrl+Shift moves to an edge, according to the hints
            // written here.
            toolStripButtonFrontDistDown.ToolTipText = LanleTia.LangMessages["reduceGapInFront"] + " (Alt+Shift+←)";
            toolStripButtonFrontDistUp.ToolTipText = LanleTia.LangMessages["increaseGapInFront"] + " (Alt+Shift+→)";
            toolStripButtonBackDistDown.ToolTipText = LanleTia.LangMessages["reduceGapInBack"] + " (Alt+←)";
            toolStripButtonBackDistUp.ToolTipText = LanleTia.LangMessages["increaseGapInBack"] + " (Alt+→)";
            toolStripButtonDownOne.ToolTipText = LanleTia.LangMessages["moveSubtextDown"] + " (Alt+↓)";
            toolStripButtonUpOne.ToolTipText = LanleTia.LangMessages["moveSubtextUp"] + " (Alt+↑)";
            toolStripButtonLeftAlign.ToolTipText = LanleTia.LangMessages["moveSubtextToLeftEdge"] + " (Ctrl+Shift+←)";
            toolStripButtonMoveLeft.ToolTipText = LanleTia.LangMessages["moveSubtextLeft"] + " (Ctrl+Alt+←)";
            toolStripButtonRightAlign.ToolTipText = LanleTia.LangMessages["moveSubtextToRightEdge"] + " (Ctrl+Shift+→)";
            toolStripButtonMoveRight.ToolTipText = LanleTia.LangMessages["moveSubtextRight"] + " (Ctrl+Alt+→)";
            toolStripButtonUpAlign.ToolTipText = LanleTia.LangMessages["moveSubtextToTopEdge"] + " (Ctrl+Shift+↑)";
            toolStripButtonDownAlign.ToolTipText = LanleTia.LangMessages["moveSubtextToBottomEdge"] + " (Ctrl+Shift+↓)";
            // Undo and redo get no shortcut hint, unlike the edit buttons that follow.
            toolStripButtonUndo.ToolTipText = LanleTia.LangMessages["undo"];
            toolStripButtonRedo.ToolTipText = LanleTia.LangMessages["redo"];
            toolStripButtonCut.ToolTipText = LanleTia.LangMessages["cut"] + " (Ctrl+X)";
            toolStripButtonCopy.ToolTipText = LanleTia.LangMessages["copy"] + " (Ctrl+C)";
            toolStripButtonPaste.ToolTipText = LanleTia.LangMessages["paste"] + " (Ctrl+V)";
            toolStripButtonDelete.ToolTipText = LanleTia.LangMessages["delete"] + " (Ctrl+D)";
            toolStripButtonZoomOneToOne.ToolTipText = LanleTia.LangMessages["zoom1to1"] + " (Ctrl+0)";
            toolStripButtonZoomIn.ToolTipText = LanleTia.LangMessages["zoomIn"] + " (Ctrl++)";
            toolStripButtonZoomOut.ToolTipText = LanleTia.LangMessages["zoomOut"] + " (Ctrl+-)";
            toolStripButtonNewAscii.ToolTipText = LanleTia.LangMessages["createNewTextSubtext"];
            toolStripButtonNewBarcode.ToolTipText = LanleTia.LangMessages["createNewBarcodeSubtext"];
            toolStripButtonNewGraphics.ToolTipText = LanleTia.LangMessages["createNewGraphicSubtext"];
            toolStripButtonNewInsText.ToolTipText = LanleTia.LangMessages["createNewInsertedByNameSubtext"];
            // This tooltip is set again further down with a different key, and that later value is
            // the one left on the button.
            toolStripDropDownExcel.ToolTipText = LanleTia.LangMessages["importDataFromExcel"];
            toolStripDropDownSql.ToolTipText = LanleTia.LangMessages["importDataFromSQLServer"];

            // The editor tab is found by its own Name, while the next line reaches the first tab
            // by index. The line after that sets the editor tab tooltip directly, so that tooltip
            // is written twice if the editor tab is at index 0.
            tabControlTextPreview.TabPages[tabPageEdytor.Name].Text = LanleTia.LangMessages["editionPreview"];
            tabControlTextPreview.TabPages[0].ToolTipText = LanleTia.LangMessages["previewEditedText"];
            tabPageEdytor.ToolTipText = LanleTia.LangMessages["previewEditedText"];
            tabPageDrukarka.ToolTipText = LanleTia.LangMessages["previewPrintedText"];

            // Status bar captions.
            toolStripStatusLabelLiczbaKropek.Text = LanleTia.LangMessages["height"];
            toolStripStatusLabel6.Text = LanleTia.LangMessages["profile"];
            toolStripStatusLabelNazwaTekstu.Text = LanleTia.LangMessages["nameOfText"];
            toolStripStatusLabelNazwaBlokuPar.Text = LanleTia.LangMessages["parameterBlock"];

            // Labels of the text subtext property panel; frontDistance, backDistance, content and
            // specialRegister are reused by the barcode and later panels.
            label14.Text = LanleTia.LangMessages["content"];
            label7.Text = LanleTia.LangMessages["frontDistance"];
            label6.Text = LanleTia.LangMessages["fontName"];
            label8.Text = LanleTia.LangMessages["backDistance"];
            label9.Text = LanleTia.LangMessages["space"];
            label10.Text = LanleTia.LangMessages["typeface"];
            label12.Text = LanleTia.LangMessages["rotation"];
            label13.Text = LanleTia.LangMessages["specialRegister"];
            label3.Text = LanleTia.LangMessages["charWidth"];

            buttonTextRegSpecEdit.Text = LanleTia.LangMessages["editingTheRegistry"];

            // Labels of the barcode subtext property panel.
            label15.Text = LanleTia.LangMessages["content"];
            label22.Text = LanleTia.LangMessages["theCodeName"];
            label21.Text = LanleTia.LangMessages["frontDistance"];
            label20.Text = LanleTia.LangMessages["backDistance"];
            label18.Text = LanleTia.LangMessages["height"];
            label17.Text = LanleTia.LangMessages["multiplicity"];
            label19.Text = LanleTia.LangMessages["correction"];
            checkBoxPodpis.Text = LanleTia.LangMessages["signature"];
            checkBoxInversja.Text = LanleTia.LangMessages["inversion"];
            label23.Text = LanleTia.LangMessages["type"];
            label24.Text = LanleTia.LangMessages["hintSpace"];
            label16.Text = LanleTia.LangMessages["specialRegister"];
            buttonBarEdycjaRejestru.Text = LanleTia.LangMessages["editingTheRegistry"];
            // Clearing the items below resets the selection, so the current index is saved first.
            // With no selection (-1) the saved value stays 0, which selects the none entry after
            // the rebuild.
            int cbri = 0;
            if (comboBoxBarRspec.SelectedIndex >=0)
            {
                cbri= comboBoxBarRspec.SelectedIndex;
            }
            // The order of these five Adds fixes what each index means: 0 none, 1 incremental
            // counter, 2 decremental counter, 3 special channel, 4 text content.
            comboBoxBarRspec.Items.Clear();
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["none"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["incrementalCounterRegisterText"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["decrementalCounterRegisterText"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["specialChannel"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["textContent"]);
            // Worked example: if index 3 was selected before, the list is refilled in the new
            // language and index 3, now the translated special channel entry, is selected again.
            comboBoxBarRspec.SelectedIndex = cbri;

            // Next property group: front and back distance, height and length.
            label30.Text = LanleTia.LangMessages["frontDistance"];
            label28.Text = LanleTia.LangMessages["height"];
            label25.Text = LanleTia.LangMessages["length"];
            label29.Text = LanleTia.LangMessages["backDistance"];

            // Toolbar of the graphics editor; unlike the main zoom buttons, none of these tooltips
            // carries a shortcut hint.
            toolStripButtonGraphNew.ToolTipText = LanleTia.LangMessages["newGraphics"];
            toolStripButtonGraphOpen.ToolTipText = LanleTia.LangMessages["openFileWithGraphics"];
            toolStripButtonGraphSave.ToolTipText = LanleTia.LangMessages["saveImageFile"];
            toolStripButtonGraphOnetoOne.ToolTipText = LanleTia.LangMessages["zoom1to1"];
            toolStripButtonGraphZoomOut.ToolTipText = LanleTia.LangMessages["zoomIn"];
            toolStripButtonGraphZoomIn.ToolTipText = LanleTia.LangMessages["zoomOut"];
            toolStripButtonGraphCrisCorss.ToolTipText = LanleTia.LangMessages["grid"];
            toolStripButtonErase.ToolTipText = LanleTia.LangMessages["rubber"];
            toolStripButtonPencil.ToolTipText = LanleTia.LangMessages["pencil"];

            // Labels of the panel with a name field, again reusing the distance keys.
            label32.Text = LanleTia.LangMessages["frontDistance"];
            label27.Text = LanleTia.LangMessages["name"];
            label31.Text = LanleTia.LangMessages["backDistance"];

            // Directory and text labels.
            label2.Text = LanleTia.LangMessages["directory"];
            label1.Text = LanleTia.LangMessages["text"];

            inkJetToolStripMenuItem.Text = LanleTia.LangMessages["inkjet"];

            // Tooltips of the register drop-downs that insert counters, dates, times, expiration
            // dates, the special channel and the variable field into a subtext.
            toolStripDropDownCounter.ToolTipText = LanleTia.LangMessages["decrementalCounterRegisterText"];
            toolStripDropUpCounter.ToolTipText = LanleTia.LangMessages["incrementalCounterRegisterText"];
            toolStripDropDownTime.ToolTipText = LanleTia.LangMessages["timeRegister"];
            toolStripDropDownDate.ToolTipText = LanleTia.LangMessages["dateRegister"];
            toolStripDropDownButtonUniLicz.ToolTipText = LanleTia.LangMessages["universalCounterRegister"];
            toolStripDropDownButtonUniDataCzas.ToolTipText = LanleTia.LangMessages["universalDateAndTimeRegister"];
            toolStripDropDownButtonDataW1.ToolTipText = LanleTia.LangMessages["expirationDate1"];
            toolStripDropDownButtonDataW2.ToolTipText = LanleTia.LangMessages["expirationDate2"];
            toolStripDropDownButtonSpecChannel.ToolTipText = LanleTia.LangMessages["specialChannel"];
            toolStripDropDownButtonVarField.ToolTipText = LanleTia.LangMessages["variableField"];
            toolStripDropDownAccess.ToolTipText = LanleTia.LangMessages["importofAccessData"];
            // Overwrites the importDataFromExcel tooltip set earlier, so the
            // importOfExcellSpreadsheets text is what the Excel button finally shows.
            toolStripDropDownExcel.ToolTipText = LanleTia.LangMessages["importOfExcellSpreadsheets"];
            toolStripDropDownButtonDownCntBar.ToolTipText = LanleTia.LangMessages["decrementalCounterRegisterBarcode"];
            toolStripDropDownButtonUpCntrBar.ToolTipText = LanleTia.LangMessages["incrementalCounterRegisterBarcode"];
            // Both import sources use the same dataImport and remoteAccess keys for their two menu
            // entries.
            LicznikToolStripMenuItemSchemat1.Text = LanleTia.LangMessages["scheme1"];
            LicznikToolStripMenuItemSchemat2.Text = LanleTia.LangMessages["scheme2"];
            toolStripMenuItemAccessImport.Text = LanleTia.LangMessages["dataImport"];
            remoteAccessToolStripMenuItem1.Text = LanleTia.LangMessages["remoteAccess"];
            importDanychExcelToolStripMenuItem.Text = LanleTia.LangMessages["dataImport"];
            remoteAccessToolStripMenuItem.Text = LanleTia.LangMessages["remoteAccess"];
            toolStripStatusLabelLiczbaDots.Text = LanleTia.LangMessages["numberOfDots"];

            toolStripButtonAdvance.ToolTipText = LanleTia.LangMessages["editorLogo"];

            txtObjectCommentLbl.Text = LanleTia.LangMessages["comment"];
            barcodeObjectCommentLbl.Text = LanleTia.LangMessages["comment"];

            // Passes the current profilXML to profileToolTipRefresh after all of the above texts
            // are in the new language.
            profileToolTipRefresh(profilXML);

            // The ASCII tab texts are set by a separate method, called while tabPagesInUpdate is
            // still raised.
            UstawienieTekstowZakladkiASCII();
            // Lowered only after both helper calls return, which ends the rebuild.
            tabPagesInUpdate = false;
        }

    }
}
