/*
 * Groups settings as public fields of one serializable class; it has no methods, and the only
 * values set here are the array lengths and the two record numbers that start at 1.
 */
using System;

namespace SharedClass
{
    [Serializable]
    public class DATA_BASE_INFO
    {
        public string fileName;
        public string tabelaName;
        public string typBazy;

        public string szukajwgKolumny;
        public string textName;
        public string hasloName;
        public int numerPodtekstu;
        public string[] drukowaneKolumny = new string[LanleTia.MAX_DATABASE];
        public string[] trescRecord = new string[LanleTia.MAX_DATABASE];
        public string separatorWartosc;
        public int rekordPrzeladowanie;
        public int rekordPoczotkowy = 1;
        public int rekordKoncowy = 1;
        public bool headerYesNo;
    }

}
