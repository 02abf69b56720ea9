/*
 * Reads bits from a window of a byte array that starts at a given offset and has a given length.
 * currentByte holds the byte at position, and bitsLeft counts its unread bits. PeekBits shows the
 * unread bits aligned to the top of a byte, and SkipBits consumes them. Reaching the end of a byte
 * moves the reader to the next byte.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class BitReader
	{
		internal BitReader(byte[] data, uint offset, uint length)
		{
			this.data = data;
			this.startOffset = offset;
			this.length = length;
			this.position = offset;
			// The first byte is read at once, so offset must be a valid index into data.
			this.currentByte = data[(int)this.position];
			this.bitsLeft = (uint)(tmless.cilcdv(7));
		}
		internal bool IsBitSet(uint index)
		{
			// An index outside the window gives false without moving the reader.
			if (index < this.length)
			{
				this.knkbsw(index);
				uint available;
				return ((this.PeekBits(out available) & (tmless.cilcdv(60))) > (tmless.cilcdv(0)));
			}
			return (tmless.cilcdv(0)) != 0;
		}
		internal void NextByte()
		{
			this.position += (uint)(tmless.cilcdv(2));
			// This indexes data directly, so stepping past the end of the array throws.
			this.currentByte = this.data[(int)this.position];
			this.bitsLeft = (uint)(tmless.cilcdv(7));
		}
		internal byte PeekBits(out uint available)
		{
			if ((int)this.bitsLeft != tmless.cilcdv(7))
			{
				available = this.bitsLeft;
				// Shifting left by the count of bits already read moves the unread bits to the
				// high end, and available reports how many of them are valid.
				return (byte)(this.currentByte << (tmless.cilcdv(7) - (int)this.bitsLeft & tmless.cilcdv(88)));
			}
			available = (uint)(tmless.cilcdv(7));
			return this.currentByte;
		}
		internal void SkipBits(uint count)
		{
			// Callers pass a count no larger than bitsLeft. A count equal to it uses up the byte
			// and loads the next one.
			if (count == this.bitsLeft)
			{
				this.NextByte();
				return;
			}
			this.bitsLeft -= count;
		}
		private uint bitsLeft;
		private readonly uint length;
		private byte currentByte;
		private readonly uint startOffset;
		private uint position;
		private readonly byte[] data;
	}
}
