/*
 * Implements an Encoding that writes each char as two bytes, high part first, and rebuilds chars
 * from byte pairs. Every size method scales counts by ctcrst.rxbajm(5) without reading the data.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class ctcric : Encoding
	{
		public ctcric()
		{
		}

		public override int GetByteCount(char[] chars, int index, int count)
		{
			// The result comes from count alone; chars and index are never read.
			return ctcrst.rxbajm(5) * count;
		}

		public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
		{
			int remaining = charCount;
			while (remaining > ctcrst.rxbajm(0))
			{
				char c = chars[charIndex];
				// The char shifted right by ctcrst.rxbajm(7) goes first and its low byte second,
				// so byte order does not depend on the platform.
				bytes[byteIndex] = (byte)(c >> ctcrst.rxbajm(7));
				byteIndex += ctcrst.rxbajm(1);
				bytes[byteIndex] = (byte)c;
				byteIndex += ctcrst.rxbajm(1);
				charIndex += ctcrst.rxbajm(1);
				remaining -= ctcrst.rxbajm(1);
			}
			return charCount * ctcrst.rxbajm(5);
		}

		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			return count / ctcrst.rxbajm(5);
		}

		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			int remaining = byteCount;
			while (remaining > ctcrst.rxbajm(0))
			{
				// The leading byte is shifted back left and the following byte is masked with
				// ctcrst.rxbajm(93), while ctcrst.rxbajm(5) bytes are consumed per char.
				chars[charIndex] = (char)((bytes[byteIndex] << ctcrst.rxbajm(7)) + (bytes[byteIndex + ctcrst.rxbajm(1)] & ctcrst.rxbajm(93)));
				charIndex += ctcrst.rxbajm(1);
				byteIndex += ctcrst.rxbajm(5);
				remaining -= ctcrst.rxbajm(5);
			}
			return byteCount / ctcrst.rxbajm(5);
		}

		public override int GetMaxByteCount(int charCount)
		{
			return charCount * ctcrst.rxbajm(5);
		}

		public override int GetMaxCharCount(int byteCount)
		{
			return byteCount / ctcrst.rxbajm(5);
		}
	}
}
