namespace selleLio
{
    partial class FormPaint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripNarzedzia = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPioro = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLinia = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonElipsa = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonElipsaPelna = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProstokat = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProstokatPelny = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWypelnij = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTekst = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonOdwroc = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonKolor = new System.Windows.Forms.ToolStripButton();
            this.panelRysunek = new System.Windows.Forms.Panel();
            this.pictureBoxRysunek = new System.Windows.Forms.PictureBox();
            this.labelSzerokosc = new System.Windows.Forms.Label();
            this.numericUpDownSzerokosc = new System.Windows.Forms.NumericUpDown();
            this.textBoxTekst = new System.Windows.Forms.TextBox();
            this.labelRozmiar = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTipOpis = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripNarzedzia.SuspendLayout();
            this.panelRysunek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRysunek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzerokosc)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripNarzedzia
            // 
            this.toolStripNarzedzia.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripNarzedzia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPioro,
            this.toolStripButtonLinia,
            this.toolStripButtonElipsa,
            this.toolStripButtonElipsaPelna,
            this.toolStripButtonProstokat,
            this.toolStripButtonProstokatPelny,
            this.toolStripButtonWypelnij,
            this.toolStripButtonTekst,
            this.toolStripSeparator1,
            this.toolStripButtonOdwroc,
            this.toolStripButtonKolor});
            this.toolStripNarzedzia.Location = new System.Drawing.Point(0, 0);
            this.toolStripNarzedzia.Name = "toolStripNarzedzia";
            this.toolStripNarzedzia.Size = new System.Drawing.Size(660, 25);
            this.toolStripNarzedzia.TabIndex = 0;
            // 
            // toolStripButtonPioro
            // 
            this.toolStripButtonPioro.Checked = true;
            this.toolStripButtonPioro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPioro.Image = global::selleLio.Properties.Resources.pencil_black_18x18;
            this.toolStripButtonPioro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPioro.Name = "toolStripButtonPioro";
            this.toolStripButtonPioro.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPioro.Text = "Pióro";
            this.toolStripButtonPioro.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripButtonLinia
            // 
            this.toolStripButtonLinia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLinia.Image = global::selleLio.Properties.Resources.icon_line_18x18;
            this.toolStripButtonLinia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLinia.Name = "toolStripButtonLinia";
            this.toolStripButtonLinia.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLinia.Text = "Linia";
            this.toolStripButtonLinia.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripButtonElipsa
            // 
            this.toolStripButtonElipsa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonElipsa.Image = global::selleLio.Properties.Resources.stock_draw_circle_unfilled;
            this.toolStripButtonElipsa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonElipsa.Name = "toolStripButtonElipsa";
            this.toolStripButtonElipsa.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonElipsa.Text = "Elipsa";
            this.toolStripButtonElipsa.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripButtonElipsaPelna
            // 
            this.toolStripButtonElipsaPelna.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonElipsaPelna.Image = global::selleLio.Properties.Resources.fill_elipse_18x18;
            this.toolStripButtonElipsaPelna.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonElipsaPelna.Name = "toolStripButtonElipsaPelna";
            this.toolStripButtonElipsaPelna.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonElipsaPelna.Text = "Elipsa wypełniona";
            this.toolStripButtonElipsaPelna.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripButtonProstokat
            // 
            this.toolStripButtonProstokat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonProstokat.Image = global::selleLio.Properties.Resources.icon_rectangle_18x18;
            this.toolStripButtonProstokat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProstokat.Name = "toolStripButtonProstokat";
            this.toolStripButtonProstokat.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonProstokat.Text = "Prostokąt";
            this.toolStripButtonProstokat.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripButtonProstokatPelny
            // 
            this.toolStripButtonProstokatPelny.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonProstokatPelny.Image = global::selleLio.Properties.Resources.fill_rectangle_18x18;
            this.toolStripButtonProstokatPelny.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProstokatPelny.Name = "toolStripButtonProstokatPelny";
            this.toolStripButtonProstokatPelny.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonProstokatPelny.Text = "Prostokąt wypełniony";
            this.toolStripButtonProstokatPelny.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripButtonWypelnij
            // 
            this.toolStripButtonWypelnij.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWypelnij.Image = global::selleLio.Properties.Resources.fill18x18;
            this.toolStripButtonWypelnij.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWypelnij.Name = "toolStripButtonWypelnij";
            this.toolStripButtonWypelnij.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonWypelnij.Text = "Wypełnij";
            this.toolStripButtonWypelnij.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripButtonTekst
            // 
            this.toolStripButtonTekst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTekst.Image = global::selleLio.Properties.Resources.Text;
            this.toolStripButtonTekst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTekst.Name = "toolStripButtonTekst";
            this.toolStripButtonTekst.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTekst.Text = "Tekst";
            this.toolStripButtonTekst.Click += new System.EventHandler(this.toolStripButtonNarzedzie_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonOdwroc
            // 
            this.toolStripButtonOdwroc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOdwroc.Image = global::selleLio.Properties.Resources.invert_18x18;
            this.toolStripButtonOdwroc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOdwroc.Name = "toolStripButtonOdwroc";
            this.toolStripButtonOdwroc.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOdwroc.Text = "Odwróć";
            this.toolStripButtonOdwroc.Click += new System.EventHandler(this.toolStripButtonOdwroc_Click);
            // 
            // toolStripButtonKolor
            // 
            this.toolStripButtonKolor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonKolor.Image = global::selleLio.Properties.Resources.black_white_18x18;
            this.toolStripButtonKolor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonKolor.Name = "toolStripButtonKolor";
            this.toolStripButtonKolor.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonKolor.Text = "czarny";
            this.toolStripButtonKolor.Click += new System.EventHandler(this.toolStripButtonKolor_Click);
            // 
            // panelRysunek
            // 
            this.panelRysunek.AutoScroll = true;
            this.panelRysunek.BackColor = System.Drawing.Color.Gray;
            this.panelRysunek.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelRysunek.Controls.Add(this.pictureBoxRysunek);
            this.panelRysunek.Location = new System.Drawing.Point(12, 32);
            this.panelRysunek.Name = "panelRysunek";
            this.panelRysunek.Size = new System.Drawing.Size(636, 290);
            this.panelRysunek.TabIndex = 1;
            // 
            // pictureBoxRysunek
            // 
            this.pictureBoxRysunek.BackColor = System.Drawing.Color.White;
            this.pictureBoxRysunek.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBoxRysunek.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxRysunek.Name = "pictureBoxRysunek";
            this.pictureBoxRysunek.Size = new System.Drawing.Size(256, 256);
            this.pictureBoxRysunek.TabIndex = 0;
            this.pictureBoxRysunek.TabStop = false;
            this.pictureBoxRysunek.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxRysunek_Paint);
            this.pictureBoxRysunek.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRysunek_MouseDown);
            this.pictureBoxRysunek.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRysunek_MouseMove);
            this.pictureBoxRysunek.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRysunek_MouseUp);
            // 
            // labelSzerokosc
            // 
            this.labelSzerokosc.Image = global::selleLio.Properties.Resources.line_width_18x18;
            this.labelSzerokosc.Location = new System.Drawing.Point(100, 333);
            this.labelSzerokosc.Name = "labelSzerokosc";
            this.labelSzerokosc.Size = new System.Drawing.Size(20, 23);
            this.labelSzerokosc.TabIndex = 5;
            // 
            // numericUpDownSzerokosc
            // 
            this.numericUpDownSzerokosc.Location = new System.Drawing.Point(122, 335);
            this.numericUpDownSzerokosc.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownSzerokosc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSzerokosc.Name = "numericUpDownSzerokosc";
            this.numericUpDownSzerokosc.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownSzerokosc.TabIndex = 6;
            this.numericUpDownSzerokosc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // textBoxTekst
            // 
            this.textBoxTekst.Location = new System.Drawing.Point(175, 335);
            this.textBoxTekst.Name = "textBoxTekst";
            this.textBoxTekst.Size = new System.Drawing.Size(140, 20);
            this.textBoxTekst.TabIndex = 7;
            // 
            // labelRozmiar
            // 
            this.labelRozmiar.AutoSize = true;
            this.labelRozmiar.Location = new System.Drawing.Point(330, 338);
            this.labelRozmiar.Name = "labelRozmiar";
            this.labelRozmiar.Size = new System.Drawing.Size(0, 13);
            this.labelRozmiar.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(573, 333);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "Wstaw";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonWstaw_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 333);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Zaniechaj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormPaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 368);
            this.ControlBox = false;
            this.Controls.Add(this.toolStripNarzedzia);
            this.Controls.Add(this.panelRysunek);
            this.Controls.Add(this.labelSzerokosc);
            this.Controls.Add(this.numericUpDownSzerokosc);
            this.Controls.Add(this.textBoxTekst);
            this.Controls.Add(this.labelRozmiar);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPaint";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edytor logo";
            this.Load += new System.EventHandler(this.FormPaint_Load);
            this.toolStripNarzedzia.ResumeLayout(false);
            this.toolStripNarzedzia.PerformLayout();
            this.panelRysunek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRysunek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSzerokosc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripNarzedzia;
        private System.Windows.Forms.ToolStripButton toolStripButtonPioro;
        private System.Windows.Forms.ToolStripButton toolStripButtonLinia;
        private System.Windows.Forms.ToolStripButton toolStripButtonElipsa;
        private System.Windows.Forms.ToolStripButton toolStripButtonElipsaPelna;
        private System.Windows.Forms.ToolStripButton toolStripButtonProstokat;
        private System.Windows.Forms.ToolStripButton toolStripButtonProstokatPelny;
        private System.Windows.Forms.ToolStripButton toolStripButtonWypelnij;
        private System.Windows.Forms.ToolStripButton toolStripButtonTekst;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOdwroc;
        private System.Windows.Forms.ToolStripButton toolStripButtonKolor;
        private System.Windows.Forms.Panel panelRysunek;
        private System.Windows.Forms.PictureBox pictureBoxRysunek;
        private System.Windows.Forms.Label labelSzerokosc;
        private System.Windows.Forms.NumericUpDown numericUpDownSzerokosc;
        private System.Windows.Forms.TextBox textBoxTekst;
        private System.Windows.Forms.Label labelRozmiar;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolTip toolTipOpis;
    }
}
