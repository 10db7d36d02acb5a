/*
 * Edits a 28-byte big-endian settings record for a main and an auxiliary counter, using the
 * caller's byte array as both source and destination. On Load the form replaces its label texts
 * and combo items with localized strings, decodes the array into the controls, and enables only
 * the controls that apply to the selected mode; changing the mode combo re-runs that enable logic.
 * Clicking OK encodes the controls back into the same array object at the same offsets, and Cancel
 * has no handler, so it leaves the array as it was. The decoder and encoder must keep identical
 * offsets and bit positions.
 */
using System;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class FormRSpecLiczniki : Form
    {
        // LICZNIKI UNIWERSALNE

        public byte[] rspecBuf = new byte[29];

        private enum INIT { KONT , POCZ , MIN };
        /// <summary>
        /// STAND (0) and SPECJAL (1) are compared with comboBox_LU_STRYB.SelectedIndex, so that
        /// combo's items must stay in the order normal, then special.
        /// </summary>
        private enum TRYB { STAND, SPECJAL };

        /// <summary>
        /// Offsets 0 to 27 are read and written, so the array passed in needs at least 28 bytes.
        /// </summary>
        public FormRSpecLiczniki(byte[] rspecLicznik)
        {
            // The array from the field initializer is replaced by the caller's reference, so
            // encoding on OK writes straight into the caller's array.
            rspecBuf = rspecLicznik;
            InitializeComponent();
        }

        private void FormRSpecLiczniki_Load(object sender, EventArgs e)
        {
            #region ------------------ Update Language Information in form Text & Buttons ----------------------------

            label_LU_STRYB.Text = SharedClass.LanleTia.LangMessages["mode"];
            label_LU_SUPZER.Text = SharedClass.LanleTia.LangMessages["hideZeroSymbol"];
            label1SepSuppr.Text = SharedClass.LanleTia.LangMessages["separatorIsNotPrinted"];
            label_LU_TS_KONT.Text = SharedClass.LanleTia.LangMessages["repeatCounter"];
            label_LU_TS_CURRPAL.Text = SharedClass.LanleTia.LangMessages["auxiliaryCounterCurrent"];
            label_LU_TS_MAX.Text = SharedClass.LanleTia.LangMessages["auxiliaryCounterMaximum"];
            label_TS_MX.Text = SharedClass.LanleTia.LangMessages["specialModeRepeats"];

            label_LU_TRYB1.Text = SharedClass.LanleTia.LangMessages["beginPrinting"] + " 1";
            label_LU_WPOCZ1.Text = SharedClass.LanleTia.LangMessages["initialValue"] + " 1";
            label_LU_WMIN1.Text = SharedClass.LanleTia.LangMessages["minimumValue"] + " 1";
            label_LU_WMAX1.Text = SharedClass.LanleTia.LangMessages["maximumValue"] + " 1";
            label_LU_PRZL1.Text = SharedClass.LanleTia.LangMessages["counterStep"] + " 1";

            label_LU_TRYB2.Text = SharedClass.LanleTia.LangMessages["beginPrinting"] + " 2";
            label_LU_WPOCZ2.Text = SharedClass.LanleTia.LangMessages["initialValue"] + " 2";
            label_LU_WMIN2.Text = SharedClass.LanleTia.LangMessages["minimumValue"] + " 2";
            label_LU_WMAX2.Text = SharedClass.LanleTia.LangMessages["maximumValue"] + " 2";
            label_LU_PRZL2.Text = SharedClass.LanleTia.LangMessages["counterStep"] + " 2";
            label_LU_WLIC2.Text = SharedClass.LanleTia.LangMessages["currentValue"];

            // Clearing the items drops the designer's items. The insertion order fixes the index
            // values that are packed into the settings byte, so it must match the record's
            // encoding. Setting index 0 on the mode combo fires SelectedIndexChanged and thus
            // UpdateDlaSpec.
            comboBox_LU_STRYB.Items.Clear();
            comboBox_LU_STRYB.Items.Add(SharedClass.LanleTia.LangMessages["normal2"]);
            comboBox_LU_STRYB.Items.Add(SharedClass.LanleTia.LangMessages["special2"]);
            comboBox_LU_STRYB.SelectedIndex = 0;
            comboBox_LU_STRYB.SelectedItem.ToString();

            comboBox_LU_SUPZER.Items.Clear();
            comboBox_LU_SUPZER.Items.Add(SharedClass.LanleTia.LangMessages["yes"]);
            comboBox_LU_SUPZER.Items.Add(SharedClass.LanleTia.LangMessages["no"]);
            comboBox_LU_SUPZER.SelectedIndex = 0;
            comboBox_LU_SUPZER.SelectedItem.ToString();

            comboBox_Sep_Suppr.Items.Clear();
            comboBox_Sep_Suppr.Items.Add(SharedClass.LanleTia.LangMessages["yes"]);
            comboBox_Sep_Suppr.Items.Add(SharedClass.LanleTia.LangMessages["no"]);
            comboBox_Sep_Suppr.SelectedIndex = 0;
            comboBox_Sep_Suppr.SelectedItem.ToString();

            // Order continue = 0, initial value = 1, min/max = 2 matches the 2-bit start-mode
            // fields at bits 0–1 and 4–5.
            comboBox_LU_TRYB1.Items.Clear();
            comboBox_LU_TRYB1.Items.Add(SharedClass.LanleTia.LangMessages["continue"]);
            comboBox_LU_TRYB1.Items.Add(SharedClass.LanleTia.LangMessages["initialValue"]);
            comboBox_LU_TRYB1.Items.Add(SharedClass.LanleTia.LangMessages["minmax"]);
            comboBox_LU_TRYB1.SelectedIndex = 0;
            comboBox_LU_TRYB1.SelectedItem.ToString();

            comboBox_LU_TRYB2.Items.Clear();
            comboBox_LU_TRYB2.Items.Add(SharedClass.LanleTia.LangMessages["continue"]);
            comboBox_LU_TRYB2.Items.Add(SharedClass.LanleTia.LangMessages["initialValue"]);
            comboBox_LU_TRYB2.Items.Add(SharedClass.LanleTia.LangMessages["minmax"]);
            comboBox_LU_TRYB2.SelectedIndex = 0;
            comboBox_LU_TRYB2.SelectedItem.ToString();

            buttonOK.Text = SharedClass.LanleTia.LangMessages["ok"];
            buttonCancel.Text = SharedClass.LanleTia.LangMessages["cancel"];
            parametryGroupBox.Text = SharedClass.LanleTia.LangMessages["parameters"];
            drukowanieGroupBox.Text = SharedClass.LanleTia.LangMessages["printing"];
            licznikGlownyGroupBox.Text = SharedClass.LanleTia.LangMessages["mainCounter"];
            licznikPomocniczyGroupBox.Text = SharedClass.LanleTia.LangMessages["auxiliaryCounter"];
            this.Text = SharedClass.LanleTia.LangMessages["universalCounters"];

            #endregion
            // Decoding must come after the items are filled, because it sets SelectedIndex values
            // up to 2. UpdateDlaSpec is called again because, if the decoded mode equals the
            // current index, no change event fires.
            WprowadzNastawyNaEkran();
            UpdateDlaSpec();
        }
        
        private void comboBox_LU_STRYB_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDlaSpec();
        }


        /// <summary>
        /// Normal mode uses bytes 4–7 as one 32-bit start value. Special mode uses them as two
        /// 16-bit values, so the two sets of controls are enabled in turn. Any index other than 0
        /// counts as special.
        /// </summary>
        private void UpdateDlaSpec()
        {
            if (comboBox_LU_STRYB.SelectedIndex == (int)FormRSpecLiczniki.TRYB.STAND)
            {
                numericUpDown_LU_WPOCZ1.Enabled = true;
                numericUpDown_LU_TS_CURRPAL.Enabled = false;
                numericUpDown_LU_TS_MAX.Enabled = false;
                numericUpDown_TS_MX.Enabled = false;
                numericUpDown_LU_TS_KONT.Enabled = false; 
            }
            else
            {
                numericUpDown_LU_WPOCZ1.Enabled = false;
                numericUpDown_LU_TS_CURRPAL.Enabled = true;
                numericUpDown_LU_TS_MAX.Enabled = true;
                numericUpDown_TS_MX.Enabled = true;
                numericUpDown_LU_TS_KONT.Enabled = true;
            }
        }

        /// <summary>
        /// Decodes the record with licznik as the read cursor. All multi-byte values are
        /// big-endian.
        /// </summary>
        private void WprowadzNastawyNaEkran()
        {
            UInt16 tmpUInt16 = 0;
            byte tmpbyte = 0;
            byte tmpbyte1 = 0;
            UInt32 tmpUInt32 = 0;

            int licznik = 0;
            UInt32 wartosc0 = 0;
            UInt16 wlic1 = 0;
            UInt16 max1 = 0;
            
            //LU_WLIC2
            tmpUInt16 = (UInt16)rspecBuf[licznik++];
            // The first byte becomes the high byte. For example, bytes 0x01, 0x2C give 300.
            tmpUInt16 <<= 8;
            tmpUInt16 |= (UInt16)rspecBuf[licznik++];
            numericUpDownLU_WLIC2.Value = tmpUInt16;
            //LU_TS_KONT
            tmpUInt16 = (UInt16)rspecBuf[licznik++];
            tmpUInt16 <<= 8;
            tmpUInt16 |= (UInt16)rspecBuf[licznik++];
            numericUpDown_LU_TS_KONT.Value = tmpUInt16;
            //LU_WPOCZ1
            int tmpLicznik = licznik;
            // A separate cursor reads bytes 4–7 as a 32-bit value while licznik stays at 4. The
            // same four bytes are then read as two 16-bit values. For example, 00 01 00 02 gives
            // wartosc0 = 65538, wlic1 = 1 and max1 = 2.
            wartosc0 = (UInt32)rspecBuf[tmpLicznik++];
            wartosc0 <<= 8;
            wartosc0 |= (UInt32)rspecBuf[tmpLicznik++];
            wartosc0 <<= 8;
            wartosc0 |= (UInt32)rspecBuf[tmpLicznik++];
            wartosc0 <<= 8;
            wartosc0 |= (UInt32)rspecBuf[tmpLicznik++];
            //LU_TS_CURRPAL
            wlic1 = (UInt16)rspecBuf[licznik++];
            wlic1 <<= 8;
            wlic1 |= (UInt16)rspecBuf[licznik++];
            //LU_TS_MAX
            max1 = (UInt16)rspecBuf[licznik++];
            max1 <<= 8;
            max1 |= (UInt16)rspecBuf[licznik++];
            //ustawienia:
            tmpbyte = rspecBuf[licznik++];
            // Offset 8 is a bit field: bits 0–1 main start mode, bit 2 zero suppression, bit 3
            // mode, bits 4–5 auxiliary start mode, bit 6 separator suppression. For example, 0x4A
            // selects min/max, zero suppression index 0, special mode, auxiliary index 0 and
            // separator index 1.
            tmpbyte1 = (byte)(tmpbyte & 0x03);
            // A field value of 3 has no item, so the combo keeps index 0 from Load.
            if (tmpbyte1 < 3)
            {
                comboBox_LU_TRYB1.SelectedIndex = tmpbyte1;
            }

            comboBox_LU_TRYB1.SelectedItem.ToString();
            // Each shift drops the bits just used, so the next field is always masked from bit 0.
            tmpbyte >>= 2;
            tmpbyte1 = (byte)(tmpbyte & 0x01);
            if (tmpbyte1 < 2)
            {
                comboBox_LU_SUPZER.SelectedIndex = tmpbyte1;
            }
            else
            {
                comboBox_LU_SUPZER.SelectedIndex = 0;
            }
            comboBox_LU_SUPZER.SelectedItem.ToString();
            tmpbyte >>= 1;
            // Setting the mode here fires SelectedIndexChanged, which updates the enable state
            // before the values below are shown.
            comboBox_LU_STRYB.SelectedIndex = (tmpbyte & 0x01);
            comboBox_LU_STRYB.SelectedItem.ToString();

            // Only the reading that matches the mode reaches the screen. The other controls keep
            // their designer defaults, and the encoder writes only the matching pair back.
            if (comboBox_LU_STRYB.SelectedIndex == (int)FormRSpecLiczniki.TRYB.STAND)
            {
                numericUpDown_LU_WPOCZ1.Value = wartosc0;
            }
            else if (comboBox_LU_STRYB.SelectedIndex == (int)FormRSpecLiczniki.TRYB.SPECJAL)
            {
                numericUpDown_LU_TS_CURRPAL.Value = wlic1;
                numericUpDown_LU_TS_MAX.Value = max1;
            }

            // After this shift, the auxiliary start mode, originally bits 4–5, sits in bits 0–1.
            // Value 3 falls back to index 0.
            tmpbyte >>= 1;
            tmpbyte1 = (byte)(tmpbyte & 0x03);
            if (tmpbyte1 < 3)
            {
                comboBox_LU_TRYB2.SelectedIndex = tmpbyte1;
            }
            else
            {
                comboBox_LU_TRYB2.SelectedIndex = 0;

            }
            comboBox_LU_TRYB2.SelectedItem.ToString();
            tmpbyte >>= 2;          
            // This is original bit 6. Bit 7 is never examined.
            tmpbyte1 = (byte)(tmpbyte & 0x01);            

            if (tmpbyte1 == 0)
            {
                comboBox_Sep_Suppr.SelectedIndex = 0;
            }
            else
            {
                comboBox_Sep_Suppr.SelectedIndex = 1;
            }

            // Offset 9 holds the main step as one byte. Offsets 10–13 hold the 32-bit minimum and
            // offsets 14–17 the 32-bit maximum.
            numericUpDown_LU_PRZL1.Value = (decimal)rspecBuf[licznik++];
            tmpUInt32 = rspecBuf[licznik++];
            tmpUInt32 <<= 8;
            tmpUInt32 |= rspecBuf[licznik++];
            tmpUInt32 <<= 8;
            tmpUInt32 |= rspecBuf[licznik++];
            tmpUInt32 <<= 8;
            tmpUInt32 |= rspecBuf[licznik++];
            numericUpDown_LU_WMIN1.Value = tmpUInt32;
            tmpUInt32 = rspecBuf[licznik++];
            tmpUInt32 <<= 8;
            tmpUInt32 |= rspecBuf[licznik++];
            tmpUInt32 <<= 8;
            tmpUInt32 |= rspecBuf[licznik++];
            tmpUInt32 <<= 8;
            tmpUInt32 |= rspecBuf[licznik++];
            numericUpDown_LU_WMAX1.Value = tmpUInt32;
            // Offset 18 holds the auxiliary step. Offset 19 is read into tmpbyte but not shown,
            // and the encoder always writes 0 there.
            numericUpDown_LU_PRZL2.Value = (decimal)rspecBuf[licznik++];
            tmpbyte = rspecBuf[licznik++];
            //Nieużywane
            tmpUInt16 = (UInt16)rspecBuf[licznik++];
            tmpUInt16 <<= 8;
            tmpUInt16 |= (UInt16)rspecBuf[licznik++];
            // Offsets 20–21 hold the auxiliary start value, 22–23 its minimum and 24–25 its
            // maximum.
            numericUpDown_LU_WPOCZ2.Value = tmpUInt16;
            tmpUInt16 = (UInt16)rspecBuf[licznik++];
            tmpUInt16 <<= 8;
            tmpUInt16 |= (UInt16)rspecBuf[licznik++];
            numericUpDown_LU_WMIN2.Value = tmpUInt16;
            tmpUInt16 = (UInt16)rspecBuf[licznik++];
            tmpUInt16 <<= 8;
            tmpUInt16 |= (UInt16)rspecBuf[licznik++];
            numericUpDown_LU_WMAX2.Value = tmpUInt16;
            tmpUInt16 = (UInt16)rspecBuf[licznik++];
            tmpUInt16 <<= 8;
            tmpUInt16 |= (UInt16)rspecBuf[licznik++];
            // Offsets 26–27 are the last bytes read, which is why 28 bytes are required.
            numericUpDown_TS_MX.Value = tmpUInt16;
        }

        /// <summary>
        /// Mirrors WprowadzNastawyNaEkran, writing each field high byte first at the offset it was
        /// read from.
        /// </summary>
        private void OdczytajNastawyZEkranu()
        {
            UInt16 tmpUInt16 = 0;
            byte tmpbyte = 0;
            byte tmpbyte1 = 0;
            UInt32 tmpUInt32 = 0;
            int licznik = 0;

            tmpUInt16 = (UInt16)numericUpDownLU_WLIC2.Value;
            // Shifting by 8 gives the high byte, and the byte cast keeps the low 8 bits. For
            // example, 300 is written as 0x01, 0x2C.
            rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt16);
            tmpUInt16 = (UInt16)numericUpDown_LU_TS_KONT.Value;
            rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt16);

            // The mode picks what goes into bytes 4–7: the 32-bit start value, or the current and
            // maximum 16-bit values.
            if (comboBox_LU_STRYB.SelectedIndex == (int)FormRSpecLiczniki.TRYB.STAND)
            {
                tmpUInt32 = (UInt32)numericUpDown_LU_WPOCZ1.Value;
                rspecBuf[licznik++] = (byte)(tmpUInt32 >> 24);
                rspecBuf[licznik++] = (byte)(tmpUInt32 >> 16);
                rspecBuf[licznik++] = (byte)(tmpUInt32 >> 8);
                rspecBuf[licznik++] = (byte)(tmpUInt32);
            }
            else
            {
                tmpUInt16 = (UInt16)numericUpDown_LU_TS_CURRPAL.Value;
                rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
                rspecBuf[licznik++] = (byte)(tmpUInt16);
                tmpUInt16 = (UInt16)numericUpDown_LU_TS_MAX.Value;
                rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
                rspecBuf[licznik++] = (byte)(tmpUInt16);
            }

            // Builds offset 8 from the combo indexes at the same bit positions the decoder reads.
            // For example, separator 1, auxiliary 0, mode 1, zero 0 and main 2 give 64 | 8 | 2 =
            // 0x4A.
            tmpbyte = 0;
            tmpbyte1 = (byte)comboBox_Sep_Suppr.SelectedIndex;
            tmpbyte1 <<= 6;
            tmpbyte |= tmpbyte1;
            tmpbyte1 = (byte)comboBox_LU_TRYB2.SelectedIndex;
            tmpbyte1 <<= 4;
            tmpbyte |= tmpbyte1;
            tmpbyte1 = (byte)comboBox_LU_STRYB.SelectedIndex;
            tmpbyte1 <<= 3;
            tmpbyte |= tmpbyte1;
            tmpbyte1 = (byte)comboBox_LU_SUPZER.SelectedIndex;
            tmpbyte1 <<= 2;
            tmpbyte |= tmpbyte1;
            tmpbyte1 = (byte)comboBox_LU_TRYB1.SelectedIndex;
            tmpbyte |= tmpbyte1;
            
            // The cursor is at offset 8 here in both mode branches, because each branch writes
            // exactly four bytes.
            rspecBuf[licznik++] = tmpbyte;
            rspecBuf[licznik++] = (byte)numericUpDown_LU_PRZL1.Value;
            tmpUInt32 = (UInt32)numericUpDown_LU_WMIN1.Value;
            rspecBuf[licznik++] = (byte)(tmpUInt32 >> 24);
            rspecBuf[licznik++] = (byte)(tmpUInt32 >> 16);
            rspecBuf[licznik++] = (byte)(tmpUInt32 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt32);
            tmpUInt32 = (UInt32)numericUpDown_LU_WMAX1.Value;
            rspecBuf[licznik++] = (byte)(tmpUInt32 >> 24);
            rspecBuf[licznik++] = (byte)(tmpUInt32 >> 16);
            rspecBuf[licznik++] = (byte)(tmpUInt32 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt32);
            rspecBuf[licznik++] = (byte)numericUpDown_LU_PRZL2.Value;
            // Offset 19 is always written as zero.
            rspecBuf[licznik++] = 0;//Nieużywane
            tmpUInt16 = (UInt16)numericUpDown_LU_WPOCZ2.Value;
            rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt16);
            tmpUInt16 = (UInt16)numericUpDown_LU_WMIN2.Value;
            rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt16);
            tmpUInt16 = (UInt16)numericUpDown_LU_WMAX2.Value;
            rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt16);
            tmpUInt16 = (UInt16)numericUpDown_TS_MX.Value;
            rspecBuf[licznik++] = (byte)(tmpUInt16 >> 8);
            rspecBuf[licznik++] = (byte)(tmpUInt16);
        }

        /// <summary>
        /// The OK button also has DialogResult.OK, so this handler runs before the dialog closes,
        /// and the array already holds the encoded values when the caller resumes.
        /// </summary>
        private void buttonWstaw_Click(object sender, EventArgs e)
        {
            OdczytajNastawyZEkranu();
        }

    }
}
