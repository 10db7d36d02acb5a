/*
 * Switches the text editor form between an idle state and an editing state. ZamknijEdycje hides
 * the work area and rulers, disables the save, print and profile commands, shows the PelraNix
 * background and clears the three tool buttons. InicjujEdycje needs profilXML, profilFontHeight
 * and typDrukarki to be set first. From them it derives the worksheet height, rebuilds the font,
 * barcode and register lists, sets the height limits, and sizes and centres the editing panel
 * before enabling the commands. Both methods leave edycjaStart false; NowyTekst and
 * WczytajPlikTekstu set it to true only after their own setup is done.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SharedClass;

namespace selleLio
{
    public partial class textEdytor : Form
    {
        // opuszczenie funkcji edytujacej
        private void ZamknijEdycje()
        {
            // Cleared here; the callers that open a text set it back to true only once every
            // control is ready again.
            edycjaStart = false;
            splitContainer1.Panel2.Hide();
            splitContainer1.Enabled = false;
            statusStrip1.Visible = false;
            toolStrip5.Enabled = false;
            toolStrip7.Enabled = false;
            splitContainer1.Panel1.BackgroundImage = Properties.Resources.PelraNix;
            zapiszTekstToolStripMenuItem.Enabled = false;
            zapiszTekstJakoToolStripMenuItem.Enabled = false;
            toolStripButtonZapiszTekst.Enabled = false;
            parametryDrukowaniaToolStripMenuItem.Enabled = false;
            profilToolStripMenuItem.Enabled = false;
            PrzelaczSubmenuProfili(false);
            UstawProjektJakoZapisany();

            panelLinijkaGorna.Hide();
            panelLinijkaBoczna.Hide();
            panelEdytor.Hide();
            panelUstawienia.Hide();

            // Tool selection is reset as well: statusCrisCross is cleared and each of the three
            // tool buttons is unchecked and given the neutral Gainsboro colour.
            statusCrisCross = false;
            toolStripButtonTekstTool.Checked = false;
            toolStripButtonCrisCross.Checked = false;
            toolStripButtonDotRect.Checked = false;
            toolStripButtonTekstTool.BackColor = Color.Gainsboro;
            toolStripButtonCrisCross.BackColor = Color.Gainsboro;
            toolStripButtonDotRect.BackColor = Color.Gainsboro;
        }

        // inicjuje zalezne od profilu stale edycji
        private void InicjujEdycje()
        {
            // The worksheet height is the sum of columns 3 and 4 of the profile's row in
            // profileOpis, indexed by profilXML converted from its string form; values 16 and 2
            // give 18 dots.
            edycjaStart = false;
            int index = 0;
            worksheetHeight = (UInt16)(LanleTia.profileOpis[Convert.ToInt16(profilXML), 3] + LanleTia.profileOpis[Convert.ToInt16(profilXML), 4]);

            splitContainer1.Panel2.Show();
            splitContainer1.IsSplitterFixed = false;
            splitContainer1.Enabled = true;
            statusStrip1.Visible = true;

            profileToolTipRefresh(profilXML);

            // A new generator set is built for the current printer type, and its tgen64 table
            // supplies the fonts listed below.
            gen = new EdGrafGenerators(typDrukarki);

            int j = 0;
            UInt16 def_pdt_h;
            string PdtASCIIFontName = "";
            // The selected font, the first one too, is remembered to be chosen again below.
            if (comboBoxTextFontName.SelectedIndex >= 0) PdtASCIIFontName = comboBoxTextFontName.SelectedItem.ToString();
            comboBoxTextFontName.Items.Clear();
            for (int i = 0; i < gen.tgen64.Length; i++)
            {
                // Each font's default height is read big-endian from bytes 16 and 17 of its data;
                // bytes 0x00 and 0x18 give 24.
                def_pdt_h =(UInt16)((gen.tgen64[i].ptr[16] << 8) | gen.tgen64[i].ptr[17] & 0xff);

                // Only fonts no taller than profilFontHeight are offered, so with a profile font
                // height of 16 a 24-dot font is left out of the list.
                if (profilFontHeight >= def_pdt_h)
                {
                    comboBoxTextFontName.Items.Insert(index, gen.tgen64[i].name);
                    index++;
                }
                // FontCRC is filled for every generator font, listed or not, and is keyed by the
                // font id.
                SharedClass.LanleTia.FontCRC[gen.tgen64[i].id] = gen.tgen64[i].crc;
            };
            // The previously selected name is looked up in the rebuilt list; if it is gone, j
            // stays 0 and the first listed font is chosen.
            for (int i = 0; i < comboBoxTextFontName.Items.Count; i++)
            {
                if (comboBoxTextFontName.Items[i].ToString() == PdtASCIIFontName)
                {
                    j = i;
                    break;
                };
            };
            comboBoxTextFontName.SelectedIndex = j;

            string fontName = comboBoxTextFontName.SelectedItem.ToString();

            UstawienieTekstowZakladkiASCII();
            
            comboBoxTekstSpecReg.SelectedIndex = 0;
            string textSpecReg = comboBoxTekstSpecReg.SelectedItem.ToString();

            comboBoxBarCodeName.Items.Clear();
            for (int licznik = 0; licznik < PdtBarcode.BarName.Length; licznik++)
            {
                comboBoxBarCodeName.Items.Add(PdtBarcode.BarName[licznik]);
            }
            comboBoxBarCodeName.SelectedIndex = 0;
            String barCodeNazwa = comboBoxBarCodeName.SelectedItem.ToString();

            // The bar height may range from 1 up to column 1 of the profile row, the same value
            // the callers store in profilFontHeight.
            numericUpDownBarWysokosc.Maximum = (UInt16)LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];
            numericUpDownBarWysokosc.Minimum = 1;

            int reg=0;
            // The previous register choice index is kept across the rebuild of the five entries.
            // With no selection, the first entry, "none", is chosen.
            if (comboBoxBarRspec.SelectedIndex >= 0) reg = comboBoxBarRspec.SelectedIndex; else reg = 0;
            comboBoxBarRspec.Items.Clear();
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["none"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["incrementalCounterRegisterText"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["decrementalCounterRegisterText"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["specialChannel"]);
            comboBoxBarRspec.Items.Add(LanleTia.LangMessages["textContent"]);
            comboBoxBarRspec.SelectedIndex = reg;

            // The graphic height runs from 2 up to column 1 of the profile row and starts at that
            // maximum; the width starts at 1.
            numericUpDownGraphWidth.Value = 1;
            numericUpDownGraphHeight.Maximum = (UInt16)LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];
            numericUpDownGraphHeight.Minimum = 2;
            numericUpDownGraphHeight.Value = (UInt16)LanleTia.profileOpis[Convert.ToInt16(profilXML), 1];


            // The panel height in pixels is dots times zoom plus deltaWorkSheet, so 18 dots at
            // zoom 4 with no delta give 72.
            panelEdytor.Height = worksheetHeight * worksheetZoom + deltaWorkSheet;

            //panelEdytor mniejszy od okna roboczego - wysrodkuj ramke wzgledem edytora

            int droga = 0;

            // When the panel is shorter than the container and the user has not moved the
            // splitter, the splitter is placed half the spare space below the panel. A 300-pixel
            // container and a 72-pixel panel leave 228, so the splitter goes to 72 + 114 = 186.
            droga = splitContainer1.Size.Height - panelEdytor.Height;

            if (droga > 0 && !splitterPrzesunietyRecznie)
            {
                splitContainer1.SplitterDistance = panelEdytor.Height + droga / 2;
            }

            // Removing column 4 again leaves column 3 of the profile row, which is shown as the
            // dot count.
            toolStripStatusLabelLiczbaKropekVal.Text = (worksheetHeight - LanleTia.profileOpis[Convert.ToInt16(profilXML), 4]).ToString();

            toolStrip5.Enabled = true;
            toolStrip7.Enabled = true;
            // In-place save stays disabled here, while Save As, the printing parameters and the
            // profile commands become available.
            zapiszTekstToolStripMenuItem.Enabled = false;
            zapiszTekstJakoToolStripMenuItem.Enabled = true;
            parametryDrukowaniaToolStripMenuItem.Enabled = true;
            profilToolStripMenuItem.Enabled = true;

            PrzelaczSubmenuProfili(true);
            panelEdytor.BackColor = Color.White;

            panelLinijkaGorna.Show();
            panelLinijkaBoczna.Show();
            panelEdytor.Show();

            // The rulers are refreshed only after edycjaInit has been set.
            edycjaInit = true;
            panelLinijkaGorna.Refresh();
            panelLinijkaBoczna.Refresh();
        }
    }
}
