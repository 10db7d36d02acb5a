/*
 * Drives the editor's small dialogs through their own controls and private handlers, then reads
 * the values a caller would read: the new-text profile dialog, the variable-field dialog and the
 * dot-drawing logo editor. xUnit builds a new instance of the class for every test, so the
 * constructor prepares the language texts before each one. Mouse input reaches FormPaint by
 * reflection, with dot coordinates turned into pixel positions and a drag made of down, move and
 * up. Results are checked pixel by pixel against opaque black.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SharedClass;
using selleLio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Okna edytora prowadzone ich własnym kodem: kontrolki, przyciski, wynik czytany przez
    /// wywołującego.
    /// </summary>
    public class EditorDialogTests
    {
        /// <summary>
        /// GetUninitializedObject skips textEdytor's constructor, so no window is created and only
        /// the named private method runs on the bare object. If that method is renamed, GetMethod
        /// returns null and every test in this class fails here.
        /// </summary>
        public EditorDialogTests()
        {
            // Teksty okien jak na starcie edytora (WersjaJezykowaDefault).
            textEdytor edytor = (textEdytor)FormatterServices.GetUninitializedObject(typeof(textEdytor));
            typeof(textEdytor).GetMethod("WersjaJezykowaDefault", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edytor, null);
        }

        /// <summary>
        /// Builds a left-button event with click count 1 and calls the handler named
        /// pictureBoxRysunek_ plus the event name, passing a null sender. For example, dot (5, 6)
        /// becomes pixel (44, 52).
        /// </summary>
        private static void Mysz(FormPaint okno, string zdarzenie, int x, int y)
        {
            // Środek kropki (x, y) na ekranie, przy 8 pikselach na kropkę.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x * 8 + 4, y * 8 + 4, 0);
            typeof(FormPaint).GetMethod("pictureBoxRysunek_" + zdarzenie, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, e });
        }

        /// <summary>
        /// A drag is one down at the start dot, a single move and an up at the end dot. The end may
        /// lie above and to the left of the start, as in the (5,6) to (2,3) drag below.
        /// </summary>
        private static void Przeciagnij(FormPaint okno, int x1, int y1, int x2, int y2)
        {
            Mysz(okno, "MouseDown", x1, y1);
            Mysz(okno, "MouseMove", x2, y2);
            Mysz(okno, "MouseUp", x2, y2);
        }

        /// <summary>
        /// ARGB integers are compared because Color equality also compares the known-colour name,
        /// and a pixel read back from a bitmap is never the named Color.Black.
        /// </summary>
        private static bool Czarna(Bitmap bmp, int x, int y)
        {
            return bmp.GetPixel(x, y).ToArgb() == Color.Black.ToArgb();
        }

        /// <summary>
        /// FormProfil(4, 8): the second argument becomes the name's MaxLength, and profile 4
        /// preselects combo index 3, so the combo indices run one below the profile numbers.
        /// </summary>
        [Fact]
        public void NewTextDialogNeedsANameAndReturnsItWithTheChosenProfile()
        {
            using (FormProfil okno = new FormProfil(4, 8))
            {
                okno.Show();
                TextBox nazwa = DataTests.Pole<TextBox>(okno, "textBoxName");
                Button ok = DataTests.Pole<Button>(okno, "buttonOK");
                Assert.Equal(8, nazwa.MaxLength);
                Assert.Equal(3, DataTests.Pole<ComboBox>(okno, "comboBoxProfil").SelectedIndex);

                // A name made only of spaces disables OK, and clicking anyway must not produce a
                // name.
                nazwa.Text = "   ";
                Assert.False(ok.Enabled);
                ok.PerformClick();
                Assert.Equal("", okno.textName);

                // Surrounding spaces are trimmed from the returned name. Combo index 2 comes back
                // as profil 3.
                nazwa.Text = " LOGO1 ";
                DataTests.Pole<ComboBox>(okno, "comboBoxProfil").SelectedIndex = 2;
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal("LOGO1", okno.textName);
                Assert.Equal(3, okno.profil);
            }
        }

        /// <summary>
        /// The constructor arguments prefill the name and the default content.
        /// </summary>
        [Fact]
        public void VariableFieldNameAndDefaultContentTogetherTakeAtMost27Characters()
        {
            using (FormRSpecVarField okno = new FormRSpecVarField("LOT", "A"))
            {
                okno.Show();
                TextBox nazwa = DataTests.Pole<TextBox>(okno, "textBoxVFName");
                TextBox tresc = DataTests.Pole<TextBox>(okno, "textBoxVFDefCont");
                Button ok = DataTests.Pole<Button>(okno, "buttonOK");
                Assert.Equal("LOT", nazwa.Text);
                Assert.Equal("A", tresc.Text);

                // 20 + 8 = 28 characters goes over the 27 limit: OK is disabled, the CTX358
                // message shows, and the name stays at the prefilled LOT.
                nazwa.Text = new string('N', 20);
                tresc.Text = new string('T', 8);
                Assert.False(ok.Enabled);
                Assert.Equal(LanleTia.LangMessages["CTX358"], DataTests.Pole<Label>(okno, "labelKomunikat").Text);
                ok.PerformClick();
                Assert.Equal("LOT", okno.VFNameLocal);

                // 20 + 7 = 27 characters is allowed: OK is enabled, the message clears and both
                // fields are returned.
                tresc.Text = new string('T', 7);
                Assert.True(ok.Enabled);
                Assert.Equal("", DataTests.Pole<Label>(okno, "labelKomunikat").Text);
                ok.PerformClick();
                Assert.Equal(new string('N', 20), okno.VFNameLocal);
                Assert.Equal(new string('T', 7), okno.VFDefContLocal);
            }
        }

        [Fact]
        public void LogoEditorReturnsTheDrawnDotsInABitmapOfTheGivenSize()
        {
            // Bez grafiki edytor zaczyna od białej o rozmiarze wywołującego (wysokość pierwsza).
            using (FormPaint okno = new FormPaint(16, 40, null))
            {
                okno.Show();
                // The filled-rectangle tool is chosen through its own toolbar button, so the
                // form's tool state is set as a user would set it.
                DataTests.Pole<ToolStripButton>(okno, "toolStripButtonProstokatPelny").PerformClick();
                Przeciagnij(okno, 5, 6, 2, 3);
                DataTests.Pole<Button>(okno, "buttonOK").PerformClick();

                Bitmap wynik = okno.targetBMPLoc;
                // Height 16 and width 40 must appear both in the stored sizes and in the returned
                // bitmap.
                Assert.Equal(new[] { 16, 40, 16, 40 }, new[] { okno.grafikaEditorHeightLoc, okno.grafikaEditorWidthLoc, wynik.Height, wynik.Width });
                Assert.Equal(PixelFormat.Format32bppArgb, wynik.PixelFormat);
                // Prostokąt obejmuje obie kropki narożne, i nic poza nimi.
                Assert.True(Czarna(wynik, 2, 3) && Czarna(wynik, 5, 6) && Czarna(wynik, 2, 6));
                // The dots just outside each edge of the 2..5 by 3..6 rectangle: left (1,3), right
                // (6,6), below (5,7) and above (4,2).
                Assert.False(Czarna(wynik, 1, 3) || Czarna(wynik, 6, 6) || Czarna(wynik, 5, 7) || Czarna(wynik, 4, 2));
            }
        }

        [Fact]
        public void LogoEditorFillStopsAtTheOutlineAndCancelLeavesTheCallersBitmap()
        {
            // The caller's bitmap is 12 wide and 10 tall, matching FormPaint(10, 12, ...) with
            // height first.
            Bitmap grafika = new Bitmap(12, 10, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(grafika))
                g.Clear(Color.White);

            using (FormPaint okno = new FormPaint(10, 12, grafika))
            {
                okno.Show();
                // An outline rectangle from (1,1) to (6,6), then a flood fill that starts inside
                // it at (3,3).
                DataTests.Pole<ToolStripButton>(okno, "toolStripButtonProstokat").PerformClick();
                Przeciagnij(okno, 1, 1, 6, 6);
                DataTests.Pole<ToolStripButton>(okno, "toolStripButtonWypelnij").PerformClick();
                Mysz(okno, "MouseDown", 3, 3);
                Mysz(okno, "MouseUp", 3, 3);

                // rysunek is the form's working bitmap. The asserts index it by dot coordinates,
                // so it holds one pixel per dot.
                Bitmap rysunek = DataTests.Pole<Bitmap>(okno, "rysunek");
                // The inside points and the outline corner (6,1) are black, while the points
                // outside the outline stay white, so the fill stopped at the outline.
                Assert.True(Czarna(rysunek, 3, 3) && Czarna(rysunek, 2, 5) && Czarna(rysunek, 6, 1));
                Assert.False(Czarna(rysunek, 0, 0) || Czarna(rysunek, 7, 3) || Czarna(rysunek, 3, 7));

                // Odwrócenie zamienia kropki.
                DataTests.Pole<ToolStripButton>(okno, "toolStripButtonOdwroc").PerformClick();
                // After inversion the outside corner (0,0) is black and the filled interior (3,3)
                // is white.
                Assert.True(Czarna(rysunek, 0, 0) && !Czarna(rysunek, 3, 3));

                DataTests.Pole<Button>(okno, "buttonCancel").PerformClick();
                // Cancel leaves targetBMPLoc as the very object that was passed in.
                Assert.Same(grafika, okno.targetBMPLoc);
            }
            // Checked after the form is disposed, the caller's bitmap has neither the fill nor the
            // outline, so all drawing went to a separate bitmap.
            Assert.False(Czarna(grafika, 3, 3) || Czarna(grafika, 1, 1));
        }
    }
}
