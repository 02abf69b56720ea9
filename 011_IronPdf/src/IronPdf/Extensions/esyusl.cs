/*
 * Appends values of a given width to a byte array supplied by the caller. Unfinished output is
 * held in an accumulator, with a pending count and an output index. ptopnp writes a value, ptopno
 * pads the pending byte with zeros, and ptopnn pads and then returns the output index.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class esyusl
	{
		private static readonly uint[] qiqwks;

		private uint qiqwkt;

		private uint qiqwku;

		private int qiqwkv;

		private readonly byte[] qiqwkw;

		internal esyusl(ref byte[] buffer)
		{
			qiqwkw = buffer;
		}

		internal int ptopnn()
		{
			ptopno();
			return qiqwkv;
		}

		internal void ptopno()
		{
			if (qiqwkt > (uint)esyylg.vnctql(0))
			{
				uint bitCount = (uint)esyylg.vnctql(7) - qiqwkt;
				ptopnp((uint)esyylg.vnctql(0), bitCount);
			}
		}

		internal void ptopnp(uint value, uint bitCount)
		{
			// When a value is wider than the free space, its upper part goes first to complete the
			// current byte, and the loop continues with the rest.
			while (bitCount + qiqwkt > (uint)esyylg.vnctql(7))
			{
				uint free = (uint)esyylg.vnctql(7) - qiqwkt;
				uint rest = bitCount - free;
				ptopnp(value >> (int)rest, free);
				bitCount = rest;
			}
			qiqwku = (qiqwku << (int)bitCount) + (value & qiqwks[bitCount]);
			qiqwkt += bitCount;
			if (qiqwkt == (uint)esyylg.vnctql(7))
			{
				qiqwkw[qiqwkv] = (byte)qiqwku;
				qiqwkt = (uint)esyylg.vnctql(0);
				qiqwkv += esyylg.vnctql(2);
			}
		}

		[System.ObsoleteAttribute]
		internal void ptopnq()
		{
			ptopnr(esyusi.epfdpw, (uint)esyylg.vnctql(93));
		}
	}
}
