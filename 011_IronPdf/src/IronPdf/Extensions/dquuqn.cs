/*
 * Reads bits most-significant first from a byte array, starting at a base position, with seeks
 * allowed only below bitLimit. currentByte caches the byte at position, and bitsLeft counts how
 * many of its bits have not yet been consumed. vcyjju seeks to a bit offset and vcyjjv consumes
 * bits, moving to the next byte through vcyjjs. vcyjjt exposes the unread bits, and vcyjjr
 * combines a seek with a read to test one bit.
 */
namespace IronPdf.Extensions
{
	internal sealed class dquuqn
	{
		private uint bitsLeft;

		private readonly uint bitLimit;

		private byte currentByte;

		private readonly uint startPosition;

		private uint position;

		private readonly byte[] data;

		internal dquuqn(byte[] data, uint start, uint limit)
		{
			this.data = data;
			bitsLeft = (uint)dquyjj.rdaihh(4);
			position = start;
			startPosition = start;
			bitLimit = limit;
			// The first byte is loaded at once, so start must index into data.
			currentByte = data[(int)position];
		}

		internal bool vcyjjr(uint bitOffset)
		{
			if (bitOffset < bitLimit)
			{
				vcyjju(bitOffset);
				uint remaining;
				// The single bit is read from the aligned byte that vcyjjt returns.
				return (vcyjjt(out remaining) & dquyjj.rdaihh(47)) > dquyjj.rdaihh(0);
			}
			// Offsets at or beyond bitLimit read as false without touching data.
			return dquyjj.rdaihh(0) != 0;
		}

		internal void vcyjjs()
		{
			position = position + (uint)dquyjj.rdaihh(1);
			currentByte = data[(int)position];
			bitsLeft = (uint)dquyjj.rdaihh(4);
		}

		internal byte vcyjjt(out uint remaining)
		{
			if ((int)bitsLeft != dquyjj.rdaihh(4))
			{
				remaining = bitsLeft;
				// Shifting left by the number of consumed bits puts the first unread bit at the
				// top of the returned byte.
				return (byte)(currentByte << ((dquyjj.rdaihh(4) - (int)bitsLeft) & dquyjj.rdaihh(94)));
			}
			remaining = (uint)dquyjj.rdaihh(4);
			return currentByte;
		}

		internal void vcyjju(uint bitOffset)
		{
			// The high part of bitOffset picks the byte relative to startPosition, and the low
			// part sets how many bits of that byte remain.
			position = startPosition + (bitOffset >> dquyjj.rdaihh(3));
			currentByte = data[(int)position];
			bitsLeft = (uint)dquyjj.rdaihh(4) - (bitOffset & (uint)dquyjj.rdaihh(33));
		}

		internal void vcyjjv(uint count)
		{
			// Consuming exactly the remaining bits moves on to the next byte and resets bitsLeft.
			if (count == bitsLeft)
			{
				vcyjjs();
				return;
			}
			bitsLeft -= count;
		}
	}
}
