/*
 * Collects bits into the caller's byte array through jgxnwh; FlushBits pads a partial group by
 * passing jgxnwh the count of bits still needed to fill it.
 */
using System;
namespace IronPdf.Extensions {
	internal partial class BitWriter {
		private uint bitCount;
		private uint pending;
		private int length;
		private readonly byte[] output;
		private static readonly uint[] masks;
		internal BitWriter (ref byte[] buffer)
		{
			output = buffer;
		}

		/// <summary>
		/// Call Finish last, so the pending bits are written before length is returned.
		/// </summary>
		internal int Finish ()
		{
			FlushBits ();
			return length;
		}

		internal void FlushBits ()
		{
			if (bitCount <= (uint) lmbyhb.ykscjw (0))
				return;
			uint remaining = (uint) lmbyhb.ykscjw (2) - bitCount;
			jgxnwh ((uint) lmbyhb.ykscjw (0), remaining);
		}

		[ObsoleteAttribute]
		internal void WriteEndCode ()
		{
			jgxnwh (lmbuod.tgvfab, (uint) lmbyhb.ykscjw (98));
		}
	}
}
