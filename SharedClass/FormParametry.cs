/*
 * Modal dialog that shows one parameter block as a grid of 0-255 spin boxes. It loads the caller's
 * bytes into them on Load and writes them back only when OK is clicked. Cancel and Escape close it
 * without touching the block, and Enter presses OK through AcceptButton. Every caption is looked
 * up in LangMessages, so the keys used must exist there.
 */
using System;
using System.Windows.Forms;

namespace SharedClass
{
    /// <summary>
    /// Edycja bloku parametrów: BLOK_PARAMETROW_LENGTH bajtów, każdy w swoim polu 0-255.
    /// </summary>
    public class FormParametry : Form
    {
        /// <summary>
        /// Tablica wywołującego, nie kopia: OK wpisuje do niej pola, Cancel zostawia ją bez zmian.
        /// </summary>
        private byte[] blok;
        private string blokName;
        private int typDrukarki;

        public FormParametry(string name, int printerType, ref byte[] block)
        {
            blok = block;
            blokName = name;
            typDrukarki = printerType;
            InitializeComponent();
        }

        private void FormParametry_Load(object sender, EventArgs e)
        {
            this.Text = LanleTia.LangMessages["printingParameters"];
            labelNazwa.Text = LanleTia.LangMessages["name"] + ": " + blokName;
            // printerType indexes nazwy_typow_drukarek directly, so it must be 0 to 14, since the
            // table holds 15 names.
            labelTypDrukarki.Text = LanleTia.LangMessages["printerType"] + " " + LanleTia.nazwy_typow_drukarek[typDrukarki];
            buttonOK.Text = LanleTia.LangMessages["ok"];
            buttonCancel.Text = LanleTia.LangMessages["cancel"];

            // Runs over all BLOK_PARAMETROW_LENGTH controls, so blok must be at least that long; a
            // byte never exceeds the 255 Maximum.
            for (int i = 0; i < numericUpDownBajt.Length; i++)
            {
                numericUpDownBajt[i].Value = blok[i];
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // This handler runs before ShowDialog returns DialogResult.OK, so the caller sees the
            // new bytes as soon as the dialog ends.
            for (int i = 0; i < numericUpDownBajt.Length; i++)
            {
                blok[i] = (byte)numericUpDownBajt[i].Value;
            }
        }

        private System.Windows.Forms.Label labelNazwa;
        private System.Windows.Forms.Label labelTypDrukarki;
        private System.Windows.Forms.Label[] labelWiersz;
        private System.Windows.Forms.NumericUpDown[] numericUpDownBajt;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Pola bajtów stoją po 8 w wierszu; etykieta wiersza to numer jego pierwszego bajtu.
        /// </summary>
        private void InitializeComponent()
        {
            const int WIERSZ = 8;
            this.labelNazwa = new System.Windows.Forms.Label();
            this.labelTypDrukarki = new System.Windows.Forms.Label();
            this.labelWiersz = new System.Windows.Forms.Label[LanleTia.BLOK_PARAMETROW_LENGTH / WIERSZ];
            this.numericUpDownBajt = new System.Windows.Forms.NumericUpDown[LanleTia.BLOK_PARAMETROW_LENGTH];
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNazwa
            // 
            this.labelNazwa.AutoSize = true;
            this.labelNazwa.Location = new System.Drawing.Point(12, 12);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.TabIndex = 0;
            // 
            // labelTypDrukarki
            // 
            this.labelTypDrukarki.AutoSize = true;
            this.labelTypDrukarki.Location = new System.Drawing.Point(12, 32);
            this.labelTypDrukarki.Name = "labelTypDrukarki";
            this.labelTypDrukarki.TabIndex = 1;
            // 
            // labelWiersz, numericUpDownBajt
            // 
            for (int w = 0; w < this.labelWiersz.Length; w++)
            {
                this.labelWiersz[w] = new System.Windows.Forms.Label();
                this.labelWiersz[w].AutoSize = true;
                this.labelWiersz[w].Location = new System.Drawing.Point(12, 62 + w * 26);
                this.labelWiersz[w].Name = "labelWiersz" + w;
                this.labelWiersz[w].Text = (w * WIERSZ).ToString();
                this.Controls.Add(this.labelWiersz[w]);
            }
            for (int i = 0; i < this.numericUpDownBajt.Length; i++)
            {
                this.numericUpDownBajt[i] = new System.Windows.Forms.NumericUpDown();
                ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBajt[i])).BeginInit();
                this.numericUpDownBajt[i].Location = new System.Drawing.Point(44 + (i % WIERSZ) * 56, 60 + (i / WIERSZ) * 26);
                this.numericUpDownBajt[i].Maximum = new decimal(new int[] { 255, 0, 0, 0 });
                this.numericUpDownBajt[i].Name = "numericUpDownBajt" + i;
                this.numericUpDownBajt[i].Size = new System.Drawing.Size(50, 20);
                this.numericUpDownBajt[i].TabIndex = 2 + i;
                ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBajt[i])).EndInit();
                this.Controls.Add(this.numericUpDownBajt[i]);
            }
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(413, 172);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 40;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 172);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 41;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormParametry
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(500, 207);
            this.ControlBox = false;
            this.Controls.Add(this.labelNazwa);
            this.Controls.Add(this.labelTypDrukarki);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParametry";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormParametry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
