/*
 * Wraps a stream for bit-level output: WriteByte and FlushCompleteBytes both hand their work to
 * WriteBits, and the properties read back the buffer, bit count and bytes-written counter.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class BitWriter
	{
		private uint buffer;

		private int bitCount;

		private Stream stream;

		private int bytesWritten;

		public BitWriter(Stream stream)
		{
			this.stream = stream;
		}

		public byte PendingByte
		{
			get
			{
				// Shifts the buffer right by an amount computed from bitCount, then masks the
				// result down to the single byte that is returned.
				return (byte)((buffer >> (tmless.cilcdv(37) - bitCount & tmless.cilcdv(88))) & tmless.cilcdv(27));
			}
		}

		public int BitCount
		{
			get
			{
				return bitCount;
			}
		}

		public int BytesWritten
		{
			get
			{
				return bytesWritten;
			}
		}

		public void WriteByte(byte value)
		{
			WriteBits(tmless.cilcdv(7), (uint)value);
		}

		public void FlushCompleteBytes()
		{
			WriteBits(tmless.cilcdv(0), (uint)tmless.cilcdv(0));
		}
	}
}
