/*
 * Computes an Adler-style running checksum. The stored uint packs two sums: one adds up the bytes,
 * and the other adds the first sum after each byte. Each Update unpacks them, folds in the new
 * bytes and packs them back, so calls can be chained over consecutive chunks.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class Adler32 : mumeup
	{
		private const uint Base = 65521u;

		private uint checksum;

		public Adler32()
		{
			Reset();
		}

		public void Reset()
		{
			checksum = (uint)mumfwq.eyypbk(1);
		}

		public void Update(byte[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException(mumfwt.eyypbu("", 61706));
			}
			Update(buffer, mumfwq.eyypbk(0), buffer.Length);
		}

		public void Update(byte[] buffer, int offset, int length)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException("bytes");
			}
			if (offset < mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException("offset", "Cannot be negative");
			}
			if (length < mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException("length", "Cannot be negative");
			}

			// An empty buffer is always rejected here, even with a zero length, because any offset
			// that passed the sign check is at least its length.
			if (offset >= buffer.Length)
			{
				throw new ArgumentOutOfRangeException(nameof(offset), "Cannot exceed length of data");
			}

			if (offset + length > buffer.Length)
			{
				throw new ArgumentOutOfRangeException(nameof(length), "Cannot exceed length of data");
			}

			uint num = checksum & (uint)mumfwq.eyypbk(218);
			uint num2 = checksum >> mumfwq.eyypbk(37);
			// Bytes go through in blocks of at most a fixed size, and both sums are reduced only
			// at the end of each block, which limits how far they grow between reductions.
			while (length > mumfwq.eyypbk(0))
			{
				int num3 = mumfwq.eyypbk(4297);
				if (num3 > length)
				{
					num3 = length;
				}
				length -= num3;
				while ((num3 -= mumfwq.eyypbk(1)) >= mumfwq.eyypbk(0))
				{
					num += (uint)(buffer[offset] & mumfwq.eyypbk(28));
					offset += mumfwq.eyypbk(1);
					num2 += num;
				}
				num %= (uint)mumfwq.eyypbk(2230);
				num2 %= (uint)mumfwq.eyypbk(2230);
			}
			// Packs the second sum above the first to form the new stored checksum.
			checksum = num2 << mumfwq.eyypbk(37) | num;
		}

		public long Value
		{
			get
			{
				return checksum;
			}
		}
	}
}
