/*
 * Guards the drawing of an inserted text against endless self-insertion. Names read without a
 * library are kept in one list shared by every instance, a name already on it is refused, and the
 * drawing itself is handed to TextBitmap, which receives insBMP by reference.
 */
namespace SharedClass
{
    public class PdtName
    {
        private int nowy_tekst_liczba_kropek;
        private int kropki;
        private int typ_drukarki;
        // Names of the texts being read and drawn, from the outer one inward.
        private static System.Collections.Generic.List<string> czytaneTeksty = new System.Collections.Generic.List<string>();

        public PdtName(int typDrukarki, int kropkiDrukarki)
        {
            if (kropkiDrukarki > 64)
            {
                kropki = kropkiDrukarki / 64;
            }
            nowy_tekst_liczba_kropek = kropkiDrukarki;
            typ_drukarki = typDrukarki;
        }
        public void UtworzWzorPodtekstu(string fileName, ref System.Drawing.Bitmap insBMP, ref PTR_PDT_WZOR[] wzor_podtekstu, PODTEKST_NAME PdtInsText, PODTEKST_POZYCJA local_ppoz, int typDrukarki, int kropkiDrukarki, string fileXMLPath, STRUKTURA_TEKSTU[] PdtNameTextLib, System.Collections.ArrayList PdtNameLibText)
        {
            // A text read by name (no library given) while the same name is still being drawn
            // inserts itself, or its inserter, and is left undrawn, so the drawing ends.
            bool czytany = PdtNameTextLib == null;
            if (czytany && czytaneTeksty.Contains(fileName))
                return;
            if (czytany)
                czytaneTeksty.Add(fileName);
            try
            {
                new TextBitmap(fileName, ref insBMP, typDrukarki, kropkiDrukarki, fileXMLPath, local_ppoz, PdtNameTextLib, PdtNameLibText); 
            }
            finally
            {
                if (czytany)
                    czytaneTeksty.Remove(fileName);
            }
        }
    }
}
