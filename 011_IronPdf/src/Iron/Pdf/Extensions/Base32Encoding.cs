/*
 * Converts between byte arrays and a base-32 style text form built on an alphabet that the static
 * constructor reads once. The constructor derives a character mask and the bits per character from
 * the alphabet length, and it builds a reverse lookup from character to index. Encode and Decode
 * both rely on these fields, and the runtime runs the static constructor before either method.
 * Encode packs the input bits into an integer buffer and writes one alphabet character for each
 * bitsPerChar bits. Decode reverses this through the reverse lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
	internal static class Base32Encoding
	{
		public class Base32FormatException : Exception
		{
			internal Base32FormatException(string message)
				: base(message)
			{
			}
		}

		/// <summary>
		/// A character's position in this array is the value it encodes, so reordering the alphabet
		/// changes every encoding.
		/// </summary>
		private static readonly char[] alphabet;

		private static readonly int mask;

		private static readonly int bitsPerChar;

		/// <summary>
		/// Maps each alphabet character back to its position. If the alphabet repeats a character,
		/// the later index wins because the indexer overwrites.
		/// </summary>
		private static readonly Dictionary<char, int> charIndex;

		private const string separator = "-";

		static Base32Encoding()
		{
			charIndex = new Dictionary<char, int>();
			alphabet = easill.ncmkjm(149483).ToCharArray();
			mask = alphabet.Length - easilm.ncmkjp(0);
			// The trailing-zero count of the alphabet length equals log2 of that length when the
			// length is a power of two.
			bitsPerChar = NumberOfTrailingZeros(alphabet.Length);
			for (int i = easilm.ncmkjp(1); i < alphabet.Length; i += easilm.ncmkjp(0))
			{
				charIndex[alphabet[i]] = i;
			}
		}

		/// <summary>
		/// Narrows the count by shifting left in shrinking steps. Each shift that leaves a nonzero
		/// value is kept, and its size is subtracted from a running total. The final expression
		/// reads one remaining bit. A zero input takes its own early branch.
		/// </summary>
		private static int NumberOfTrailingZeros(int number)
		{
			if (number == 0)
			{
				return easilm.ncmkjp(56);
			}
			int num = easilm.ncmkjp(126);
			int num2 = number << easilm.ncmkjp(65);
			if (num2 != 0)
			{
				num -= easilm.ncmkjp(65);
				number = num2;
			}
			num2 = number << easilm.ncmkjp(69);
			if (num2 != 0)
			{
				num -= easilm.ncmkjp(69);
				number = num2;
			}
			num2 = number << easilm.ncmkjp(46);
			if (num2 != 0)
			{
				num -= easilm.ncmkjp(46);
				number = num2;
			}
			num2 = number << easilm.ncmkjp(4);
			if (num2 != 0)
			{
				num -= easilm.ncmkjp(4);
				number = num2;
			}
			return num - (int)((uint)(number << easilm.ncmkjp(0)) >> easilm.ncmkjp(126));
		}

		public static byte[] Decode(string base32)
		{
			// Normalises the input before decoding by trimming it, removing one literal string and
			// every match of a pattern, and then uppercasing it. Lowercase input therefore still
			// matches the alphabet.
			base32 = base32.Trim().Replace(easill.ncmkjm(149447), "");
			base32 = Regex.Replace(base32, easill.ncmkjm(149445), "");
			base32 = base32.ToUpper();
			if (base32.Length == 0)
			{
				return new byte[easilm.ncmkjp(1)];
			}
			int length = base32.Length;
			// The output length is the total input bits divided by the same constant used as the
			// flush threshold below, rounded down. Trailing bits that do not fill a whole output
			// slot are dropped.
			int num = length * bitsPerChar / easilm.ncmkjp(69);
			byte[] array = new byte[num];
			int num2 = easilm.ncmkjp(1);
			int num3 = easilm.ncmkjp(1);
			int num4 = easilm.ncmkjp(1);
			char[] array2 = base32.ToCharArray();
			for (int i = easilm.ncmkjp(1); i < array2.Length; i += easilm.ncmkjp(0))
			{
				char key = array2[i];
				// Any character outside the alphabet aborts the call with Base32FormatException
				// naming that character, and no partial result is returned.
				if (!charIndex.ContainsKey(key))
				{
					throw new Base32FormatException(easill.ncmkjm(149471) + key);
				}
				// Shifts bitsPerChar new bits into the accumulator. When the bit count reaches the
				// threshold, the top bits are written at index num3 and the count is reduced,
				// leaving the remainder for the next character.
				num2 <<= (bitsPerChar & easilm.ncmkjp(126));
				num2 |= (charIndex[key] & mask);
				num4 += bitsPerChar;
				if (num4 >= easilm.ncmkjp(69))
				{
					int num5 = num3;
					int num6 = num5 + easilm.ncmkjp(0);
					array[num5] = (byte)(num2 >> ((num4 - easilm.ncmkjp(69)) & easilm.ncmkjp(126)));
					num4 -= easilm.ncmkjp(69);
					num3 = num6;
				}
			}
			return array;
		}

		public static string Encode(byte[] inputByte, bool padOutput = false)
		{
			if (inputByte.Length == 0)
			{
				return "";
			}
			// Oversized input is rejected before any buffer is allocated.
			if (inputByte.Length >= easilm.ncmkjp(1322))
			{
				throw new ArgumentOutOfRangeException(easill.ncmkjm(149411));
			}
			int capacity = (inputByte.Length * easilm.ncmkjp(69) + bitsPerChar - easilm.ncmkjp(0)) / bitsPerChar;
			StringBuilder stringBuilder = new StringBuilder(capacity);
			int num = inputByte[easilm.ncmkjp(1)];
			int num2 = easilm.ncmkjp(0);
			int num3 = easilm.ncmkjp(69);
			// Keeps going while bits remain in the buffer or input bytes remain. It refills the
			// buffer from the next byte whenever fewer than bitsPerChar bits are left. Once the
			// input is exhausted, it shifts left so the last partial group is filled with zero
			// bits.
			while (num3 > easilm.ncmkjp(1) || num2 < inputByte.Length)
			{
				if (num3 < bitsPerChar)
				{
					if (num2 < inputByte.Length)
					{
						num <<= easilm.ncmkjp(69);
						int num4 = num;
						byte[] array = inputByte;
						int num5 = num2;
						num2 = num5 + easilm.ncmkjp(0);
						num = num4 | (array[num5] & easilm.ncmkjp(319));
						num3 += easilm.ncmkjp(69);
					}
					else
					{
						num <<= bitsPerChar - num3 & easilm.ncmkjp(126);
						num3 = bitsPerChar;
					}
				}
				int num6 = (mask & (num >> (num3 - bitsPerChar & easilm.ncmkjp(126))));
				num3 -= bitsPerChar;
				stringBuilder.Append(alphabet[num6]);
			}
			// Padding appends a fixed fill character toward the next multiple of the block
			// constant. The case where the gap equals a whole block gets its own count.
			if (padOutput)
			{
				int num7 = easilm.ncmkjp(69) - stringBuilder.Length % easilm.ncmkjp(69);
				if (num7 > easilm.ncmkjp(1))
				{
					stringBuilder.Append(new string((char)easilm.ncmkjp(136), (num7 == easilm.ncmkjp(69)) ? easilm.ncmkjp(1) : num7));
				}
			}
			return stringBuilder.ToString();
		}
	}
}
