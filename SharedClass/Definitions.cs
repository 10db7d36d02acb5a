/*
 * Declares plain data holders with public fields and buffers allocated at construction.
 * PODTEKST_ASCII, PODTEKST_BAR, PODTEKST_NAME and PODTEKST_GRAF add Kopia, which duplicates an
 * object so that the copy's arrays can change without touching the original.
 */
namespace SharedClass
{
    /// <summary>
    /// Because this is a struct, an instance made without this constructor leaves rzadek null; the
    /// constructor always allocates two elements.
    /// </summary>
    public struct PTR_PDT_WZOR
    {
        public ulong[] rzadek;

        public PTR_PDT_WZOR(int charArraySize)
        {
            rzadek = new ulong[2];
        }
    }

    public class PODTEKST_ASCII
    {
        public byte gen;
        public byte odkr;
        public byte rot;
        public byte rspec;
        public byte charWidth;
        public byte charSize;
        public ushort fdist;
        public ushort bdist;
        public byte[] rspec_buf = new byte[29];
        public string VFName = "";
        public string VFDefCont = "";
        public char[] bufor = new char[501];
        public string Comment = "";

        /// <summary>
        /// A copy with its own arrays.
        /// </summary>
        public PODTEKST_ASCII Kopia()
        {
            // MemberwiseClone copies the value fields and string references, which is enough
            // because strings are immutable, but it leaves both arrays shared with this object
            // until they are replaced below.
            PODTEKST_ASCII kopia = (PODTEKST_ASCII)MemberwiseClone();
            // Array Clone gives a new array of the same length, and its byte and char elements are
            // values, so nothing stays shared.
            kopia.rspec_buf = (byte[])rspec_buf.Clone();
            kopia.bufor = (char[])bufor.Clone();
            return kopia;
        }
    }

    public class PODTEKST_BZBASCII
    {
        public byte gen;
        public byte odkr;
        public byte rot;
        public byte rspec;
        public ushort fdist;
        public ushort bdist;
        public char[] bufor = new char[501];
    }

    public class PODTEKST_BAR
    {
        public byte gen;
        public ushort mult;
        public ushort fdist;
        public ushort bdist;
        public ushort wys;
        public byte rspec;
        public byte pafal;
        public string TxtContName = "";
        public char[] bufor = new char[256];
        public char[] rozszerz = new char[256];
        public string Comment = "";

        /// <summary>
        /// A copy with its own arrays.
        /// </summary>
        public PODTEKST_BAR Kopia()
        {
            // Same pattern as in PODTEKST_ASCII: TxtContName and Comment stay shared strings,
            // while bufor and rozszerz are cloned.
            PODTEKST_BAR kopia = (PODTEKST_BAR)MemberwiseClone();
            kopia.bufor = (char[])bufor.Clone();
            kopia.rozszerz = (char[])rozszerz.Clone();
            return kopia;
        }
    }

    public class PODTEKST_NAME
    {
        public byte gen;
        public byte rez;
        public ushort fdist;
        public ushort bdist;
        /// <summary>
        /// Has no initializer, so it stays null until set; Kopia shares the reference.
        /// </summary>
        public string xmlContent;
        public char[] name = new char[16];

        /// <summary>
        /// A copy with its own array.
        /// </summary>
        public PODTEKST_NAME Kopia()
        {
            PODTEKST_NAME kopia = (PODTEKST_NAME)MemberwiseClone();
            kopia.name = (char[])name.Clone();
            return kopia;
        }
    }

    public class PODTEKST_NAME_KOMP
    {
        public byte gen;
        public byte rez;
        public ushort fdist;
        public ushort bdist;
        public char[] name = new char[9];
    }

    public class PODTEKST_BAR_OLD
    {
        public byte gen;
        public ushort mult;
        public ushort fdist;
        public ushort bdist;
        public ushort wys;
        public byte rspec;
        public byte pafal;
        /// <summary>
        /// Unlike PODTEKST_BAR, bufor has no initializer and is null until assigned.
        /// </summary>
        public char[] bufor;
    }

    public class PODTEKST_GRAF
    {
        public byte gen;
        public ushort wys;
        public ushort len;
        public ushort fdist;
        public ushort bdist;
        /// <summary>
        /// Starts as a one-element array rather than null, so Kopia on a new object has an array to
        /// clone.
        /// </summary>
        public byte[] bmp = new byte[1];

        /// <summary>
        /// A copy with its own array.
        /// </summary>
        public PODTEKST_GRAF Kopia()
        {
            PODTEKST_GRAF kopia = (PODTEKST_GRAF)MemberwiseClone();
            kopia.bmp = (byte[])bmp.Clone();
            return kopia;
        }
    }

    public class SubTxtPositions
    {
        public int x;
        public int y;
        public int index;
        public int active;
    }
}
