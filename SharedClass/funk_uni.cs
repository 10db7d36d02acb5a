namespace SharedClass
{
    /// <summary>
    /// Operacje na jednym 128-bitowym rzadku (kolumnie kropek): rzadek[0] to bity 127..64,
    /// rzadek[1] bity 63..0; górny wiersz to bit najstarszy (127).
    /// </summary>
    public class funk_uni
    {
        private static void Przydziel(ref PTR_PDT_WZOR w)
        {
            if (w.rzadek == null) w.rzadek = new ulong[2];
        }

        public void RzadekWzor(ref PTR_PDT_WZOR w, ulong wzor)
        {
            Przydziel(ref w);
            w.rzadek[0] = 0;
            w.rzadek[1] = wzor;
        }

        public void RzadekUstawBitMsb(ref PTR_PDT_WZOR w)
        {
            Przydziel(ref w);
            w.rzadek[0] = 0x8000000000000000UL;
            w.rzadek[1] = 0;
        }

        public void RzadekUstawBitMsb_1(ref PTR_PDT_WZOR w)
        {
            Przydziel(ref w);
            w.rzadek[0] = 0x4000000000000000UL;
            w.rzadek[1] = 0;
        }

        public bool RzadekSprawdzMaska(ref PTR_PDT_WZOR w, ref PTR_PDT_WZOR maska)
        {
            Przydziel(ref w);
            Przydziel(ref maska);
            return ((w.rzadek[0] & maska.rzadek[0]) | (w.rzadek[1] & maska.rzadek[1])) != 0;
        }

        public void RzadekRight(ref PTR_PDT_WZOR w, int n)
        {
            Przydziel(ref w);
            if (n <= 0) return;
            if (n >= 128) { w.rzadek[0] = 0; w.rzadek[1] = 0; }
            else if (n >= 64) { w.rzadek[1] = w.rzadek[0] >> (n - 64); w.rzadek[0] = 0; }
            else
            {
                w.rzadek[1] = (w.rzadek[1] >> n) | (w.rzadek[0] << (64 - n));
                w.rzadek[0] >>= n;
            }
        }

        public void RzadekLeft(ref PTR_PDT_WZOR w, int n)
        {
            Przydziel(ref w);
            if (n <= 0) return;
            if (n >= 128) { w.rzadek[0] = 0; w.rzadek[1] = 0; }
            else if (n >= 64) { w.rzadek[0] = w.rzadek[1] << (n - 64); w.rzadek[1] = 0; }
            else
            {
                w.rzadek[0] = (w.rzadek[0] << n) | (w.rzadek[1] >> (64 - n));
                w.rzadek[1] <<= n;
            }
        }

        public void RzadekOr(ref PTR_PDT_WZOR dst, ref PTR_PDT_WZOR src)
        {
            Przydziel(ref dst);
            Przydziel(ref src);
            dst.rzadek[0] |= src.rzadek[0];
            dst.rzadek[1] |= src.rzadek[1];
        }

        public void RzadekAnd(ref PTR_PDT_WZOR dst, ref PTR_PDT_WZOR src)
        {
            Przydziel(ref dst);
            Przydziel(ref src);
            dst.rzadek[0] &= src.rzadek[0];
            dst.rzadek[1] &= src.rzadek[1];
        }

        public void RzadekNot(ref PTR_PDT_WZOR dst, ref PTR_PDT_WZOR src)
        {
            Przydziel(ref src);
            ulong r0 = ~src.rzadek[0], r1 = ~src.rzadek[1];
            Przydziel(ref dst);
            dst.rzadek[0] = r0;
            dst.rzadek[1] = r1;
        }

        public void RzadekLSBZero(ref PTR_PDT_WZOR w)
        {
            Przydziel(ref w);
            w.rzadek[0] = ulong.MaxValue;
            w.rzadek[1] = ~1UL;
        }

        public void RzadekLSBJeden(ref PTR_PDT_WZOR w)
        {
            Przydziel(ref w);
            w.rzadek[0] = 0;
            w.rzadek[1] = 1;
        }

        public byte RzadekCzytajBajt(ref PTR_PDT_WZOR w, int bitOffset)
        {
            Przydziel(ref w);
            if (bitOffset >= 64) return (byte)(w.rzadek[0] >> (bitOffset - 64));
            if (bitOffset == 0) return (byte)w.rzadek[1];
            return (byte)((w.rzadek[1] >> bitOffset) | (w.rzadek[0] << (64 - bitOffset)));
        }
    }
}
