/*
 * Plain holder of a name and four unsigned 16-bit fields (x0, dx, y0, dy).
 */
using System;

namespace SharedClass
{
    public class DodInsText
    {
        public string name;
        public UInt16 pt_x0;
        public UInt16 pt_dx;
        public UInt16 pt_y0;
        public UInt16 pt_dy;
    }
}
