/*
 * A decoder that turns each byte into the char with the same code, 0 to 255. Counts are one to
 * one, so the char count equals the byte count.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal class ofowuk : Decoder
	{
		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			return count;
		}

		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			int i = byteIndex;
			int num = charIndex;
			while (i < byteIndex + byteCount)
			{
				chars[num++] = (char)bytes[i++];
			}
			return byteCount;
		}

		public override void Convert(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex, int charCount, bool flush, out int bytesUsed, out int charsUsed, out bool completed)
		{
			// Copies only as many bytes as there is room for. For example, 10 bytes with 4 chars
			// of room copies 4, sets bytesUsed = charsUsed = 4, and reports completed as false.
			charCount = Math.Min(charCount, byteCount);
			charsUsed = charCount;
			bytesUsed = charsUsed;
			completed = (charsUsed == byteCount);
			int num = charIndex;
			int num2 = byteIndex + charCount;
			while (byteIndex < num2)
			{
				chars[num++] = (char)bytes[byteIndex++];
			}
		}
	}
}
