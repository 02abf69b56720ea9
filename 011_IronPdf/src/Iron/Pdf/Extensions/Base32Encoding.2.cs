/*
 * Converts byte arrays to text and back using a character alphabet loaded in the static
 * constructor, with the bits each character carries derived from the alphabet's length. Encode
 * packs input bits into an int buffer and emits one alphabet character per group of BitsPerChar
 * bits, with optional padding. Decode strips separators and pattern-matched characters, uppercases
 * the text, and reverses the packing through the CharIndex lookup. CharMask and BitsPerChar both
 * come from the alphabet length, so changing the alphabet changes the bit width used by both
 * directions.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
	internal static class Base32Encoding
	{
		private static readonly char[] Alphabet;

		private static readonly int CharMask;

		private static readonly int BitsPerChar;

		private static readonly Dictionary<char, int> CharIndex;

		private const string Separator = "-";

		/// <summary>
		/// Builds CharIndex to map each alphabet character back to its position, which Decode uses
		/// both to reject foreign characters and to recover their bit values.
		/// </summary>
		static Base32Encoding()
		{
			CharIndex = new Dictionary<char, int>();
			Alphabet = rsqcth.oykqsf(154910).ToCharArray();
			CharMask = Alphabet.Length - rsqcti.oykqsi(0);
			BitsPerChar = CountTrailingZeros(Alphabet.Length);
			for (int i = rsqcti.oykqsi(1); i < Alphabet.Length; i += rsqcti.oykqsi(0))
			{
				CharIndex[Alphabet[i]] = i;
			}
		}

		/// <summary>
		/// Counts trailing zero bits with a binary search: each step shifts left by a smaller
		/// amount and, if any bits survive, keeps the shifted value and lowers the count, so what
		/// remains locates the lowest set bit.
		/// </summary>
		private static int CountTrailingZeros(int value)
		{
			// Zero has no set bit, so a fixed count is returned before the search runs.
			if (value == 0)
			{
				return rsqcti.oykqsi(34);
			}
			int count = rsqcti.oykqsi(120);
			int shifted = value << (int)rsqcti.oykqsi(40);
			if (shifted != 0)
			{
				count -= rsqcti.oykqsi(40);
				value = shifted;
			}
			shifted = value << (int)rsqcti.oykqsi(19);
			if (shifted != 0)
			{
				count -= rsqcti.oykqsi(19);
				value = shifted;
			}
			shifted = value << (int)rsqcti.oykqsi(8);
			if (shifted != 0)
			{
				count -= rsqcti.oykqsi(8);
				value = shifted;
			}
			shifted = value << (int)rsqcti.oykqsi(5);
			if (shifted != 0)
			{
				count -= rsqcti.oykqsi(5);
				value = shifted;
			}
			return count - (int)((uint)(value << (int)rsqcti.oykqsi(0)) >> (int)rsqcti.oykqsi(120));
		}

		public static byte[] Decode(string text)
		{
			// Separators are removed before the regex pass and uppercasing, so grouped or
			// lower-case input decodes the same as the bare string.
			text = text.Trim().Replace(rsqcth.oykqsf(155077), "");
			text = Regex.Replace(text, rsqcth.oykqsf(155080), "");
			text = text.ToUpper();
			// Input that is empty after cleanup returns a newly sized array instead of reaching
			// the decode loop.
			if (text.Length == 0)
			{
				return new byte[rsqcti.oykqsi(1)];
			}
			int length = text.Length;
			// The output length is the total bit count divided by the per-byte bit count used
			// throughout, rounded down, so leftover bits that do not fill a byte are dropped.
			int byteCount = length * BitsPerChar / rsqcti.oykqsi(19);
			byte[] result = new byte[byteCount];
			int buffer = rsqcti.oykqsi(1);
			int outputIndex = rsqcti.oykqsi(1);
			int bitCount = rsqcti.oykqsi(1);
			char[] chars = text.ToCharArray();
			for (int i = rsqcti.oykqsi(1); i < chars.Length; i += rsqcti.oykqsi(0))
			{
				char c = chars[i];
				// Any character outside the alphabet, after cleanup, aborts decoding with
				// DecodingException naming that character.
				if (!CharIndex.ContainsKey(c))
				{
					throw new DecodingException(rsqcth.oykqsf(155094) + c);
				}
				buffer <<= (int)(BitsPerChar & rsqcti.oykqsi(120));
				buffer |= CharIndex[c] & CharMask;
				bitCount += BitsPerChar;
				// Once enough bits are buffered for a byte, the top group is written out; the byte
				// cast discards the older high bits still in the buffer.
				if (bitCount >= rsqcti.oykqsi(19))
				{
					result[outputIndex] = (byte)(buffer >> (bitCount - rsqcti.oykqsi(19) & rsqcti.oykqsi(120)));
					outputIndex += rsqcti.oykqsi(0);
					bitCount -= rsqcti.oykqsi(19);
				}
			}
			return result;
		}

		public static string Encode(byte[] data, bool pad = false)
		{
			if (data.Length == 0)
			{
				return "";
			}
			// Inputs at or above a fixed length are rejected before any work is done.
			if (data.Length >= rsqcti.oykqsi(1315))
			{
				throw new ArgumentOutOfRangeException(rsqcth.oykqsf(155036));
			}
			// Capacity is the input bit count divided by BitsPerChar, rounded up, so the builder
			// holds the whole result without growing.
			int capacity = (data.Length * rsqcti.oykqsi(19) + BitsPerChar - rsqcti.oykqsi(0)) / BitsPerChar;
			StringBuilder builder = new StringBuilder(capacity);
			int buffer = data[rsqcti.oykqsi(1)];
			int nextIndex = rsqcti.oykqsi(0);
			int bitsLeft = rsqcti.oykqsi(19);
			while (bitsLeft > rsqcti.oykqsi(1) || nextIndex < data.Length)
			{
				// When fewer bits remain than one character needs, the next byte is shifted in;
				// once input runs out, the remainder is shifted left with zero bits so the last
				// character is filled on the right.
				if (bitsLeft < BitsPerChar)
				{
					if (nextIndex < data.Length)
					{
						buffer <<= (int)rsqcti.oykqsi(19);
						buffer |= data[nextIndex] & rsqcti.oykqsi(37);
						nextIndex += rsqcti.oykqsi(0);
						bitsLeft += rsqcti.oykqsi(19);
					}
					else
					{
						int padBits = BitsPerChar - bitsLeft;
						buffer <<= (int)(padBits & rsqcti.oykqsi(120));
						bitsLeft += padBits;
					}
				}
				int charIndex = CharMask & (buffer >> (bitsLeft - BitsPerChar & rsqcti.oykqsi(120)));
				bitsLeft -= BitsPerChar;
				builder.Append(Alphabet[charIndex]);
			}
			if (pad)
			{
				// padCount is how far the length is from the next multiple of a fixed group size;
				// when already aligned it equals the group size, and the ternary substitutes a
				// different count.
				int padCount = rsqcti.oykqsi(19) - builder.Length % rsqcti.oykqsi(19);
				if (padCount > rsqcti.oykqsi(1))
				{
					builder.Append(new string((char)rsqcti.oykqsi(140), (padCount == rsqcti.oykqsi(19)) ? rsqcti.oykqsi(1) : padCount));
				}
			}
			return builder.ToString();
		}

		public class DecodingException : Exception
		{
			internal DecodingException(string message)
				: base(message)
			{
			}
		}
	}
}
