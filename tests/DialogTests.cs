using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using SharedClass;
using Xunit;

// Okna WinForms z dwóch wątków naraz wywracają mono (SIGSEGV), a testy okien są w kilku klasach,
// które xunit puszcza równolegle: testy idą po kolei.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Okna SharedClass prowadzone ich własnym kodem: kontrolki, przyciski, wynik.
    /// </summary>
    public class DialogTests
    {
        public DialogTests()
        {
            // Teksty, które te okna biorą z wersji językowej (edytor wpisuje je na starcie).
            foreach (string klucz in new[] { "ok", "cancel", "yes", "no", "name", "printerType", "printingParameters" })
                if (!LanleTia.LangMessages.ContainsKey(klucz))
                    LanleTia.LangMessages[klucz] = klucz;
        }

        [Fact]
        public void MessageBoxExClosesItselfAfterItsTimeButAButtonGivesItsResult()
        {
            Stopwatch czas = Stopwatch.StartNew();
            Assert.Equal(DialogResult.None, MessageBoxEx.Show("tekst", "tytuł", MessageBoxButtons.OK, MessageBoxIcon.Error, 300));
            Assert.InRange(czas.ElapsedMilliseconds, 250, 10000);

            // Przycisk przed upływem czasu: jego wynik, nie None.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                MessageBoxEx okno = Application.OpenForms.OfType<MessageBoxEx>().FirstOrDefault();
                if (okno == null || !okno.Visible)
                    return;
                t.Dispose();
                okno.Controls.Find("panelPrzyciski", false)[0].Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.No).PerformClick();
            };
            t.Start();
            czas.Restart();
            Assert.Equal(DialogResult.No, MessageBoxEx.Show("tekst", "tytuł", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 60000));
            Assert.True(czas.ElapsedMilliseconds < 30000);
        }

        [Fact]
        public void ParameterBlockFieldsAreWrittenOnlyByOk()
        {
            byte[] blok = new byte[LanleTia.BLOK_PARAMETROW_LENGTH];
            blok[1] = 2;
            using (FormParametry okno = new FormParametry("BLOK", LanleTia.VALNOTEC6200, ref blok))
            {
                okno.Show();
                DataTests.Pole<NumericUpDown[]>(okno, "numericUpDownBajt")[5].Value = 200;
                DataTests.Pole<NumericUpDown[]>(okno, "numericUpDownBajt")[0].Value = 9;
                DataTests.Pole<Button>(okno, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal(new byte[] { 9, 2, 0, 0, 0, 200 }, blok.Take(6).ToArray());
            }

            using (FormParametry okno = new FormParametry("BLOK", LanleTia.VALNOTEC6200, ref blok))
            {
                // Cancel nie zmienia w bloku nic.
                okno.Show();
                Assert.Equal(200, DataTests.Pole<NumericUpDown[]>(okno, "numericUpDownBajt")[5].Value);
                DataTests.Pole<NumericUpDown[]>(okno, "numericUpDownBajt")[5].Value = 7;
                DataTests.Pole<Button>(okno, "buttonCancel").PerformClick();
                Assert.Equal(200, blok[5]);
            }
        }
    }
}
