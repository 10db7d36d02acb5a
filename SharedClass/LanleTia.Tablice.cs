using System.Collections.Generic;

namespace SharedClass
{
    /// <summary>
    /// Tablice wspólne: teksty wersji językowej, opisy profili, rejestry specjalne, generatory.
    /// </summary>
    public partial class LanleTia
    {
        public const int MAX_DATABASE = 64;

        public static Dictionary<string, string> LangMessages = new Dictionary<string, string>();

        public static int wersja_jezyka;

        public static int insBMP_X;
        public static int insBMP_Y;

        /// <summary>
        /// Starsza, numerowana tabela komunikatów (okna bazy danych).
        /// </summary>
        public static string[] LangMessage = UtworzLangMessage();

        private static string[] UtworzLangMessage()
        {
            string[] t = new string[320];
            for (int i = 0; i < t.Length; i++) t[i] = "";
            t[0] = "Error";
            t[102] = "Print";
            t[270] = "Cancel";
            t[308] = "Database information";
            t[309] = "Print settings";
            t[310] = "Start record";
            t[311] = "End record";
            t[312] = "Number of print repeats";
            t[313] = "Database name";
            t[314] = "Database type";
            t[315] = "Table name";
            t[316] = "Data";
            t[317] = "Record number out of range ";
            return t;
        }

        /// <summary>
        /// Profil (wiersz = numer profilu z menu): [,1] wysokość linii tekstu, [,2] odstęp linii,
        /// [,3] liczba kropek drukarki, [,4] przesunięcie od góry.
        /// </summary>
        public static int[,] profileOpis = new int[21, 5]
        {
            {  0, 32, 1, 32, 0 },   // 0 brak profilu
            {  1,  5, 1,  5, 0 },   // 1 5
            {  2,  7, 1,  7, 0 },   // 2 7
            {  3, 11, 1, 11, 0 },   // 3 11
            {  4, 16, 1, 16, 0 },   // 4 16
            {  5, 25, 1, 25, 0 },   // 5 25
            {  6, 32, 1, 32, 0 },   // 6 32
            {  7,  7, 2, 16, 0 },   // 7 2x7
            {  8,  7, 2, 25, 0 },   // 8 3x7
            {  9,  7, 1, 32, 0 },   // 9 4x7
            { 10, 11, 2, 32, 0 },   // 10 2x11
            { 11, 16, 1, 16, 0 },   // 11 16 rapid
            { 12, 32, 1, 32, 0 },   // 12 32 rapid
            { 13,  7, 2, 25, 0 },   // 13 3x7 rapid
            { 14,  5, 1,  5, 0 },   // 14 tiny <=5
            { 15,  7, 1,  7, 0 },   // 15 tiny <=7
            { 16, 11, 1, 11, 0 },   // 16 tiny <=11
            { 17, 16, 1, 16, 0 },   // 17 tiny <=16
            { 18, 32, 1, 32, 0 },   // 18 fast barcode max 32
            { 19, 25, 1, 25, 0 },   // 19 fast barcode max 25
            { 20, 16, 1, 16, 0 },   // 20 fast barcode max 16
        };

        /// <summary>
        /// Generatory 82 i 83 (pinyin): kod znaku - 32 na kod wzoru; tu bez zamiany.
        /// </summary>
        public static ushort[] PinyinConv = UtworzPinyinConv();

        private static ushort[] UtworzPinyinConv()
        {
            ushort[] t = new ushort[0x10000 - 32];
            for (int i = 0; i < t.Length; i++) t[i] = (ushort)(i + 32);
            return t;
        }

        /// <summary>
        /// Pozycja listy rejestrów specjalnych tekstu -> rspec, i odwrotnie.
        /// </summary>
        public static int[] rejSpecACII = { 0, 1, 2, 3, 4, 5, 6, 7, 8, LICZNIK_UNIW, 14 };
        public static int[] RevrejSpecACII = Odwroc(rejSpecACII);

        /// <summary>
        /// Pozycja listy rejestrów specjalnych kodu kreskowego -> rspec, i odwrotnie.
        /// </summary>
        public static int[] rejSpecBar = { 0, 1, 2, 5, 14 };
        public static int[] RevrejSpecBar = Odwroc(rejSpecBar);

        private static int[] Odwroc(int[] t)
        {
            int[] r = new int[256];
            for (int i = 0; i < t.Length; i++) r[t[i]] = i;
            return r;
        }

        /// <summary>
        /// Suma kontrolna każdego generatora, indeksowana numerem generatora.
        /// </summary>
        public static uint[] FontCRC = new uint[MAX_LICZBA_FONTOW + 1];

        public static string[] nazwy_typow_drukarek =
        {
            "VALNOTEC3001N", "VALNOTEC400n", "VALNOTEC4100", "VALNOTEC6000", "VALNOTEC600n",
            "VALNOTEC1500", "VALNOTEC150n_02", "VALNOTEC1501_2k", "VALNOTEC150n_2k", "VALNOTEC6100",
            "VALNOTEC7100", "VALNOTEC6200", "VALNOTEC6500", "VALNOTEC6800", "VALNOTEC7200"
        };
    }
}
