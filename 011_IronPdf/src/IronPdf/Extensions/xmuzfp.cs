/*
 * Holds a fixed-size byte buffer with a cursor made of a byte index and a bit offset, for reading
 * values that need not start on a byte boundary. Skipping bits moves both parts of the cursor
 * forward. Reading takes several consecutive buffer bytes at the index, joins them, shifts by the
 * bit offset and masks the result. A bounds check reports whether a read of a given byte length
 * would run past the buffer.
 */
namespace IronPdf.Extensions
{
	internal class xmuzfp
	{
		internal const int rfgleg = 32768;

		public int rfgleh;

		public int rfglei;

		public bool rfglej;

		private readonly byte[] buffer;

		public int dfupxh
		{
			get
			{
				return this.rfgleh;
			}
			set
			{
				this.rfgleh = value;
			}
		}

		public int dfupxi
		{
			get
			{
				return this.rfglei;
			}
			set
			{
				this.rfglei = value;
			}
		}

		internal xmuzfp()
		{
			this.buffer = new byte[xmuzqi.dmgoao(1655)];
		}

		internal byte[] dfupxj
		{
			get
			{
				return this.buffer;
			}
		}

		internal void ypcpxz()
		{
			this.rfgleh = xmuzqi.dmgoao(0);
			this.rfglei = xmuzqi.dmgoao(0);
		}

		internal void ypcpya(uint bitCount)
		{
			this.ypcpyb((int)bitCount);
		}

		internal void ypcpyb(int bitCount)
		{
			// The high part of the combined bit total moves the byte index, and the masked low
			// part becomes the new bit offset.
			bitCount += this.rfglei;
			this.rfgleh += bitCount >> xmuzqi.dmgoao(4);
			this.rfglei = (bitCount & xmuzqi.dmgoao(33));
		}

		internal uint ypcpyc()
		{
			return (uint)this.ypcpye();
		}

		internal uint ypcpyd()
		{
			return (uint)this.ypcpye();
		}

		internal int ypcpye()
		{
			return xmuzcz.pdiqez(((this.dfupxj[this.rfgleh] & xmuzqi.dmgoao(26)) << xmuzqi.dmgoao(35)) + ((this.dfupxj[this.rfgleh + xmuzqi.dmgoao(1)] & xmuzqi.dmgoao(26)) << xmuzqi.dmgoao(5)) + (this.dfupxj[this.rfgleh + xmuzqi.dmgoao(3)] & xmuzqi.dmgoao(26)), xmuzqi.dmgoao(5) - this.rfglei) & xmuzqi.dmgoao(244);
		}

		internal bool ypcpyf(int byteCount)
		{
			// The buffer is allocated with this same size, so this returns true exactly when the
			// index plus byteCount reaches or passes the buffer's end.
			return (this.rfgleh + byteCount < xmuzqi.dmgoao(1655) ? 1 : 0) == xmuzqi.dmgoao(0);
		}
	}
}
