/*
 * Reads big-endian integers, variable-length counts, length-prefixed strings and packed dates from
 * a stream at any bit offset, not only on byte boundaries. Each read first calls FillBuffer to
 * pull just enough whole bytes into a nine-byte buffer. It then either decodes aligned bytes
 * directly or calls ReadBufferedBits, which extracts bits most-significant first. A partly
 * consumed byte stays in m_buffer[0], with its used bit count in _bitPosition, and every read
 * method shares and advances that pair.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using System.Security;

namespace IronPdf.Extensions
{
	internal sealed class BinaryReader : IDisposable
	{
		public Stream BaseStream
		{
			get
			{
				return this.m_stream;
			}
		}

        public BinaryReader(Stream input)
			: this(input, Encoding.UTF8, false)
		{
		}

        public BinaryReader(Stream input, Encoding encoding, bool leaveOpen)
		{
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}
			if (encoding == null)
			{
				throw new ArgumentNullException("encoding");
			}

			this.m_stream = input;
			this.m_leaveOpen = leaveOpen;
			this.m_encoding = encoding;
			this.m_buffer = new byte[9];
		}

        /// <summary>
        /// Clears both fields whether or not disposing is set; the stream is closed only when the
        /// reader does not leave it open.
        /// </summary>
        protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				Stream stream = this.m_stream;
				if (stream != null)
				{
					this.m_stream = null;
					if (!this.m_leaveOpen)
					{
						stream.Close();
					}
				}
			}
			this.m_stream = null;
			this.m_encoding = null;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
            Dispose(true);
		}

		internal static void ThrowEndOfFile()
		{
			throw new EndOfStreamException("IO_EOF_ReadBeyondEOF");
		}

		/// <summary>
		/// Drops any unread bits left in m_buffer[0], so the next read starts at the next whole
		/// byte of the stream.
		/// </summary>
		internal void AdvanceBuffer()
		{
			this._bitPosition = 0;
		}

        public bool ReadBoolean()
		{
			this.FillBuffer(1);
			return this.ReadBufferedBits(1) > 0;
		}

		public long ReadBits(int numBits)
		{
			if (numBits <= 0 || numBits > 64)
			{
				throw new ArgumentOutOfRangeException("numBits");
			}
			this.FillBuffer(numBits);
			return this.ReadBufferedBits(numBits);
		}

		public byte ReadByte()
		{
			this.FillBuffer(8);
			if (this._bitPosition == 0)
			{
				return this.m_buffer[0];
			}
			return (byte)this.ReadBufferedBits(8);
		}

		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count");
			}
			if (count == 0)
			{
				return new byte[0];
			}
			// A non-seekable stream has no Length to check in advance, so the bytes are gathered
			// in blocks and end of stream is detected per read.
			if (!this.m_stream.CanSeek)
			{
				return this.ReadBytesIncrementally(count);
			}
			if (count > this.m_stream.Length - this.m_stream.Position)
			{
				BinaryReader.ThrowEndOfFile();
			}
			byte[] array = new byte[count];
			// When unaligned, each output byte straddles two stream bytes, so it is assembled
			// through the bit buffer one byte at a time.
			if (this._bitPosition > 0)
			{
				for (int i = 0; i < count; i++)
				{
					this.FillBuffer(8);
					array[i] = (byte)this.ReadBufferedBits(8);
				}
			}
			else
			{
				this.m_stream.Read(array, 0, count);
			}
			return array;
		}

		private byte[] ReadBytesIncrementally(int count)
		{
			// Caps the block at 81920 bytes, so a large count doesn't allocate its whole size in
			// one block.
			int blockSize = Math.Min(count, 81920);
			MemoryStream result = new MemoryStream(blockSize);
			if (this._bitPosition > 0)
			{
				for (int i = 0; i < count; i++)
				{
					this.FillBuffer(8);
					result.WriteByte((byte)this.ReadBufferedBits(8));
				}
			}
			else
			{
				byte[] block = new byte[blockSize];
				int remaining = count;
				while (remaining > 0)
				{
					int read = this.m_stream.Read(block, 0, Math.Min(remaining, block.Length));
					if (read <= 0)
					{
						BinaryReader.ThrowEndOfFile();
					}
					result.Write(block, 0, read);
					remaining -= read;
				}
			}
			return result.ToArray();
		}

		public int ReadInt32()
		{
			this.FillBuffer(32);
			if (this._bitPosition == 0)
			{
				// Aligned fast path, big-endian: bytes 12 34 56 78 give 0x12345678.
				return this.m_buffer[3] | this.m_buffer[2] << 8 | this.m_buffer[1] << 16 | this.m_buffer[0] << 24;
			}
			return (int)this.ReadBufferedBits(32);
		}

		public long ReadInt64()
		{
			this.FillBuffer(64);
			if (this._bitPosition == 0)
			{
				// num is uint, so OR-ing it into the shifted high word adds no sign bits over it.
				uint num = (uint)(this.m_buffer[7] | this.m_buffer[6] << 8 | this.m_buffer[5] << 16 | this.m_buffer[4] << 24);
				return (long)(this.m_buffer[3] | this.m_buffer[2] << 8 | this.m_buffer[1] << 16 | this.m_buffer[0] << 24) << 32 | num;
			}
			return this.ReadBufferedBits(64);
		}

		public ushort ReadUInt16()
		{
			this.FillBuffer(16);
			if (this._bitPosition == 0)
			{
				return (ushort)(this.m_buffer[1] | this.m_buffer[0] << 8);
			}
			return (ushort)this.ReadBufferedBits(16);
		}

		public string ReadString()
		{
			// The length is a variable-length count of encoded bytes, not characters, decoded with
			// the reader's encoding (UTF-8 by default).
			uint num = this.ReadVerboseBits();
			if (num > 0U)
			{
				byte[] array = this.ReadBytes((int)num);
				return this.m_encoding.GetString(array, 0, array.Length);
			}
			return string.Empty;
		}

        public DateTime ReadVerboseDate()
        {
            // Packs day in bits 0-4, month in bits 5-8 and years since 1900 in bits 9-15: 0xF061
            // gives day 1, month 3, year 1900+120 = 2020. A zero day or month makes the DateTime
            // constructor throw.
            ushort verboseUInt16 = ReadUInt16();
            int day = (int)(verboseUInt16 & 31);
            int month = (int)(verboseUInt16 >> 5 & 15);
            int year = (int)((int)(verboseUInt16 >> 9) + 1900);
            return new DateTime(year, month, day);
        }

        public DateTime ReadVerboseDateTime()
        {
            // The year comes first as a variable-length count, and then 16 bits of which only the
            // day and month fields are used.
            uint verboseUInt = ReadVerboseBits();
            ushort verboseUInt17 = ReadUInt16();
            int day = (int)(verboseUInt17 & 31);
            int month = (int)(verboseUInt17 >> 5 & 15);
            return new DateTime((int)verboseUInt, month, day);
        }

		public uint ReadVerboseBits()
		{
            byte b = ReadByte();
            uint verboseBits;
			// Clear top bit: the value is the byte itself (0-127). Pattern 11: 6 bits plus three
			// more bytes give 30 bits. Pattern 10: 7 bits plus one more byte, so 0x81 0x02 gives
			// (1<<8)|2 = 258.
			if ((b & 128) == 0)
			{
				verboseBits = b;
			}
			else if ((b & 64) != 0)
			{
				verboseBits = (uint)((b & 63) << 24);
				verboseBits |= ((uint)this.ReadByte() << 16);
				verboseBits |= ((uint)this.ReadByte() << 8);
				verboseBits |= (uint)this.ReadByte();
			}
			else
			{
				verboseBits = (uint)((b & 127) << 8 | this.ReadByte());
			}
			return verboseBits;
		}

		public byte[] ReadStructId()
		{
			int count = (int)this.ReadVerboseBits();
			// Counts above 255 realign to a byte boundary before the bytes are read, which
			// discards any pending bits.
			if (count > 255)
			{
				this.AdvanceBuffer();
			}
			if (count <= 0)
			{
				return new byte[0];
			}
			return this.ReadBytes(count);
		}

		private void FillBuffer(int numBits)
		{
			// When unaligned, 8 - _bitPosition bits are still unread in m_buffer[0], and new bytes
			// go in after it at index 1. For example, _bitPosition 5 and numBits 12 leave 3 bits,
			// so ceil(9/8) = 2 bytes are read.
			bool flag = (uint)this._bitPosition > 0u;
			int num;
			if (!flag)
			{
				num = 0;
			}
			else
			{
				num = 8 - this._bitPosition;
			}
			if (numBits <= num)
			{
				return;
			}
			int num3 = numBits - num;
			int num2 = num3 / 8 + ((num3 % 8 != 0) ? 1 : 0);
			int num5;
			if (!flag)
			{
				num5 = this.m_stream.Read(this.m_buffer, 0, num2);
			}
			else
			{
				num5 = this.m_stream.Read(this.m_buffer, 1, num2);
			}
			if (num5 != num2)
			{
				BinaryReader.ThrowEndOfFile();
			}
		}

		private long ReadBufferedBits(int numBits)
		{
			// Takes the remaining bits of m_buffer[0], then whole bytes, then the leading bits of
			// one further byte. That byte is copied to m_buffer[0] as the new partial byte. For
			// _bitPosition 5 and numBits 12 this is 3 + 8 + 1 bits, and _bitPosition ends at 1.
			int i = 8 - this._bitPosition;
            if (numBits < i)
            {
                long result = (long)ReadPartialByte(0, this._bitPosition, numBits);
                this._bitPosition += numBits;
                return result;
            }
			long num2 = (long)this.ReadPartialByte(0, this._bitPosition, i);
			this._bitPosition = 0;
			int num = numBits - i;
            if (num == 0)
            {
                return num2;
            }
            int num3 = num / 8;
			int j = 0;
			for (; j < num3; j++)
            {
                num2 = num2 << 8;
				num2 |= (long)((ulong)this.m_buffer[j + 1]);
			}
			this._bitPosition = (num % 8);
			if (this._bitPosition > 0)
			{
				num2 = num2 << this._bitPosition;
				j++;
				num2 |= (byte)this.ReadPartialByte(j, 0, this._bitPosition);
				this.m_buffer[0] = this.m_buffer[j];
			}
			return num2;
		}

        private int ReadPartialByte(int index, int bitPosition, int numBits)
        {
            int num = 8 - numBits;
            // Shifts the wanted bits down and masks to numBits: byte 10110000 with bitPosition 1
            // and numBits 3 gives 011 = 3.
            return this.m_buffer[index] >> ((num - bitPosition) & 31) & (255 >> (num & 31));
        }

		/// <summary>
		/// Bits of m_buffer[0] already consumed, in the range 0-7. Zero means the reader is
		/// byte-aligned.
		/// </summary>
		private int _bitPosition;

        private Stream m_stream;


		private Encoding m_encoding;

		private bool m_leaveOpen;

		/// <summary>
		/// Nine bytes: one partial byte plus up to eight bytes for a 64-bit read.
		/// </summary>
		private byte[] m_buffer;
	}
}
