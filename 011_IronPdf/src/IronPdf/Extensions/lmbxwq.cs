/*
 * Turns bytes into text at two characters per byte, picking both characters from one lookup
 * string: one by a shifted copy of the byte, one by a masked copy. One overload returns the whole
 * result as a string. The other encodes in bounded chunks and pushes each chunk to an lmbxzd
 * writer, reusing a single char array.
 */
using System;

namespace IronPdf.Extensions
{
	internal static class lmbxwq
	{
		private const string HexDigits = "0123456789ABCDEF";

		private const int MaxChars = 128;

		internal static void bjohat(byte[] data, int offset, int count, lmbxzd writer)
		{
			if (data == null)
			{
				throw new ArgumentNullException(lmbyha.ykscjw(503387));
			}
			if (offset < lmbyhb.ykscjw(0))
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(503380));
			}
			if (count < lmbyhb.ykscjw(0))
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(502190));
			}
			// The check is written as count > Length - offset rather than offset + count > Length,
			// so the sum cannot overflow; offset is already known to be non-negative.
			if (count > data.Length - offset)
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(502190));
			}
			// Sized to the smaller of a per-count requirement and a fixed cap, so large inputs
			// reuse one bounded array across chunks.
			char[] chars = new char[(count * lmbyhb.ykscjw(7) < lmbyhb.ykscjw(65)) ? (count * lmbyhb.ykscjw(7)) : lmbyhb.ykscjw(65)];
			int end = offset + count;
			while (offset < end)
			{
				// Each pass takes at most a fixed chunk size. Because count shrinks as offset
				// grows, the last pass takes the remainder, and a zero count never calls the
				// writer.
				int chunk = (count < lmbyhb.ykscjw(62)) ? count : lmbyhb.ykscjw(62);
				int written = EncodeChunk(data, offset, chunk, chars);
				writer.qtbxal(chars, lmbyhb.ykscjw(0), written);
				offset += chunk;
				count -= chunk;
			}
		}

		internal static string bjohat(byte[] data, int offset, int count)
		{
			if (data == null)
			{
				throw new ArgumentNullException(lmbyha.ykscjw(502184));
			}
			if (offset < lmbyhb.ykscjw(0))
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(502176));
			}
			if (count < lmbyhb.ykscjw(0))
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(502199));
			}
			if (count > data.Length - offset)
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(502199));
			}
			// The array holds the whole result at once, so a zero count yields an empty string.
			char[] chars = new char[lmbyhb.ykscjw(7) * count];
			int written = EncodeChunk(data, offset, count, chars);
			return new string(chars, lmbyhb.ykscjw(0), written);
		}

		/// <summary>
		/// Writes two characters per byte until count bytes are done or chars is full, and returns
		/// how many characters were written. The capacity checks can stop between the two
		/// characters of one byte.
		/// </summary>
		private static int EncodeChunk(byte[] data, int offset, int count, char[] chars)
		{
			int first = lmbyhb.ykscjw(0);
			int charIndex = lmbyhb.ykscjw(0);
			int capacity = chars.Length;
			int processed = lmbyhb.ykscjw(0);
			while (processed < count)
			{
				byte value = data[offset++];
				if (charIndex == capacity)
				{
					break;
				}
				chars[charIndex++] = lmbyha.ykscjw(502193)[value >> lmbyhb.ykscjw(8)];
				if (charIndex == capacity)
				{
					break;
				}
				chars[charIndex++] = lmbyha.ykscjw(502193)[value & lmbyhb.ykscjw(46)];
				processed += lmbyhb.ykscjw(1);
			}
			return charIndex - first;
		}
	}
}
