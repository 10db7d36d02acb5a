/*
 * Checks that every language file the editor loads supplies all keys of the default message
 * dictionary and translates the File menu label. It also checks that switching language on a live
 * window with a saved text relabels the File menu and leaves the saved file unchanged. Both tests
 * change static LanleTia state and restore it in finally blocks. The second test drives the form
 * by handler and field name through the EditorTests helpers.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SharedClass;
using selleLio;
using Xunit;

namespace Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Finds a non-public instance method by name and calls it, returning the boxed result. A
        /// misspelt name makes GetMethod return null, so the call fails with a
        /// NullReferenceException.
        /// </summary>
        private static object Wywolaj(textEdytor edytor, string metoda, params object[] argumenty)
        {
            return typeof(textEdytor).GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edytor, argumenty);
        }

        // Kody jak w menu Język: 0 GB, 1 PL, 2 CH, 3 DE.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void EachLanguageFileGivesEveryDefaultKey(int kod)
        {
            // Konstruktor buduje całe okno; wczytywanie języka używa tylko pól statycznych LanleTia.
            textEdytor edytor = (textEdytor)FormatterServices.GetUninitializedObject(typeof(textEdytor));
            // Defaults are loaded first and copied, because the live dictionary is cleared before
            // the file is read.
            Wywolaj(edytor, "WersjaJezykowaDefault");
            Dictionary<string, string> domyslne = new Dictionary<string, string>(LanleTia.LangMessages);

            int poprzedni = LanleTia.wersja_jezyka;
            try
            {
                // Pusty słownik: po wczytaniu zostaje tylko to, co dał plik.
                LanleTia.LangMessages.Clear();
                LanleTia.wersja_jezyka = kod;
                // The loader reports success as a bool, so a missing or unreadable file fails here
                // rather than later.
                Assert.True((bool)Wywolaj(edytor, "WczytajPlikWersjiJezykowej", kod));

                // Lists every default key the file did not supply. For example, a file without
                // "file" yields { "file" } and the test fails.
                Assert.Empty(domyslne.Keys.Where(k => !LanleTia.LangMessages.ContainsKey(k)));
                // Code 0 is exempt, so its file may repeat the default text; every other file must
                // change the File label.
                if (kod != 0)
                    Assert.NotEqual(domyslne["file"], LanleTia.LangMessages["file"]);
            }
            finally
            {
                LanleTia.wersja_jezyka = poprzedni;
                // Defaults are reloaded, rather than the previous language's file, so later tests
                // start from the full key set.
                Wywolaj(edytor, "WersjaJezykowaDefault");
            }
        }

        [Fact]
        public void LanguageSwitchedWithATextSubTextActiveRelabelsAndLeavesTheText()
        {
            // A unique temporary folder keeps the saved text apart from other runs.
            string folder = Path.Combine(Path.GetTempPath(), "lang-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The index equals the language code, so pozycje[kod] names that code's menu item.
            string[] pozycje = { "englishToolStripMenuItem", "polskiToolStripMenuItem", "chineseToolStripMenuItem", "deutchToolStripMenuItem" };
            using (FormMain edytor = new FormMain(new string[0]))
            {
                // Język z ustawień użytkownika, do przywrócenia na końcu.
                int poprzedni = LanleTia.wersja_jezyka;
                edytor.Show();
                EditorTests.NowyTekst(edytor, 6, "J");
                EditorTests.Kliknij(edytor, "toolStripButtonNewBarcode_Click");
                EditorTests.Wpisz(EditorTests.Pole<TextBox>(edytor, "textBoxBarZawartosc"), "12345");
                EditorTests.Kliknij(edytor, "toolStripButtonNewAscii_Click");
                EditorTests.Wpisz(EditorTests.Pole<RichTextBox>(edytor, "richTextBoxTxtValue"), "AB");
                EditorTests.Ustaw(edytor, "currentProjectFile", Path.Combine(folder, "J.ETX"));
                EditorTests.Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                // The saved content taken before any switch is the reference for the final
                // comparison.
                string zapisany = File.ReadAllText(Path.Combine(folder, "J.ETX"));

                HashSet<string> napisy = new HashSet<string>();
                try
                {
                    // EN, PL, DE, CH, EN, jak w menu Język: za każdym razem inny napis menu Plik.
                    foreach (int kod in new[] { 0, 1, 3, 2, 0 })
                    {
                        EditorTests.Kliknij(edytor, pozycje[kod] + "_Click");
                        Assert.True(EditorTests.Pole<ToolStripMenuItem>(edytor, pozycje[kod]).Checked);
                        // The HashSet drops the repeated English label.
                        napisy.Add(EditorTests.Pole<ToolStripMenuItem>(edytor, "toolStripMenuItem9").Text);
                    }
                }
                finally
                {
                    // The language from the user settings is restored by clicking its menu item,
                    // which needs poprzedni to be 0 to 3.
                    EditorTests.Kliknij(edytor, pozycje[poprzedni] + "_Click");
                }
                Assert.Equal(4, napisy.Count);
                EditorTests.Kliknij(edytor, "zapiszTekstToolStripMenuItem_Click");
                // Saving again after all the switches must write the same text, so a language
                // change must not alter subtext content.
                Assert.Equal(zapisany, File.ReadAllText(Path.Combine(folder, "J.ETX")));
            }
            // The folder is removed only after the form is disposed.
            Directory.Delete(folder, true);
        }
    }
}
