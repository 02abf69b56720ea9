/*
 * Reads bits from a byte array that starts at a given index, keeping the current byte and a count
 * of its unread bits. PeekBits returns the unread bits moved to the top of the byte, Skip uses
 * them up, and NextByte loads the following byte and resets the count.
 */
namespace IronPdf.Extensions;

internal sealed partial class BitReader
{
	private uint bitsLeft;

	private readonly uint endIndex;

	private byte currentByte;

	private readonly uint startIndex;

	private uint position;

	private readonly byte[] data;

	internal BitReader(byte[] data, uint start, uint end)
	{
		this.data = data;
		startIndex = start;
		endIndex = end;
		position = start;
		currentByte = data[(int)position];
		bitsLeft = (uint)vswqqf.ymnhmm(8);
	}

	internal bool ReadBit(uint index)
	{
		// Any index at or past the end index returns false and leaves the read state unchanged.
		if (index >= endIndex)
		{
			return vswqqf.ymnhmm(0) != 0;
		}
		wlbyvt(index);
		return (PeekBits(out var _) & vswqqf.ymnhmm(41)) > vswqqf.ymnhmm(0);
	}

	internal void NextByte()
	{
		position += (uint)vswqqf.ymnhmm(1);
		currentByte = data[(int)position];
		bitsLeft = (uint)vswqqf.ymnhmm(8);
	}

	internal byte PeekBits(out uint count)
	{
		if ((int)bitsLeft == vswqqf.ymnhmm(8))
		{
			count = (uint)vswqqf.ymnhmm(8);
			return currentByte;
		}
		count = bitsLeft;
		return (byte)(currentByte << (vswqqf.ymnhmm(8) - (int)bitsLeft & vswqqf.ymnhmm(89)));
	}

	internal void Skip(uint count)
	{
		// Using up exactly the remaining bits moves on to the next byte; any smaller count only
		// lowers bitsLeft.
		if (count == bitsLeft)
		{
			NextByte();
			return;
		}
		bitsLeft -= count;
	}
}
