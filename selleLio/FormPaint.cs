/*
 * Edits a small picture made only of black and white dots, shown enlarged ZOOM times. The
 * constructor builds the working image rysunek, either a 32bpp copy of the given bitmap or a blank
 * white one, and forces it to pure black and white. Mouse handlers map screen points to dots with
 * Kropka. Pen strokes and fills change rysunek at once, while the other shapes are drawn on a
 * fresh clone, podglad, at every move and written into rysunek only on release. Paint shows
 * podglad while it exists and rysunek otherwise, and OK copies rysunek and its size into the
 * public fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using SharedClass;

namespace selleLio
{
    public partial class FormPaint : Form
    {
        // EDYTOR LOGO

        /// <summary>
        /// Wynik dla wywołującego, ustawiany przez OK: rozmiar i rysunek 32bpp ARGB z samych
        /// kropek czarnych i białych.
        /// </summary>
        public int grafikaEditorHeightLoc;
        public int grafikaEditorWidthLoc;
        /// <summary>
        /// Until OK this holds the bitmap passed to the constructor, which may be null; after OK it
        /// is rysunek itself, not a copy.
        /// </summary>
        public Bitmap targetBMPLoc;

        /// <summary>
        /// Kolejność jak w przyciskiNarzedzi.
        /// </summary>
        private enum NARZEDZIE { PIORO, LINIA, ELIPSA, ELIPSA_PELNA, PROSTOKAT, PROSTOKAT_PELNY, WYPELNIJ, TEKST };

        /// <summary>
        /// Każda kropka grafiki to kwadrat ZOOM x ZOOM pikseli ekranu.
        /// </summary>
        private const int ZOOM = 8;

        /// <summary>
        /// One bitmap pixel per dot, always 32bpp ARGB, and after every operation only opaque black
        /// or white.
        /// </summary>
        private Bitmap rysunek;
        /// <summary>
        /// Rysunek z kształtem w trakcie ciągnięcia myszą; null, gdy nic nie jest ciągnięte.
        /// </summary>
        private Bitmap podglad;
        /// <summary>
        /// Its value is the index of the checked button in przyciskiNarzedzi.
        /// </summary>
        private NARZEDZIE narzedzie = NARZEDZIE.PIORO;
        private ToolStripButton[] przyciskiNarzedzi;
        private Color kolorPiora = Color.Black;
        /// <summary>
        /// Corner where the current drag began; shapes span from here to the current dot.
        /// </summary>
        private Point punktStart;
        /// <summary>
        /// Previous dot of a pen stroke, so each move joins on with a line.
        /// </summary>
        private Point punktOstatni;
        /// <summary>
        /// True only between a MouseDown with any tool except fill and the matching MouseUp.
        /// </summary>
        private bool rysowanie = false;

        /// <summary>
        /// Edytowana jest kopia, więc Cancel zostawia grafikę wywołującego bez zmian. Bez grafiki
        /// (null) rysunek zaczyna się biały, o podanym rozmiarze.
        /// </summary>
        public FormPaint(int height, int width, Bitmap bitmap)
        {
            // Set before editing, so that after Cancel the caller reads back exactly what it
            // passed in.
            grafikaEditorHeightLoc = height;
            grafikaEditorWidthLoc = width;
            targetBMPLoc = bitmap;

            if (bitmap == null)
            {
                // Math.Max keeps the size at least 1x1, because a Bitmap cannot have zero width or
                // height.
                rysunek = new Bitmap(Math.Max(width, 1), Math.Max(height, 1), PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(rysunek))
                {
                    g.Clear(Color.White);
                }
            }
            else
            {
                // Cloning with an explicit format converts any source format, indexed ones
                // included, to 32bpp ARGB, which GetPixel and SetPixel need.
                rysunek = bitmap.Clone(new Rectangle(0, 0, bitmap.Width, bitmap.Height), PixelFormat.Format32bppArgb);
                Binaryzuj(rysunek);
            }

            InitializeComponent();
            // The order must match NARZEDZIE, because the click handler casts the array index to
            // the enum. This must follow InitializeComponent, which creates the buttons.
            przyciskiNarzedzi = new ToolStripButton[] { toolStripButtonPioro, toolStripButtonLinia, toolStripButtonElipsa, toolStripButtonElipsaPelna,
                                                        toolStripButtonProstokat, toolStripButtonProstokatPelny, toolStripButtonWypelnij, toolStripButtonTekst };
            // For example, a 16x8 image gives a 128x64 box; if the box is larger than the panel,
            // the panel's AutoScroll adds scroll bars.
            pictureBoxRysunek.Size = new Size(rysunek.Width * ZOOM, rysunek.Height * ZOOM);
        }

        private void FormPaint_Load(object sender, EventArgs e)
        {
            #region ------------------ Update Language Information in form Text & Buttons ----------------------------

            this.Text = SharedClass.LanleTia.LangMessages["editorLogo"];
            toolStripButtonPioro.ToolTipText = SharedClass.LanleTia.LangMessages["pen"];
            toolStripButtonLinia.ToolTipText = SharedClass.LanleTia.LangMessages["drawALine"];
            toolStripButtonElipsa.ToolTipText = SharedClass.LanleTia.LangMessages["drawAnEllipse"];
            toolStripButtonElipsaPelna.ToolTipText = SharedClass.LanleTia.LangMessages["drawFilledEllipse"];
            toolStripButtonProstokat.ToolTipText = SharedClass.LanleTia.LangMessages["drawARectangle"];
            toolStripButtonProstokatPelny.ToolTipText = SharedClass.LanleTia.LangMessages["drawAFilledRectangle"];
            toolStripButtonWypelnij.ToolTipText = SharedClass.LanleTia.LangMessages["fill"];
            toolStripButtonTekst.ToolTipText = SharedClass.LanleTia.LangMessages["insertText"];
            toolTipOpis.SetToolTip(textBoxTekst, SharedClass.LanleTia.LangMessages["insertText"]);
            toolStripButtonOdwroc.ToolTipText = SharedClass.LanleTia.LangMessages["invertImage"];
            toolStripButtonKolor.ToolTipText = SharedClass.LanleTia.LangMessages["changeTheColorOfPen"];
            toolTipOpis.SetToolTip(labelSzerokosc, SharedClass.LanleTia.LangMessages["setTheWidthOfLine"]);
            toolTipOpis.SetToolTip(numericUpDownSzerokosc, SharedClass.LanleTia.LangMessages["setTheWidthOfLine"]);
            // Shows the size in dots, not in screen pixels.
            labelRozmiar.Text = SharedClass.LanleTia.LangMessages["width"] + ": " + rysunek.Width + "   "
                              + SharedClass.LanleTia.LangMessages["height"] + ": " + rysunek.Height;
            buttonOK.Text = SharedClass.LanleTia.LangMessages["ok"];
            buttonCancel.Text = SharedClass.LanleTia.LangMessages["cancel"];

            #endregion
            // Runs after the language texts are set, since the colour caption also comes from
            // LangMessages.
            UstawOpisKoloru();
        }

        private void UstawOpisKoloru()
        {
            // Only two pen colours exist, so any colour that is not black is labelled white.
            toolStripButtonKolor.Text = SharedClass.LanleTia.LangMessages[kolorPiora == Color.Black ? "black" : "white"];
        }

        private void toolStripButtonNarzedzie_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < przyciskiNarzedzi.Length; i++)
            {
                // Exactly one tool button stays checked. Odwroc and Kolor are not in the array, so
                // clicking them never changes the tool.
                przyciskiNarzedzi[i].Checked = (przyciskiNarzedzi[i] == sender);
                if (przyciskiNarzedzi[i] == sender) { narzedzie = (NARZEDZIE)i; }
            }
        }

        private void toolStripButtonKolor_Click(object sender, EventArgs e)
        {
            kolorPiora = (kolorPiora == Color.Black) ? Color.White : Color.Black;
            UstawOpisKoloru();
        }

        private void toolStripButtonOdwroc_Click(object sender, EventArgs e)
        {
            for (int y = 0; y < rysunek.Height; y++)
                for (int x = 0; x < rysunek.Width; x++)
                {
                    // The image is already binary, so this swaps black and white and needs no
                    // Binaryzuj afterwards.
                    rysunek.SetPixel(x, y, (rysunek.GetPixel(x, y).ToArgb() == Color.White.ToArgb()) ? Color.Black : Color.White);
                }
            pictureBoxRysunek.Invalidate();
        }

        /// <summary>
        /// Punkt ekranu na kropkę rysunku; poza rysunkiem daje najbliższą kropkę brzegu.
        /// </summary>
        private Point Kropka(MouseEventArgs e)
        {
            // Integer division turns each ZOOM-pixel square into one dot, and the result is
            // clamped. With width 16, e.X = 205 gives 25, clamped to 15; e.X = -3 gives 0.
            return new Point(Math.Min(Math.Max(e.X / ZOOM, 0), rysunek.Width - 1),
                             Math.Min(Math.Max(e.Y / ZOOM, 0), rysunek.Height - 1));
        }

        private void pictureBoxRysunek_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button draws; any other button is ignored.
            if (e.Button != MouseButtons.Left) { return; }
            Point p = Kropka(e);
            if (narzedzie == NARZEDZIE.WYPELNIJ)
            {
                // The fill is applied at once and rysowanie stays false, so the following move and
                // release do nothing.
                Wypelnij(rysunek, p, kolorPiora);
            }
            else
            {
                // Stamps the pressed dot at once, so a click without moving still leaves a mark.
                if (narzedzie == NARZEDZIE.PIORO) { RysujKsztalt(rysunek, NARZEDZIE.LINIA, p, p); }
                punktStart = p;
                punktOstatni = p;
                rysowanie = true;
            }
            pictureBoxRysunek.Invalidate();
        }

        private void pictureBoxRysunek_MouseMove(object sender, MouseEventArgs e)
        {
            if (!rysowanie) { return; }
            Point p = Kropka(e);
            if (narzedzie == NARZEDZIE.PIORO)
            {
                // Drawing a line from the previous dot leaves no gaps when the mouse jumps several
                // dots between events.
                RysujKsztalt(rysunek, NARZEDZIE.LINIA, punktOstatni, p);
                punktOstatni = p;
            }
            else
            {
                // Each move clones the committed image again, so earlier positions of the preview
                // shape do not pile up; the old clone is disposed first.
                if (podglad != null) { podglad.Dispose(); }
                podglad = (Bitmap)rysunek.Clone();
                RysujKsztalt(podglad, narzedzie, punktStart, p);
            }
            pictureBoxRysunek.Invalidate();
        }

        /// <summary>
        /// Kształt trafia do rysunku dopiero przy puszczeniu przycisku, od punktu wciśnięcia do
        /// punktu puszczenia.
        /// </summary>
        private void pictureBoxRysunek_MouseUp(object sender, MouseEventArgs e)
        {
            if (!rysowanie) { return; }
            rysowanie = false;
            // The pen has already drawn during the moves. For other tools a release outside the
            // picture is clamped by Kropka.
            if (narzedzie != NARZEDZIE.PIORO)
            {
                RysujKsztalt(rysunek, narzedzie, punktStart, Kropka(e));
            }
            // Dropping the preview makes Paint show rysunek again.
            if (podglad != null)
            {
                podglad.Dispose();
                podglad = null;
            }
            pictureBoxRysunek.Invalidate();
        }

        /// <summary>
        /// Kształty obejmują obie kropki narożne. Tekst stoi w lewym górnym rogu, a jego wysokość
        /// w kropkach to wysokość przeciągniętego prostokąta.
        /// </summary>
        private void RysujKsztalt(Bitmap bmp, NARZEDZIE ksztalt, Point p1, Point p2)
        {
            int szerokosc = (int)numericUpDownSzerokosc.Value;
            // Normalises the drag so any direction works. For example, p1 (5,7) and p2 (2,3) give
            // left 2, top 3, right 5, bottom 7, so Width is 3 and Height is 4.
            Rectangle r = Rectangle.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));

            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pioro = new Pen(kolorPiora, szerokosc))
            using (SolidBrush pedzel = new SolidBrush(kolorPiora))
            {
                g.SmoothingMode = SmoothingMode.None;
                switch (ksztalt)
                {
                    case NARZEDZIE.LINIA:
                        g.DrawLine(pioro, p1, p2);
                        // Końce rysowane osobno: linia o zerowej długości nie zostawia śladu.
                        g.FillRectangle(pedzel, p1.X - (szerokosc - 1) / 2, p1.Y - (szerokosc - 1) / 2, szerokosc, szerokosc);
                        g.FillRectangle(pedzel, p2.X - (szerokosc - 1) / 2, p2.Y - (szerokosc - 1) / 2, szerokosc, szerokosc);
                        break;
                    case NARZEDZIE.ELIPSA:
                        // With a one-dot pen, the outline of r reaches right and bottom as well,
                        // so both corner dots are included.
                        g.DrawEllipse(pioro, r);
                        break;
                    case NARZEDZIE.ELIPSA_PELNA:
                        // Fills cover x..x+w-1, so +1 includes the far corner. Width 3 from x 2
                        // becomes 4 and covers dots 2 to 5.
                        g.FillEllipse(pedzel, r.X, r.Y, r.Width + 1, r.Height + 1);
                        break;
                    case NARZEDZIE.PROSTOKAT:
                        g.DrawRectangle(pioro, r);
                        break;
                    case NARZEDZIE.PROSTOKAT_PELNY:
                        g.FillRectangle(pedzel, r.X, r.Y, r.Width + 1, r.Height + 1);
                        break;
                    case NARZEDZIE.TEKST:
                        if (textBoxTekst.Text.Length > 0)
                        {
                            // Single-bit glyphs without anti-aliasing keep letters black and
                            // white.
                            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                            // Height in pixels equals the dragged rows: a drag from y 3 to y 10
                            // gives 8.
                            using (Font czcionka = new Font(FontFamily.GenericSansSerif, r.Height + 1, GraphicsUnit.Pixel))
                            {
                                g.DrawString(textBoxTekst.Text, czcionka, pedzel, r.X, r.Y);
                            }
                        }
                        break;
                }
            }
            // Turns any in-between colour the drawing left into black, so bmp again holds only
            // black and white.
            Binaryzuj(bmp);
        }

        /// <summary>
        /// Wypełnia kolorem pióra obszar kropek tego samego koloru, połączonych bokami.
        /// </summary>
        private static void Wypelnij(Bitmap bmp, Point start, Color kolor)
        {
            int kolorObszaru = bmp.GetPixel(start.X, start.Y).ToArgb();
            // Without this return the loop would never end, because filled dots would still match
            // kolorObszaru and be pushed again.
            if (kolorObszaru == kolor.ToArgb()) { return; }

            // An explicit stack instead of recursion keeps large areas from overflowing the call
            // stack. A dot may be pushed more than once, but the colour check below rejects it
            // once it is filled.
            Stack<Point> stos = new Stack<Point>();
            stos.Push(start);
            while (stos.Count > 0)
            {
                Point p = stos.Pop();
                // Neighbours past the edge are pushed without a check and dropped here.
                if (p.X < 0 || p.Y < 0 || p.X >= bmp.Width || p.Y >= bmp.Height) { continue; }
                if (bmp.GetPixel(p.X, p.Y).ToArgb() != kolorObszaru) { continue; }
                bmp.SetPixel(p.X, p.Y, kolor);
                stos.Push(new Point(p.X + 1, p.Y));
                stos.Push(new Point(p.X - 1, p.Y));
                stos.Push(new Point(p.X, p.Y + 1));
                stos.Push(new Point(p.X, p.Y - 1));
            }
        }

        /// <summary>
        /// Jak przy pakowaniu grafiki (ZmienZawartoscGrafiki): tylko nieprzezroczysta czysta biel
        /// jest białą kropką, każdy inny kolor czarną. Po tym rysunek pokazuje to, co będzie
        /// drukowane.
        /// </summary>
        private static void Binaryzuj(Bitmap bmp)
        {
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    // Alpha is checked too, so transparent white becomes black.
                    bool biala = (c.A == 255 && c.R == 255 && c.G == 255 && c.B == 255);
                    // Dots that are already black are skipped, which saves a SetPixel.
                    if (!biala && c.ToArgb() != Color.Black.ToArgb())
                    {
                        bmp.SetPixel(x, y, Color.Black);
                    }
                }
        }

        private void pictureBoxRysunek_Paint(object sender, PaintEventArgs e)
        {
            // Nearest-neighbour scaling keeps each dot a sharp square. The half-pixel offset keeps
            // the edge dots from being shown half a dot too small.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // The preview is shown while a shape is being dragged.
            e.Graphics.DrawImage(podglad ?? rysunek, 0, 0, rysunek.Width * ZOOM, rysunek.Height * ZOOM);
        }

        private void buttonWstaw_Click(object sender, EventArgs e)
        {
            // Hands over rysunek itself. The button's DialogResult OK closes the dialog after this
            // handler.
            targetBMPLoc = rysunek;
            grafikaEditorHeightLoc = rysunek.Height;
            grafikaEditorWidthLoc = rysunek.Width;
        }
    }
}
