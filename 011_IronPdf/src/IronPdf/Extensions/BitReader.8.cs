/*
 * Reads values from a stream most-significant bit first, so a reader can take fields that are not
 * whole bytes as well as byte-sized integers, strings, blobs and dates. Every reader calls
 * EnsureBits to fetch just enough bytes into the shared buffer and then TakeBits to cut the value
 * out of it. The fields buffer and bitOffset carry the read position from one call to the next.
 * When bitOffset is nonzero, buffer[0] holds the partly used byte and its low bits are still
 * unread.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class BitReader : IDisposable
	{
		private Stream stream;

		private Encoding encoding;

		private bool leaveOpen;

		/// <summary>
		/// Holds the partly used byte at index 0 and the bytes fetched for the current read after
		/// it.
		/// </summary>
		private byte[] buffer;

		/// <summary>
		/// Counts how many bits of buffer[0] are already used, from 0 to 7, starting at the high
		/// bit.
		/// </summary>
		private int bitOffset;

		public Stream BaseStream => stream;

		public BitReader(Stream stream)
			: this(stream, Encoding.UTF8, leaveOpen: false)
		{
		}

		public BitReader(Stream stream, Encoding encoding, bool leaveOpen)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf("", 58286));
			}
			if (encoding == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf("", 60713));
			}
			this.stream = stream;
			this.leaveOpen = leaveOpen;
			this.encoding = encoding;
			buffer = new byte[17];
		}

		/// <summary>
		/// Closes the stream only when leaveOpen was false, then clears the stream and encoding
		/// fields.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (disposing && (object)stream != null && !leaveOpen)
			{
				stream.Close();
			}
			stream = null;
			encoding = null;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(disposing: true);
		}

		internal static void ThrowEndOfStream()
		{
			throw new EndOfStreamException(tomjhj.qbxjsf("", 58443));
		}

		internal void ResetBitOffset()
		{
			bitOffset = 0;
		}

		public bool ReadBit()
		{
			EnsureBits(1);
			return TakeBits(1) > 0;
		}

		public long ReadBits(int count)
		{
			// A long holds at most 64 bits, so counts outside 1 to 64 are rejected.
			if (count > 0 && count <= 64)
			{
				EnsureBits(count);
				return TakeBits(count);
			}
			throw new ArgumentOutOfRangeException(tomjhj.qbxjsf("", 63685));
		}

		public byte ReadByte()
		{
			EnsureBits(8);
			if (bitOffset == 0)
			{
				return buffer[0];
			}
			return (byte)TakeBits(8);
		}

		public byte[] ReadBytes(int count)
		{
			if (count == 0)
			{
				return new byte[0];
			}
			byte[] array = new byte[count];
			// When the position is on a byte boundary, the bytes are read straight from the
			// stream, looping because a Read call may return fewer bytes than asked for.
			if (bitOffset == 0)
			{
				int n = 0;
				while (n < count)
				{
					int r = stream.Read(array, n, count - n);
					if (r <= 0)
					{
						ThrowEndOfStream();
					}
					n += r;
				}
				return array;
			}
			for (int i = 0; i < count; i++)
			{
				EnsureBits(8);
				array[i] = (byte)TakeBits(8);
			}
			return array;
		}

		public int ReadInt32()
		{
			EnsureBits(32);
			if (bitOffset == 0)
			{
				// Aligned integers are assembled big-endian from the bytes that EnsureBits just
				// read into the buffer.
				return buffer[3] | (buffer[2] << 8) | (buffer[1] << 16) | (buffer[0] << 24);
			}
			return (int)TakeBits(32);
		}

		public long ReadInt64()
		{
			EnsureBits(64);
			if (bitOffset == 0)
			{
				uint num = (uint)(buffer[7] | (buffer[6] << 8) | (buffer[5] << 16) | (buffer[4] << 24));
				return (long)((ulong)(buffer[3] | (buffer[2] << 8) | (buffer[1] << 16) | (buffer[0] << 24)) << 32) | num;
			}
			return TakeBits(64);
		}

		public ushort ReadUInt16()
		{
			EnsureBits(16);
			if (bitOffset == 0)
			{
				return (ushort)(buffer[1] | (buffer[0] << 8));
			}
			return (ushort)TakeBits(16);
		}

		public string ReadString()
		{
			uint num = ReadCompressedUInt32();
			if (num == 0)
			{
				return string.Empty;
			}
			byte[] bytes = ReadBytes((int)num);
			return encoding.GetString(bytes, 0, bytes.Length);
		}

		public DateTime ReadPackedDate()
		{
			// The packed value holds the day in bits 0 to 4, the month in bits 5 to 8 and the
			// years after 1980 in bits 9 to 15, so (20 << 9) | (1 << 5) | 1 gives 1 January 2000.
			ushort num = ReadUInt16();
			int day = num & 0x1F;
			int month = (num >> 5) & 0xF;
			return new DateTime((num >> 9) + 1980, month, day);
		}

		public DateTime ReadDate()
		{
			uint year = ReadCompressedUInt32();
			ushort num = ReadUInt16();
			int day = num & 0x1F;
			int month = (num >> 5) & 0xF;
			return new DateTime((int)year, month, day);
		}

		public uint ReadCompressedUInt32()
		{
			// A clear top bit means a one-byte value from 0 to 127, and a 10 prefix means 14 bits
			// over two bytes, so 0x81 0x00 gives 256. Any other prefix means 30 bits over four
			// bytes.
			byte b = ReadByte();
			if ((b & 0x80) == 0)
			{
				return b;
			}
			if ((b & 0x40) == 0)
			{
				return (uint)(((b & 0x3F) << 8) | ReadByte());
			}
			return (uint)((b & 0x3F) << 24) | ((uint)ReadByte() << 16) | ((uint)ReadByte() << 8) | ReadByte();
		}

		public byte[] ReadBlob()
		{
			int num = (int)ReadCompressedUInt32();
			if (num <= 0)
			{
				return new byte[0];
			}
			// For blob lengths above 255, any partial bit position is dropped first, so the bytes
			// are read whole from the stream.
			if (num > 255)
			{
				ResetBitOffset();
			}
			return ReadBytes(num);
		}

		private void EnsureBits(int count)
		{
			bool flag = bitOffset > 0;
			// The bits still unused in the partial byte count toward the request. At bitOffset 3 a
			// 7-bit read has 5 bits on hand, so one more byte is read into buffer[1].
			int num = ((!flag) ? 0 : (8 - bitOffset));
			if (count > num)
			{
				int num2 = count - num;
				int num3 = num2 / 8 + ((num2 % 8 != 0) ? 1 : 0);
				if (stream.Read(buffer, flag ? 1 : 0, num3) != num3)
				{
					ThrowEndOfStream();
				}
			}
		}

		private long TakeBits(int count)
		{
			int num = 8 - bitOffset;
			if (count < num)
			{
				// A read that fits inside the current byte only moves bitOffset forward.
				long result = ExtractBits(0, bitOffset, count);
				bitOffset += count;
				return result;
			}
			long num2 = ExtractBits(0, bitOffset, num);
			int num3 = count - num;
			bitOffset = 0;
			if (num3 == 0)
			{
				return num2;
			}
			int num4 = num3 / 8;
			int i;
			for (i = 0; i < num4; i++)
			{
				num2 <<= 8;
				num2 |= buffer[i + 1];
			}
			// Leftover bits come from the top of the next byte, and that byte is copied to
			// buffer[0] to become the new partial byte.
			bitOffset = num3 % 8;
			if (bitOffset > 0)
			{
				num2 <<= bitOffset;
				num2 |= (byte)ExtractBits(++i, 0, bitOffset);
				buffer[0] = buffer[i];
			}
			return num2;
		}

		private int ExtractBits(int index, int offset, int count)
		{
			int num = 8 - count;
			// Shifts the wanted bits down to the bottom of the byte and masks them. With offset 3
			// and count 5 the shift is 0 and the mask is 0x1F.
			return (buffer[index] >> (num - offset)) & (0xFF >> num);
		}
	}
}
