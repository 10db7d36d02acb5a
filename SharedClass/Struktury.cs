using System;
using System.Drawing;

namespace SharedClass
{
    /// <summary>
    /// Kody typów podtekstu w polu typ_podtekstu; 4 oznacza wolne miejsce.
    /// </summary>
    public enum TYPPDT
    {
        PTYPE_ASCII = 0,
        PTYPE_BARCODE = 1,
        PTYPE_GRAFIKA = 2,
        PTYPE_INSTEXT = 3
    }

    /// <summary>
    /// Położenie i rozmiar podtekstu w kropkach oraz jego zawartość; dokładnie jedno z pól
    /// PdtAscii, PdtBar, PdtGraf, PdtName jest ustawione w zajętym miejscu.
    /// </summary>
    public struct PODTEKST_POZYCJA
    {
        public ushort pt_x0;
        public ushort pt_dx;
        public ushort pt_y0;
        public ushort pt_dy;
        public ushort old_dx;
        public byte typ_podtekstu;
        public PODTEKST_ASCII PdtAscii;
        public PODTEKST_BAR PdtBar;
        public PODTEKST_GRAF PdtGraf;
        public PODTEKST_NAME PdtName;
    }

    public struct STRUKTURA_TEKSTU
    {
        public PODTEKST_POZYCJA pdtPOZ;
        /// <summary>
        /// Bitmapa wstawionego tekstu (typ 3), w innych przypadkach null.
        /// </summary>
        public Bitmap bmpIns;
        public string picBoxName;
    }

    public struct FLAGI
    {
        public bool rs232link;
        public bool aktywne_polaczenie;
        public bool rs_brak_port;
        public bool aktywna_komenda_statusu;
        public bool start_drukowania;
        public bool stop_drukowania;
    }

    /// <summary>
    /// Komórka znaku przekazywana do PdtTekst.DispChar.
    /// </summary>
    public class CHR
    {
        public int x;
        public int y;
        public byte id;
        public ushort code;
        public int rot;
        public int view;
    }

    /// <summary>
    /// Nagłówek starego binarnego pliku tekstu.
    /// </summary>
    public class TekstInk
    {
        public byte typ_drukarki;
        public byte liczba_kropek;
        public ushort dlugosc_nazwy;
    }
}
