/*
 * Packs bit fields into a stream most significant bit first, in a left-aligned 32-bit buffer;
 * whole bytes leave only on the next write, so Finish must come last.
 */
using System.IO;

namespace IronPdf.Extensions;

internal sealed class BitWriter
{
	private uint _buffer;

	private int _bitCount;

	private Stream _stream;

	private int _bytesWritten;

	public byte PendingBits => (byte)((int)(_buffer >> (32 - _bitCount & 31)) & 0xFF);

	public int BitCount => _bitCount;

	public int BytesWritten => _bytesWritten;

	public BitWriter(Stream stream)
	{
		_stream = stream;
	}

	public void WriteBits(int bitCount, uint value)
	{
		int count = _bitCount;
		uint buffer = _buffer;
		while (count >= 8)
		{
			_stream.WriteByte((byte)((int)(buffer >> 24) & 0xFF));
			buffer <<= 8;
			_bytesWritten++;
			count -= 8;
		}
		// With 3 pending bits, WriteBits(5, v) shifts v left 24 to sit just below them; v must fit
		// in bitCount bits.
		_buffer = buffer | value << (32 - count - bitCount & 31);
		_bitCount = count + bitCount;
	}

	public void WriteByte(byte value)
	{
		WriteBits(8, value);
	}

	public void WriteUInt32(uint value)
	{
		// Writes byte-sized pieces, since up to 7 pending bits leave no room for 32 more.
		WriteBits(8, value >> 24 & 0xFF);
		WriteBits(8, value >> 16 & 0xFF);
		WriteBits(8, value >> 8 & 0xFF);
		WriteBits(8, value & 0xFF);
	}

	public void FlushWholeBytes()
	{
		WriteBits(0, 0u);
	}

	public void Finish()
	{
		FlushWholeBytes();
		if (BitCount > 0)
		{
			byte last = (byte)((int)(_buffer >> 24) & 0xFF);
			_stream.WriteByte(last);
			_bytesWritten++;
		}
	}
}
