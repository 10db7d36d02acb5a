using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using SharedClass;
using selleLio;
using Xunit;

namespace Tests
{
    public class LanguageTests
    {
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
            Wywolaj(edytor, "WersjaJezykowaDefault");
            Dictionary<string, string> domyslne = new Dictionary<string, string>(LanleTia.LangMessages);

            int poprzedni = LanleTia.wersja_jezyka;
            try
            {
                // Pusty słownik: po wczytaniu zostaje tylko to, co dał plik.
                LanleTia.LangMessages.Clear();
                LanleTia.wersja_jezyka = kod;
                Assert.True((bool)Wywolaj(edytor, "WczytajPlikWersjiJezykowej", kod));

                Assert.Empty(domyslne.Keys.Where(k => !LanleTia.LangMessages.ContainsKey(k)));
                if (kod != 0)
                    Assert.NotEqual(domyslne["file"], LanleTia.LangMessages["file"]);
            }
            finally
            {
                LanleTia.wersja_jezyka = poprzedni;
                Wywolaj(edytor, "WersjaJezykowaDefault");
            }
        }
    }
}
