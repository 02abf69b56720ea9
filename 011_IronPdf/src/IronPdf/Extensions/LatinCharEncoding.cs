/*
 * A single-byte Encoding where each char becomes one byte and each byte one char. The count and
 * maximum-count overrides therefore return their input count, while byte counting over a char
 * range is delegated to PdfEncoders.RawEncoding.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// This class implements a single-byte Latin encoding.
	/// </summary>
	internal sealed partial class LatinCharEncoding : Encoding
	{
		static readonly byte[] UnicodeToLatin;
		static readonly char[] LatinToUnicode;

		//: Encoding
		public override int GetByteCount(char[] chars, int index, int count)
		{
			return PdfEncoders.RawEncoding.GetByteCount(chars, index, count);
		}

		//: Encoding
		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			return count;
		}

		//: Encoding
		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			throw new NotImplementedException("GetChars from LatinCharEncoding");
		}

		//: Encoding
		public override int GetMaxByteCount(int charCount)
		{
			return charCount;
		}

		//: Encoding
		public override int GetMaxCharCount(int byteCount)
		{
			return byteCount;
		}
	}
}
