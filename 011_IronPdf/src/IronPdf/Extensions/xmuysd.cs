/*
 * Packs each character into two bytes, the part above a shift first and then its low byte, and
 * rebuilds characters from pairs of bytes in the same order. Every length is the character count
 * multiplied by, or the byte count divided by, one fixed constant from xmuzqi.dmgoao.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class xmuysd : Encoding
	{
		public xmuysd()
		{
		}

		/// <summary>
		/// The result depends only on count; chars and index are not read.
		/// </summary>
		public override int GetByteCount(char[] chars, int index, int count)
		{
			return xmuzqi.dmgoao(3) * count;
		}

		public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
		{
			int remaining = charCount;
			while (remaining > xmuzqi.dmgoao(0))
			{
				char c = chars[charIndex];
				// The high-order part goes first, so GetChars must read the same byte as the high
				// part.
				bytes[byteIndex] = (byte)(c >> xmuzqi.dmgoao(5));
				byteIndex += xmuzqi.dmgoao(1);
				bytes[byteIndex] = (byte)c;
				byteIndex += xmuzqi.dmgoao(1);
				charIndex += xmuzqi.dmgoao(1);
				remaining -= xmuzqi.dmgoao(1);
			}
			return charCount * xmuzqi.dmgoao(3);
		}

		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			return count / xmuzqi.dmgoao(3);
		}

		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			int remaining = byteCount;
			while (remaining > xmuzqi.dmgoao(0))
			{
				// The first byte is shifted back up and the masked byte after it is added, which
				// reverses the order GetBytes writes.
				chars[charIndex] = (char)((bytes[byteIndex] << xmuzqi.dmgoao(5)) + (bytes[byteIndex + xmuzqi.dmgoao(1)] & xmuzqi.dmgoao(94)));
				byteIndex += xmuzqi.dmgoao(3);
				charIndex += xmuzqi.dmgoao(1);
				remaining -= xmuzqi.dmgoao(3);
			}
			return byteCount / xmuzqi.dmgoao(3);
		}

		public override int GetMaxByteCount(int charCount)
		{
			return charCount * xmuzqi.dmgoao(3);
		}

		public override int GetMaxCharCount(int byteCount)
		{
			return byteCount / xmuzqi.dmgoao(3);
		}
	}
}
