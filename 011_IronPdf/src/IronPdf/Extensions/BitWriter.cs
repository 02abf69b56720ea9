/*
 * Packs values into a stream most-significant bit first, so single bits and multi-byte values can
 * share bytes without padding. A partial byte waits in buffer[0] until full, Flush or Dispose, and
 * multi-byte values are big-endian. Whole-byte writes go straight to the stream when no bits are
 * pending and go through WriteBitsCore otherwise. Strings, byte arrays and dates are written after
 * a variable-length count or year.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class BitWriter : IDisposable
	{
		private Stream stream;

		private Encoding encoding;

		private bool leaveOpen;

		/// <summary>
		/// Slot 0 holds the pending partial byte and slots 1 to 8 stage whole bytes, so a 64-bit
		/// value fits.
		/// </summary>
		private byte[] buffer;

		/// <summary>
		/// Number of bits already used in buffer[0], from 0 to 7.
		/// </summary>
		private int bitCount;

		public BitWriter(Stream input)
			: this(input, Encoding.UTF8, false)
		{
		}

		public BitWriter(Stream input, Encoding encoding, bool leaveOpen)
		{
			if (input == null)
			{
				throw new ArgumentNullException(nameof(input));
			}
			if (encoding == null)
			{
				throw new ArgumentNullException(nameof(encoding));
			}
			stream = input;
			this.encoding = encoding;
			this.leaveOpen = leaveOpen;
			buffer = new byte[9];
		}

		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				Stream current = stream;
				// Flush runs before the stream is dropped or closed, so pending bits are not lost.
				Flush();
				stream = null;
				if (current != null && !leaveOpen)
				{
					current.Close();
				}
			}
			stream = null;
			encoding = null;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(true);
		}

		/// <summary>
		/// Pads the partial byte with zero bits, which realigns later writes to byte boundaries.
		/// </summary>
		public void Flush()
		{
			if (bitCount != 0)
			{
				stream.WriteByte(buffer[0]);
				buffer[0] = 0;
				bitCount = 0;
			}
		}

		public void WriteBit(bool bit)
		{
			WriteBitsCore(bit ? 1 : 0, 1);
		}

		public void WriteBits(long value, int byteCount)
		{
			if (byteCount <= 0 || byteCount > 64)
			{
				throw new ArgumentOutOfRangeException(nameof(byteCount));
			}
			WriteBitsCore(value, byteCount);
		}

		public void WriteByte(byte value)
		{
			if (bitCount == 0)
			{
				stream.WriteByte(value);
			}
			else
			{
				WriteBitsCore(value, 8);
			}
		}

		public void WriteBytes(byte[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException(nameof(buffer));
			}
			if (bitCount == 0)
			{
				stream.Write(buffer, 0, buffer.Length);
				return;
			}
			for (int i = 0; i < buffer.Length; i++)
			{
				WriteBitsCore(buffer[i], 8);
			}
		}

		public void WriteInt16(short value)
		{
			if (bitCount == 0)
			{
				// Slot 1 is used so buffer[0], the pending byte, is not touched.
				buffer[2] = (byte)value;
				buffer[1] = (byte)(value >> 8);
				stream.Write(buffer, 1, 2);
			}
			else
			{
				WriteBitsCore(value, 16);
			}
		}

		public void WriteInt64(long value)
		{
			if (bitCount == 0)
			{
				buffer[1] = (byte)(value >> 56);
				buffer[2] = (byte)(value >> 48);
				buffer[3] = (byte)(value >> 40);
				buffer[4] = (byte)(value >> 32);
				buffer[5] = (byte)(value >> 24);
				buffer[6] = (byte)(value >> 16);
				buffer[7] = (byte)(value >> 8);
				buffer[8] = (byte)value;
				stream.Write(buffer, 1, 8);
			}
			else
			{
				WriteBitsCore(value, 64);
			}
		}

		public void WriteString(string value)
		{
			byte[] bytes = value == null ? new byte[0] : encoding.GetBytes(value);
			WriteVarUInt32((uint)bytes.Length);
			for (int i = 0; i < bytes.Length; i++)
			{
				WriteByte(bytes[i]);
			}
		}

		/// <summary>
		/// Values below 0x80 take one byte, values below 0x4000 take two with high bits 10 (300
		/// gives 0x81 0x2C), and larger values take four with high bits 11.
		/// </summary>
		public void WriteVarUInt32(uint value)
		{
			if (value < 0x80)
			{
				WriteByte((byte)value);
			}
			else if (value < 0x4000)
			{
				WriteByte((byte)(0x80 | (int)(value >> 8)));
				WriteByte((byte)((int)value & 0xFF));
			}
			else
			{
				WriteByte((byte)((int)(value >> 24) | 0xC0));
				WriteByte((byte)((int)(value >> 16) & 0xFF));
				WriteByte((byte)((int)(value >> 8) & 0xFF));
				WriteByte((byte)((int)value & 0xFF));
			}
		}

		public void WriteByteArray(byte[] bytes)
		{
			int length = bytes == null ? 0 : bytes.Length;
			WriteVarUInt32((uint)length);
			if (length > 0)
			{
				// A long array is byte-aligned first, so WriteBytes takes its direct stream path.
				if (length > 0xFF)
				{
					Flush();
				}
				WriteBytes(bytes);
			}
		}

		public void WriteDosDate(DateTime date)
		{
			int year = date.Year - 1980;
			if (year < 0)
			{
				year = 0;
			}
			else if (year > 127)
			{
				year = 127;
			}
			// Day goes in bits 0 to 4, month in bits 5 to 8, and the year offset from 1980
			// (clamped to 0..127) in bits 9 to 15.
			int packed = date.Day;
			packed |= date.Month << 5;
			packed |= year << 9;
			WriteInt16((short)packed);
		}

		public void WriteDate(DateTime date)
		{
			int packed = date.Day;
			WriteVarUInt32((uint)date.Year);
			packed |= date.Month << 5;
			WriteInt16((short)packed);
		}

		private void WriteBitsCore(long value, int bits)
		{
			int freeBits = 8 - bitCount;
			// The value fits in the free bits without filling the byte. For example, with 3 bits
			// used, 2 bits of value 3 become 0x18.
			if (bits < freeBits)
			{
				int mask = 0xFF >> (8 - bits);
				bitCount += bits;
				buffer[0] |= (byte)((value & mask) << (freeBits - bits));
				return;
			}
			int remaining = bits - freeBits;
			// The top freeBits bits of the value complete the current byte. With 3 bits used and
			// value 0xAB, 0x15 is ORed in and 3 bits remain.
			buffer[0] |= (byte)((value >> remaining) & (0xFF >> bitCount));
			bitCount = 0;
			if (remaining == 0)
			{
				stream.WriteByte(buffer[0]);
				buffer[0] = 0;
				return;
			}
			int fullBytes = remaining / 8;
			int index = 1;
			while (index <= fullBytes)
			{
				remaining -= 8;
				buffer[index] = (byte)(value >> remaining);
				index++;
			}
			stream.Write(buffer, 0, index);
			bitCount = remaining % 8;
			if (bitCount > 0)
			{
				// Leftover low bits go to the top of a new pending byte. In the 0xAB case 011
				// gives 0x60.
				buffer[0] = (byte)(value << (8 - bitCount));
			}
			else
			{
				buffer[0] = 0;
			}
		}
	}
}
