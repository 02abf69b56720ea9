/*
 * Packs values into a stream most significant bit first, so fields of any width from 1 to 64 bits
 * can follow one another without byte alignment. A pending partial byte sits in buffer[0], with
 * bitPosition counting its used bits, and Flush or Dispose writes it out zero-padded. The byte and
 * integer writers use a direct big-endian path when bitPosition is zero and otherwise go through
 * WriteBitsCore.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class BitStreamWriter : IDisposable
	{
		private Stream stream;
		private Encoding encoding;
		private bool leaveOpen;
		/// <summary>
		/// Index 0 holds the partial byte; the following slots stage whole bytes so that one Write
		/// call can emit them together.
		/// </summary>
		private byte[] buffer;
		/// <summary>
		/// Number of bits already filled in buffer[0], from 0 to 7; zero means the writer is
		/// byte-aligned.
		/// </summary>
		private int bitPosition;

		public BitStreamWriter(Stream output)
			: this(output, Encoding.UTF8, false)
		{
		}

		public BitStreamWriter(Stream output, Encoding textEncoding, bool leaveOpen)
		{
			if (output == null)
			{
				throw new ArgumentNullException(nameof(output));
			}
			if (textEncoding == null)
			{
				throw new ArgumentNullException(nameof(textEncoding));
			}
			stream = output;
			encoding = textEncoding;
			this.leaveOpen = leaveOpen;
			buffer = new byte[17];
		}

		protected void Dispose(bool disposing)
		{
			Stream current;
			if (disposing)
			{
				// Flushing first keeps a trailing partial byte from being lost before the stream
				// is released.
				Flush();
				current = stream;
				if (current != null)
				{
					if (!leaveOpen)
					{
						current.Close();
					}
					stream = null;
				}
			}
			stream = null;
			encoding = null;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(disposing: true);
		}

		public void Flush()
		{
			// The unused low bits of the pending byte are always zero, so this pads the output to
			// the next byte boundary.
			if (bitPosition != 0)
			{
				stream.WriteByte(buffer[0]);
				bitPosition = 0;
				buffer[0] = 0;
			}
		}

		public void WriteBoolean(bool value)
		{
			WriteBitsCore(value ? 1 : 0, 1);
		}

		public void WriteBits(long value, int bitCount)
		{
			if (bitCount <= 0 || bitCount > 64)
			{
				throw new ArgumentOutOfRangeException(nameof(bitCount));
			}
			WriteBitsCore(value, bitCount);
		}

		public void WriteByte(byte value)
		{
			if (bitPosition != 0)
			{
				WriteBitsCore(value, 8);
			}
			else
			{
				stream.WriteByte(value);
			}
		}

		public void WriteBytes(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}
			if (bitPosition == 0)
			{
				stream.Write(data, 0, data.Length);
				return;
			}
			for (int i = 0; i < data.Length; i++)
			{
				WriteBitsCore(data[i], 8);
			}
		}

		public void WriteInt16(short value)
		{
			if (bitPosition == 0)
			{
				buffer[0] = (byte)(value >> 8);
				buffer[1] = (byte)value;
				stream.Write(buffer, 0, 2);
			}
			else
			{
				WriteBitsCore(value, 16);
			}
		}

		public void WriteInt32(int value)
		{
			if (bitPosition == 0)
			{
				buffer[0] = (byte)(value >> 24);
				buffer[1] = (byte)(value >> 16);
				buffer[2] = (byte)(value >> 8);
				buffer[3] = (byte)value;
				stream.Write(buffer, 0, 4);
			}
			else
			{
				WriteBitsCore(value, 32);
			}
		}

		public void WriteInt64(long value)
		{
			if (bitPosition == 0)
			{
				buffer[0] = (byte)(value >> 56);
				buffer[1] = (byte)(value >> 48);
				buffer[2] = (byte)(value >> 40);
				buffer[3] = (byte)(value >> 32);
				buffer[4] = (byte)(value >> 24);
				buffer[5] = (byte)(value >> 16);
				buffer[6] = (byte)(value >> 8);
				buffer[7] = (byte)value;
				stream.Write(buffer, 0, 8);
			}
			else
			{
				WriteBitsCore(value, 64);
			}
		}

		/// <summary>
		/// Small values take one byte; values below 0x4000 take two bytes tagged 0x80 in the first
		/// (300 becomes 0x81 0x2C); larger values take four bytes with 0xC0 OR-ed into the first.
		/// </summary>
		public void WriteCompactUInt32(uint value)
		{
			uint num = value;
			uint num2 = 0x80u;
			if (num < num2)
			{
				WriteByte((byte)value);
				return;
			}
			uint num3 = value;
			uint num4 = 0x4000u;
			if (num3 < num4)
			{
				byte b = (byte)(0x80u | (value >> 8));
				WriteByte(b);
				WriteByte((byte)(value & 0xFFu));
			}
			else
			{
				WriteByte((byte)((value >> 24) | 0xC0u));
				WriteByte((byte)((value >> 16) & 0xFFu));
				WriteByte((byte)((value >> 8) & 0xFFu));
				WriteByte((byte)(value & 0xFFu));
			}
		}

		public void WriteByteArray(byte[] data)
		{
			// A null array is written as a zero length with no data.
			int length = ((data != null) ? data.Length : 0);
			WriteCompactUInt32((uint)length);
			if (length > 0)
			{
				// Longer arrays are first aligned with zero padding, so WriteBytes can send them
				// in a single Write call.
				if (length > 0xFF)
				{
					Flush();
				}
				WriteBytes(data);
			}
		}

		public void WriteDate(DateTime date)
		{
			// The 16-bit result packs day in bits 0-4, month in bits 5-8 and the year offset,
			// clamped to 0-127, in bits 9-15; offset 20, month 3, day 15 gives 0x286F.
			int year = date.Year - 1980;
			if (year < 0)
			{
				year = 0;
			}
			else if (year > 127)
			{
				year = 127;
			}
			int num = date.Day;
			num |= date.Month << 5;
			num |= year << 9;
			WriteInt16((short)num);
		}

		public void WriteYearDate(DateTime date)
		{
			// Stores the full year, so no 1980 offset or clamping applies; the 16-bit value holds
			// only month and day.
			WriteCompactUInt32((uint)date.Year);
			int num = date.Day;
			num |= date.Month << 5;
			WriteInt16((short)num);
		}

		private void WriteBitsCore(long value, int bitCount)
		{
			if (bitPosition == 0)
			{
				buffer[0] = 0;
			}
			int freeBits = 8 - bitPosition;
			// The value fits inside the pending byte: with bitPosition 0, writing 3 bits of 5
			// masks to 101 and shifts by 5, giving 0xA0.
			if (bitCount < freeBits)
			{
				int mask = 0xFF >> (8 - bitCount);
				buffer[0] |= (byte)((value & mask) << (freeBits - bitCount));
				bitPosition += bitCount;
				return;
			}
			int remaining = bitCount - freeBits;
			// Fills the free low bits of the pending byte with the value's top bits; with
			// bitPosition 3 and 16 bits of 0xABCD, 0x15 goes in and 11 bits remain.
			buffer[0] |= (byte)((value >> remaining) & (0xFF >> bitPosition));
			bitPosition = 0;
			if (remaining == 0)
			{
				stream.WriteByte(buffer[0]);
				buffer[0] = 0;
				return;
			}
			int fullBytes = remaining / 8;
			int count = 1;
			while (count <= fullBytes)
			{
				remaining -= 8;
				buffer[count] = (byte)(value >> remaining);
				count++;
			}
			stream.Write(buffer, 0, count);
			bitPosition = remaining % 8;
			if (bitPosition > 0)
			{
				// Moves the leftover low bits to the top of the new pending byte; for 0xABCD the
				// last 3 bits give 0xA0.
				value <<= 8 - bitPosition;
				buffer[0] = (byte)value;
			}
		}
	}
}
