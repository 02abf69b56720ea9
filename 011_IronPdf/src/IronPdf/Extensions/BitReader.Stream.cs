/*
 * Reads values from a stream bit by bit, most significant bit first and big-endian, so fields need
 * not start on byte boundaries. EnsureBits pulls just enough whole bytes into buffer. ReadBitsCore
 * then builds the value and keeps any half-used byte in buffer[0], with bitPosition counting its
 * consumed bits. Typed readers read straight from buffer when bitPosition is 0. Strings and byte
 * arrays are prefixed with a compact 1-, 2- or 4-byte length.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions;

internal sealed partial class BitReader : IDisposable
{
	private Stream baseStream;

	private Encoding encoding;

	private bool leaveOpen;

	/// <summary>
	/// Index 0 holds the partly read byte; nine bytes fit a 64-bit read that starts mid-byte, which
	/// needs that byte plus eight more.
	/// </summary>
	private byte[] buffer;

	/// <summary>
	/// Bits of buffer[0] already consumed, 0 to 7; 0 means no partial byte is pending.
	/// </summary>
	private int bitPosition;

	public Stream BaseStream => baseStream;

	public BitReader(Stream stream)
		: this(stream, Encoding.UTF8, false)
	{
	}

	public BitReader(Stream stream, Encoding encoding, bool leaveOpen)
	{
		if (stream == null)
		{
			throw new ArgumentNullException("");
		}
		if (encoding == null)
		{
			throw new ArgumentNullException("");
		}
		baseStream = stream;
		this.encoding = encoding;
		buffer = new byte[9];
		this.leaveOpen = leaveOpen;
	}

	private void Dispose(bool disposing)
	{
		if (disposing)
		{
			Stream stream = baseStream;
			if (stream != null && !leaveOpen)
			{
				stream.Close();
			}
		}
		baseStream = null;
		encoding = null;
	}

	public void Dispose()
	{
		GC.SuppressFinalize(this);
		Dispose(true);
	}

	internal static void ThrowEndOfStream()
	{
		throw new EndOfStreamException("");
	}

	/// <summary>
	/// Drops any unread bits left in the current byte, so the next read starts at a new stream
	/// byte.
	/// </summary>
	internal void AlignToByte()
	{
		bitPosition = 0;
	}

	public bool ReadBoolean()
	{
		EnsureBits(1);
		return ReadBitsCore(1) > 0;
	}

	public long ReadBits(int count)
	{
		if (count <= 0 || count > 64)
		{
			throw new ArgumentOutOfRangeException("");
		}
		EnsureBits(count);
		return ReadBitsCore(count);
	}

	public byte ReadByte()
	{
		EnsureBits(8);
		if (bitPosition == 0)
		{
			return buffer[0];
		}
		return (byte)ReadBitsCore(8);
	}

	public byte[] ReadBytes(int count)
	{
		if (count == 0)
		{
			return new byte[0];
		}
		EnsureAvailable(count);
		byte[] result = new byte[count];
		// Aligned bytes skip buffer and come straight from the stream, looping because Read may
		// return fewer bytes than asked.
		if (bitPosition == 0)
		{
			int n = 0;
			while (n < count)
			{
				int r = baseStream.Read(result, n, count - n);
				if (r <= 0)
				{
					ThrowEndOfStream();
				}
				n += r;
			}
			return result;
		}
		for (int i = 0; i < count; i++)
		{
			EnsureBits(8);
			result[i] = (byte)ReadBitsCore(8);
		}
		return result;
	}

	public int ReadInt32()
	{
		EnsureBits(32);
		if (bitPosition == 0)
		{
			// EnsureBits put four new bytes at buffer[0..3], and the first byte is the most
			// significant.
			return buffer[3] | (buffer[2] << 8) | (buffer[1] << 16) | (buffer[0] << 24);
		}
		return (int)ReadBitsCore(32);
	}

	public long ReadInt64()
	{
		EnsureBits(64);
		if (bitPosition != 0)
		{
			return ReadBitsCore(64);
		}
		uint low = buffer[7] | ((uint)buffer[6] << 8) | ((uint)buffer[5] << 16) | ((uint)buffer[4] << 24);
		return ((long)(buffer[3] | (buffer[2] << 8) | (buffer[1] << 16) | (buffer[0] << 24)) << 32) | low;
	}

	public ushort ReadUInt16()
	{
		EnsureBits(16);
		if (bitPosition == 0)
		{
			return (ushort)(buffer[1] | (buffer[0] << 8));
		}
		return (ushort)ReadBitsCore(16);
	}

	public string ReadString()
	{
		int length = (int)ReadCompactUInt32();
		if (length == 0)
		{
			return string.Empty;
		}
		byte[] bytes = ReadBytes(length);
		return encoding.GetString(bytes, 0, bytes.Length);
	}

	public DateTime ReadDate()
	{
		ushort value = ReadUInt16();
		// Day sits in bits 0-4, month in bits 5-8 and the year minus 1980 in bits 9-15; an
		// out-of-range day or month makes the DateTime constructor throw.
		int day = value & 0x1F;
		int month = (value >> 5) & 0xF;
		return new DateTime((value >> 9) + 1980, month, day);
	}

	public DateTime ReadExtendedDate()
	{
		uint year = ReadCompactUInt32();
		ushort value = ReadUInt16();
		int day = value & 0x1F;
		int month = (value >> 5) & 0xF;
		return new DateTime((int)year, month, day);
	}

	/// <summary>
	/// The first byte's top bits pick the size: 0xxxxxxx holds 0-127, 10xxxxxx plus one byte holds
	/// 14 bits, and 11xxxxxx plus three bytes holds 30 bits. For example, 0x81 0x02 gives (1
	/// &lt;&lt; 8) | 2 = 258.
	/// </summary>
	public uint ReadCompactUInt32()
	{
		byte first = ReadByte();
		if ((first & 0x80) == 0)
		{
			return first;
		}
		if ((first & 0x40) == 0)
		{
			return (uint)(((first & 0x3F) << 8) | ReadByte());
		}
		return ((uint)(first & 0x3F) << 24) | ((uint)ReadByte() << 16) | ((uint)ReadByte() << 8) | ReadByte();
	}

	public byte[] ReadByteArray()
	{
		int length = (int)ReadCompactUInt32();
		if (length > 0)
		{
			// Skips leftover bits so the payload takes the aligned ReadBytes path.
			AlignToByte();
			return ReadBytes(length);
		}
		return new byte[0];
	}

	private void EnsureAvailable(int byteCount)
	{
		// Only seekable streams can be checked up front; for others a short read throws later
		// inside ReadBytes.
		if (baseStream.CanSeek && byteCount > baseStream.Length - baseStream.Position)
		{
			ThrowEndOfStream();
		}
	}

	/// <summary>
	/// Reads the whole bytes needed beyond the unread bits of buffer[0]. They go in from index 1,
	/// or from index 0 when aligned. Example: bitPosition 3 and count 10 leave 5 bits, so 5 are
	/// missing and one byte goes into buffer[1].
	/// </summary>
	private void EnsureBits(int count)
	{
		bool hasPartialByte = bitPosition > 0;
		int available = hasPartialByte ? (8 - bitPosition) : 0;
		if (count <= available)
		{
			return;
		}
		int missing = count - available;
		int byteCount = missing / 8 + ((missing % 8 != 0) ? 1 : 0);
		if (baseStream.Read(buffer, hasPartialByte ? 1 : 0, byteCount) != byteCount)
		{
			ThrowEndOfStream();
		}
	}

	/// <summary>
	/// Takes the rest of buffer[0], then whole bytes from buffer[1..], then the top bits of one
	/// more byte, which is copied to buffer[0]. In the example: 5 bits from buffer[0], rest 5, no
	/// whole bytes, then the top 5 bits of buffer[1], and bitPosition becomes 5.
	/// </summary>
	private long ReadBitsCore(int count)
	{
		int remaining = 8 - bitPosition;
		// Taking exactly the remaining bits falls through and resets bitPosition to 0.
		if (count < remaining)
		{
			long bits = ExtractBits(0, bitPosition, count);
			bitPosition += count;
			return bits;
		}
		long value = ExtractBits(0, bitPosition, remaining);
		int rest = count - remaining;
		bitPosition = 0;
		if (rest == 0)
		{
			return value;
		}
		int wholeBytes = rest / 8;
		int index = 0;
		while (index < wholeBytes)
		{
			value <<= 8;
			value |= buffer[index + 1];
			index++;
		}
		bitPosition = rest % 8;
		if (bitPosition > 0)
		{
			value <<= bitPosition;
			value |= (byte)ExtractBits(++index, 0, bitPosition);
			buffer[0] = buffer[index];
		}
		return value;
	}

	/// <summary>
	/// Returns count bits of buffer[index], starting offset bits from the most significant end;
	/// offset 3 and count 5 shift by 0 and mask 0x1F.
	/// </summary>
	private int ExtractBits(int index, int offset, int count)
	{
		int shift = 8 - count;
		return (buffer[index] >> ((shift - offset) & 0x1F)) & (0xFF >> (shift & 0x1F));
	}
}
