/*
 * Packs values of any bit width into a stream most significant bit first, keeping unwritten bits
 * left-aligned in a 32-bit buffer; bytes reach the stream only at the next WriteBits call, so
 * Flush must end the output.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class BitWriter {
		public BitWriter(Stream stream) {
			this.output = stream;
		}

		public void WriteBits(int bitCount, uint value) {
			int pendingBits = this.bitCount;
			uint pendingBuffer = this.buffer;
			// Draining first leaves at most 7 pending bits, so pendingBits plus bitCount must stay
			// within 32 and value must fit in bitCount bits.
			while (pendingBits >= 8) {
				this.output.WriteByte((byte)(pendingBuffer >> 24 & 255U));
				pendingBuffer <<= 8;
				this.bytesWritten += 1;
				pendingBits -= 8;
			}
			// With 3 pending bits and a 5-bit write, the shift is 24, filling bits 28 to 24 and
			// completing a byte.
			this.buffer = pendingBuffer | value << (32 - pendingBits - bitCount & 31);
			this.bitCount = pendingBits + bitCount;
		}

		public void WriteByte(byte value) {
			this.WriteBits(8, (uint)value);
		}

		public void WriteUInt32(uint value) {
			this.WriteBits(8, value >> 24 & 255U);
			this.WriteBits(8, value >> 16 & 255U);
			this.WriteBits(8, value >> 8 & 255U);
			this.WriteBits(8, value & 255U);
		}

		public void FlushFullBytes() {
			this.WriteBits(0, 0U);
		}

		public void Flush() {
			this.FlushFullBytes();
			if (this.BitCount <= 0) {
				return;
			}
			// The last partial byte goes out padded with zero low bits.
			byte b = (byte)(this.buffer >> 24 & 255U);
			this.output.WriteByte(b);
			this.bytesWritten += 1;
		}

		public byte PendingBits => (byte)((int)(this.buffer >> (32 - this.bitCount & 31)) & 255);

		public int BitCount => this.bitCount;

		public int BytesWritten => this.bytesWritten;

		private uint buffer;

		private int bitCount;

		private Stream output;

		private int bytesWritten;
	}
}
