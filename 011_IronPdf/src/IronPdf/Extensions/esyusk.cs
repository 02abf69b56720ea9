/*
 * Reads positions from a byte array starting at a given offset, tracking the current byte and an
 * index within it. rkdwof seeks to an absolute position. rkdwoe returns the current byte shifted
 * so its unread part sits at the top. rkdwog advances, and once the index is used up it calls
 * rkdwod to load the following byte.
 */
namespace IronPdf.Extensions
{
	internal sealed class esyusk
	{
		private uint bitIndex;

		private readonly uint bitCount;

		private byte currentByte;

		private readonly uint startOffset;

		private uint offset;

		private readonly byte[] data;

		internal esyusk(byte[] buffer, uint start, uint length)
		{
			data = buffer;
			offset = start;
			startOffset = start;
			bitIndex = (uint)esyylg.vnctql(7);
			bitCount = length;
			currentByte = buffer[offset];
		}

		internal bool rkdwoc(uint bitPosition)
		{
			if (bitPosition >= bitCount)
			{
				// Positions at or past the length given to the constructor are never read; a fixed
				// result is returned instead.
				return esyylg.vnctql(0) != 0;
			}
			rkdwof(bitPosition);
			byte b = rkdwoe(out uint _);
			return (b & esyylg.vnctql(60)) > esyylg.vnctql(0);
		}

		internal void rkdwod()
		{
			offset += (uint)esyylg.vnctql(2);
			currentByte = data[offset];
			bitIndex = (uint)esyylg.vnctql(7);
		}

		internal byte rkdwoe(out uint index)
		{
			if (bitIndex == (uint)esyylg.vnctql(7))
			{
				index = (uint)esyylg.vnctql(7);
				return currentByte;
			}
			index = bitIndex;
			return (byte)(currentByte << (esyylg.vnctql(7) - (int)bitIndex));
		}

		internal void rkdwof(uint bitPosition)
		{
			offset = startOffset + (bitPosition >> esyylg.vnctql(5));
			bitIndex = (uint)esyylg.vnctql(7) - (bitPosition & (uint)esyylg.vnctql(34));
			currentByte = data[offset];
		}

		internal void rkdwog(uint count)
		{
			if (count == bitIndex)
			{
				rkdwod();
			}
			else
			{
				bitIndex -= count;
			}
		}
	}
}
