/*
 * Base for the font tables: it ties each table to its font and a nexats record, and checksums raw
 * table bytes.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for all tables.
    /// </summary>
    internal partial class nexasx : ICloneable
	{ 
        internal nexasv _font;
        public nexats _tat;

        public nexasx(nexasv font, string tag)
        {
			_font = font;
            if (font != null)
			    _tat = !font.fduqfj.ContainsKey(tag) ? new nexats(tag) : font.fduqfj[tag];
            else _tat = new nexats(tag);

            _tat.tqxmgj = this;
        }

        // Sums the data as big-endian 32-bit words.
        public static uint CalculateChecksum(byte[] data)
        {
            uint a = 0, b = 0, c = 0, d = 0;
            int i = 0;
            int upper = data.Length;

            // Bytes go into four lanes by position mod 4, so a length not divisible by 4 acts
            // zero-padded; e.g. bytes 1,2,3,4,5 give a=6, b=2, c=3, d=4 and 0x06020304.
            while (i < upper)
            {
				a += data[i++];
				if (i < upper)
					b += data[i++];
				if (i < upper)
					c += data[i++];
				if (i < upper)
					d += data[i++];
            }

			return (a << 24) + (b << 16) + (c << 8) + d;
        }
		public object Clone()
		{
			return uufspi();
		}
        public virtual void Seek() { }
		public virtual void Unseek(nexatr ctx) { }
        public nexasv Font => _font;
    }
}
