/*
 * Converts text to bytes and bytes to text by packing bits against an alphabet read from the
 * string table when the type is first used. charMap maps each symbol back to its position. mask
 * and shift come from the alphabet length, and both directions depend on them. Decoding cleans and
 * uppercases its input before looking up each symbol. Encoding splits the bytes into shift-sized
 * groups and can pad the result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions {
	internal static class wjqhdw
	{
		/// <summary>
		/// Symbol table filled by the static constructor; a symbol's position in it is its numeric
		/// value.
		/// </summary>
		private static readonly char[] alphabet;

		private static readonly int mask;

		private static readonly int shift;

		/// <summary>
		/// Reverse lookup from symbol to position, filled once during type initialization; decoding
		/// rejects any character that is not a key here.
		/// </summary>
		private static readonly Dictionary<char, int> charMap;

		private const string Separator = "-";

		static wjqhdw()
		{
			charMap = new Dictionary<char, int>();
			alphabet = wjqhfv.bodsvl(139943).ToCharArray();
			mask = alphabet.Length - wjqhfw.bodsvo(0);
			// The trailing zero bits of the alphabet length equal the bits per symbol when that
			// length is a power of two; mask then selects one symbol's worth of low bits.
			shift = NumberOfTrailingZeros(alphabet.Length);
			for (int i = wjqhfw.bodsvo(1); i < alphabet.Length; i += wjqhfw.bodsvo(0))
			{
				charMap[alphabet[i]] = i;
			}
		}

		/// <summary>
		/// Counts trailing zeros by binary search: each step shifts left by a smaller amount and
		/// keeps the shifted value only when it is still nonzero, subtracting that amount from the
		/// running count; zero input returns its own fixed result.
		/// </summary>
		private static int NumberOfTrailingZeros(int value)
		{
			if (value == 0)
			{
				return wjqhfw.bodsvo(53);
			}
			int count = wjqhfw.bodsvo(149);
			int shifted = value << wjqhfw.bodsvo(59);
			if (shifted != 0)
			{
				count -= wjqhfw.bodsvo(59);
				value = shifted;
			}
			shifted = value << wjqhfw.bodsvo(20);
			if (shifted != 0)
			{
				count -= wjqhfw.bodsvo(20);
				value = shifted;
			}
			shifted = value << wjqhfw.bodsvo(19);
			if (shifted != 0)
			{
				count -= wjqhfw.bodsvo(19);
				value = shifted;
			}
			shifted = value << wjqhfw.bodsvo(4);
			if (shifted != 0)
			{
				count -= wjqhfw.bodsvo(4);
				value = shifted;
			}
			return count - (int)(((uint)(value << wjqhfw.bodsvo(0))) >> wjqhfw.bodsvo(149));
		}

		public static byte[] jwkkfq(string encoded)
		{
			// Trimming and both removals run before uppercasing, so the charMap lookup below only
			// ever sees the uppercased, cleaned symbols.
			encoded = encoded.Trim().Replace(wjqhfv.bodsvl(140018), "");
			encoded = Regex.Replace(encoded, wjqhfv.bodsvl(140008), "");
			encoded = encoded.ToUpper();
			if (encoded.Length == 0)
			{
				return new byte[wjqhfw.bodsvo(1)];
			}
			int length = encoded.Length;
			// Output size is fixed up front from the total bit count; bits left after the last
			// full byte are dropped rather than emitted.
			int outputLength = length * shift / wjqhfw.bodsvo(20);
			byte[] result = new byte[outputLength];
			int buffer = wjqhfw.bodsvo(1);
			int next = wjqhfw.bodsvo(1);
			int bitsLeft = wjqhfw.bodsvo(1);
			char[] chars = encoded.ToCharArray();
			int index = wjqhfw.bodsvo(1);
			while (index < chars.Length)
			{
				char c = chars[index];
				if (!charMap.ContainsKey(c))
				{
					throw new usyqen(wjqhfv.bodsvl(139798) + c.ToString());
				}
				// Each symbol pushes shift bits into the low end of buffer; once enough bits build
				// up, one byte is taken from just above the leftover bits. Bits pushed past the
				// top of the int are lost, but only bits just above the leftovers are ever read.
				buffer <<= (shift & wjqhfw.bodsvo(149));
				buffer |= (charMap[c] & mask);
				bitsLeft += shift;
				if (bitsLeft >= wjqhfw.bodsvo(20))
				{
					result[next] = (byte)(buffer >> (bitsLeft - wjqhfw.bodsvo(20) & wjqhfw.bodsvo(149)));
					next += wjqhfw.bodsvo(0);
					bitsLeft -= wjqhfw.bodsvo(20);
				}
				index += wjqhfw.bodsvo(0);
			}
			return result;
		}

		public static string jwkkfr(byte[] data, bool pad = false)
		{
			if (data.Length == 0)
			{
				return "";
			}
			// Inputs at or above a size limit are rejected before any encoding starts.
			if (data.Length >= wjqhfw.bodsvo(1316))
			{
				throw new ArgumentOutOfRangeException(wjqhfv.bodsvl(139778));
			}
			// Rounds the bit count up to whole symbols so the builder does not have to grow for
			// unpadded output.
			int capacity = (data.Length * wjqhfw.bodsvo(20) + shift - wjqhfw.bodsvo(0)) / shift;
			StringBuilder stringBuilder = new StringBuilder(capacity);
			int buffer = data[wjqhfw.bodsvo(1)];
			int next = wjqhfw.bodsvo(0);
			int bitsLeft;
			int charIndex;
			// The increment clause does the emitting: after the body has refilled buffer, it reads
			// the symbol just above the remaining bits, consumes shift bits and appends that
			// symbol.
			for (bitsLeft = wjqhfw.bodsvo(20); bitsLeft > wjqhfw.bodsvo(1) || next < data.Length; charIndex = mask & (buffer >> (bitsLeft - shift & wjqhfw.bodsvo(149))), bitsLeft -= shift, stringBuilder.Append(alphabet[charIndex]))
			{
				if (bitsLeft < shift)
				{
					if (next < data.Length)
					{
						buffer <<= wjqhfw.bodsvo(20);
						buffer |= (data[next] & wjqhfw.bodsvo(57));
						next += wjqhfw.bodsvo(0);
						bitsLeft += wjqhfw.bodsvo(20);
					}
					else
					{
						// Once the input is exhausted, the last partial symbol is completed by
						// shifting in zero bits, so the final character holds the trailing data
						// bits in its high end.
						int missing = shift - bitsLeft;
						buffer <<= (missing & wjqhfw.bodsvo(149));
						bitsLeft += missing;
					}
				}
			}
			if (pad)
			{
				// Rounds the output length up to a multiple of a group size; when the length is
				// already a multiple, the count equals a full group and the ternary substitutes a
				// different count.
				int padCount = wjqhfw.bodsvo(20) - stringBuilder.Length % wjqhfw.bodsvo(20);
				if (padCount > wjqhfw.bodsvo(1))
				{
					stringBuilder.Append(new string((char)wjqhfw.bodsvo(160), (padCount == wjqhfw.bodsvo(20)) ? wjqhfw.bodsvo(1) : padCount));
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Thrown by the decoder for a character outside the alphabet, with that character in the
		/// message.
		/// </summary>
		public class usyqen : Exception
		{
			internal usyqen(string message) : base(message)
			{
			}
		}
	}
}
