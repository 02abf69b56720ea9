/*
 * Packs single bits into a byte array sized from the width and height, collecting them in an int
 * buffer. Each time the bit count reaches a byte boundary, the buffer is stored and cleared. When
 * the count reaches the width, the last partial byte is shifted left to pad it and then stored.
 */
namespace IronPdf.Extensions;

internal sealed partial class BitRowWriter
{
	private int bitCount;

	private int bitBuffer;

	private readonly byte[] data;

	private readonly int width;

	private readonly int height;

	private int byteIndex;

	public byte[] Data => data;

	public BitRowWriter(int width, int height)
	{
		this.width = width;
		this.height = height;
		int size = (width + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8) * height;
		data = new byte[size];
		vfvryt(vswqqf.ymnhmm(0));
	}

	public void WriteBit(bool bit)
	{
		// Once bitCount reaches the width, any further bits are ignored.
		if (bitCount >= width)
		{
			return;
		}
		if (bit)
		{
			bitBuffer = (bitBuffer << vswqqf.ymnhmm(1)) + vswqqf.ymnhmm(1);
		}
		else
		{
			bitBuffer <<= vswqqf.ymnhmm(1);
		}
		bitCount += vswqqf.ymnhmm(1);
		if ((bitCount & vswqqf.ymnhmm(35)) == 0)
		{
			data[byteIndex] = (byte)bitBuffer;
			byteIndex += vswqqf.ymnhmm(1);
			bitBuffer = vswqqf.ymnhmm(0);
			return;
		}
		// This runs only when the width ends partway through a byte, because a full byte was
		// already stored and returned above.
		if (bitCount == width)
		{
			int padding = vswqqf.ymnhmm(8) - (bitCount & vswqqf.ymnhmm(35));
			bitBuffer <<= padding & vswqqf.ymnhmm(89);
			data[byteIndex] = (byte)bitBuffer;
		}
	}

	public void WriteValue(int value)
	{
		// A value below the threshold is written as a set bit; any other value is written as a
		// clear bit.
		WriteBit(value < vswqqf.ymnhmm(41));
	}
}
