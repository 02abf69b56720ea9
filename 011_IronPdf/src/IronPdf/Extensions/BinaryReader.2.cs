/*
 * Reads big-endian integers, length-prefixed strings and byte arrays, packed dates and arbitrary
 * bit fields from a stream, most significant bit first. Each read calls SeekBits to pull just
 * enough new bytes into m_buffer, then either builds the value from m_buffer directly when byte
 * aligned or extracts it with ReadBitsUnchecked. The state they share is m_bitOffset, the count of
 * bits already consumed from m_buffer[0]. While it is non-zero, m_buffer[0] keeps the leftover
 * byte and fresh bytes are stored from index 1.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	sealed class BinaryReader : IDisposable
	{
		public Stream BaseStream
		{
			get { return m_stream; }
		}

		Stream m_stream;

		Encoding m_Encoding;

		bool m_leaveOpen;

		/// <summary>
		/// Scratch bytes for one read; 16 bytes cover the nine bytes a 64-bit read needs when it
		/// starts mid-byte.
		/// </summary>
		byte[] m_buffer;

		/// <summary>
		/// Bits of m_buffer[0] already consumed, 0 to 7; 0 means the next read starts on a fresh
		/// stream byte.
		/// </summary>
		int m_bitOffset;

		public BinaryReader(Stream input)
			: this(input, Encoding.UTF8, false)
		{

		}

		public BinaryReader(Stream input, Encoding encoding, bool leaveOpen)
		{

			if (input == null) throw new ArgumentNullException("input");
			if (encoding == null) throw new ArgumentNullException("encoding");

			m_stream = input;
			m_Encoding = encoding;
			m_leaveOpen = leaveOpen;
			m_buffer = new byte[16];

		}

		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				var stream = this.m_stream;
				if (stream != null)
				{
					// The stream is closed only when the caller did not ask to keep it open.
					if (!this.m_leaveOpen)
					{
						stream.Close();
					}
				}
			}
			this.m_stream = null;
			this.m_Encoding = null;
		}
		public void Dispose()
		{ 
			GC.SuppressFinalize(this);
			this.Dispose(true);
		}

		internal static void ThrowEndOfFileException()
		{
			throw new EndOfStreamException("EndOfFile");
		}

		/// <summary>
		/// Drops the unread rest of the partial byte, so the next read starts at the next stream
		/// byte.
		/// </summary>
		internal void AlignToDWord()
		{
			m_bitOffset = 0;
		}

		public bool ReadBit()
		{
			SeekBits(1);
			return ReadBitsUnchecked(1) > 0;
		}

		public long ReadNBits(int n)
		{

			if (n <= 0 || n > 64) throw new ArgumentOutOfRangeException("n");

			SeekBits(n);
			return ReadBitsUnchecked(n);
		}
		public byte ReadByte()
		{
			SeekBits(8);

			// When unaligned, the 8 bits straddle m_buffer[0] and m_buffer[1] and must be stitched
			// together.
			if (m_bitOffset != 0) return (byte)ReadBitsUnchecked(8);
			return m_buffer[0];
		}
		public byte[] ReadBytes(int count)
		{

			if (count < 0) throw new ArgumentOutOfRangeException("count");
			if (count == 0) return new byte[0];

			// On seekable streams, a count larger than the remaining length fails before the array
			// is allocated.
			if (this.m_stream.CanSeek && count > this.m_stream.Length - this.m_stream.Position)
			{
				ThrowEndOfFileException();
			}

			byte[] buffer = new byte[count];

			// Unaligned data must pass through the bit buffer one byte at a time. The aligned
			// branch reads straight from the stream and loops because Read may return fewer bytes
			// than asked.
			if (m_bitOffset != 0)
			{
				int i = 0;
				for (; i < count; i++)
				{
					SeekBits(8);
					buffer[i] = (byte)ReadBitsUnchecked(8);
				}
			}
			else
			{

				int offset = 0;
				while (offset < count)
				{
					int read = this.m_stream.Read(buffer, offset, count - offset);
					if (read <= 0)
					{
						ThrowEndOfFileException();
					}
					offset += read;
				}
			}

			return buffer;
		}
		public Int32 ReadInt32()
		{
			SeekBits(32);
			if (m_bitOffset != 0) return (Int32)ReadBitsUnchecked(32);
			// Big-endian: m_buffer[0] is the most significant byte.
			return
				(m_buffer[3] |
				(m_buffer[2] << 8) |
				(m_buffer[1] << 16) | (m_buffer[0] << 24));

		}

		public Int64 ReadInt64()
		{

			SeekBits(64);

			if (m_bitOffset != 0) return ReadBitsUnchecked(64);

			UInt32 low =
				  m_buffer[7]
				  | ((UInt32)m_buffer[6] << 8)
				  | ((UInt32)m_buffer[5] << 16)
				  | ((UInt32)m_buffer[4] << 24);

			return
				((Int64)(m_buffer[3] | m_buffer[2] << 8 | m_buffer[1] << 16 | m_buffer[0] << 24) << 32)
				| low;

		}

		public UInt16 ReadUInt16()
		{

			SeekBits(16);

			if (m_bitOffset != 0) return (UInt16)ReadBitsUnchecked(16);
			return (UInt16)(m_buffer[1] | m_buffer[0] << 8);
		}

		public string ReadString()
		{
			var stringSize = (Int32)ReadEncodedUInt32();
			if (stringSize != 0)
			{
				var buffer = this.ReadBytes(stringSize);
				return this.m_Encoding.GetString(buffer, 0, buffer.Length);
			}
			return string.Empty;
		}

		public DateTime ReadDateTimeWithoutSecond()
		{

			UInt16 wdate = ReadUInt16();

			// Packed date: bits 0-4 are the day, bits 5-8 the month and bits 9-15 the years since
			// 1980, so 0x5021 gives 1 January 2020.
			int day = wdate & 0x1F;
			int month = ((wdate >> 5) & 0xF);

			return new DateTime(((wdate >> 9) + 1980), month, day);
		}

		public DateTime ReadDateTime()
		{

			uint secs = ReadEncodedUInt32();
			UInt16 wdate = ReadUInt16();

			int day = wdate & 0x1F;
			int month = ((wdate >> 5) & 0xF);

			return new DateTime((int)secs, month, day);
		}

		/// <summary>
		/// If the top bit is clear, the value is 7 bits in one byte. A 10 prefix means 14 bits over
		/// two bytes, and 11 means 30 bits over four bytes; for example 0x81 0x02 gives (1 &lt;&lt;
		/// 8) | 2 = 258.
		/// </summary>
		public UInt32 ReadEncodedUInt32()
		{

			byte b = ReadByte();

			if ((b & 0x80) == 0)
			{
				return b;
			}

			if ((b & 0x40) != 0)
			{
				return (UInt32)((b & 0x3F) << 24) | ((UInt32)ReadByte() << 16) | ((UInt32)ReadByte() << 8) | ReadByte();
			}
			return (UInt32)(((b & 0x3F) << 8) | ReadByte());
		}

		public byte[] ReadByteArray()
		{
			int count = (int)ReadEncodedUInt32();

			if (count > 0)
			{
				// Arrays longer than 255 bytes start byte aligned, discarding any leftover
				// partial-byte bits.
				if (count > 0xFF)
				{
					AlignToDWord();
				}
				return ReadBytes(count);
			}
			return new byte[0];
		}


		/// <summary>
		/// Reads only the bytes not already covered by the unread bits of m_buffer[0], placing them
		/// after that byte when it is kept.
		/// </summary>
		void SeekBits(int bits)
		{

			bool hasPartialByte = m_bitOffset != 0;
			int remainder = hasPartialByte ? 8 - m_bitOffset : 0;

			if (bits <= remainder)
			{
				return;
			}


			// This is the missing bits divided by 8, rounded up; with offset 3 and 12 bits, 5 are
			// available, so the 7 missing bits need one byte.
			int count = ((bits - remainder) / 8) + (((bits - remainder) % 8 == 0) ? 0 : 1);

			if (this.m_stream.Read(m_buffer, hasPartialByte ? 1 : 0, count) != count)
			{
				ThrowEndOfFileException();
			}
			return;
		}

		/// <summary>
		/// Expects SeekBits to have loaded the bytes. Takes the rest of m_buffer[0], then whole
		/// bytes, then the leading bits of the last byte, shifting left each time; offset 3 and 12
		/// bits give 5 bits, then 7 from m_buffer[1], leaving offset 7.
		/// </summary>
		long ReadBitsUnchecked(int bits)
		{

			int localBits = 8 - m_bitOffset;

			if (bits < localBits)
			{
				long value = ReadFromBufferAtOffset(0, m_bitOffset, bits);
				m_bitOffset += bits;
				return value;
			}

			long outValue = ReadFromBufferAtOffset(0, m_bitOffset, localBits);
			m_bitOffset = 0;

			int remainingBits = bits - localBits;

			if (remainingBits == 0)
			{
				return outValue;
			}
			int remainBytes = remainingBits / 8;

			// Append the whole bytes to the outValue
			int addByte = 0;
			for (; addByte < remainBytes;)
			{
				outValue = (outValue << 8);
				outValue = (outValue | m_buffer[addByte + 1]);
				addByte++;
			}
			m_bitOffset = remainingBits % 8;

			if (m_bitOffset > 0)
			{
				outValue = outValue << m_bitOffset;
				outValue |= (byte)ReadFromBufferAtOffset(++addByte, 0, m_bitOffset);
				// The last byte is only partly read, so it moves to m_buffer[0] as the partial
				// byte for the next read.
				m_buffer[0] = m_buffer[addByte];
			}
			return outValue;
		}

		/// <summary>
		/// Takes bitCount bits of m_buffer[byteIndex], starting bitOffset bits from the top;
		/// 0b10110000 with offset 1 and count 3 shifts right 4 and masks with 7, giving 3.
		/// </summary>
		int ReadFromBufferAtOffset(int byteIndex, int bitOffset, int bitCount)
		{

			int localBitCount = 8 - bitCount;

			return (m_buffer[byteIndex] >> (localBitCount - bitOffset)) & (0xFF >> localBitCount);
		}
	}


}
