/*
 * Derives short code strings and one integer from text. Each uses a multiply-add hash over the
 * string's UTF-16 characters, with its own start value and multiplier and, in most variants,
 * entries from a seeds array mixed in. The ulong accumulators wrap on overflow under the default
 * unchecked context. Most results encode the hash's eight bytes with wjqhdw.jwkkfr, append a
 * filler and take a fixed-length prefix. Two format the hash as a number instead. The same input
 * and seeds always give the same output.
 */
using System;

namespace Iron.Pdf.Extensions {
	internal static class wjqhdz
	{
		public static string edpysv(string input, int[] seeds)
		{
			ulong hash = (ulong)wjqhfw.bodsvp(0);
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				hash += input[i];
				hash *= (ulong)wjqhfw.bodsvp(1);
			}
			// Seeds enter only after the loop, XORed into the finished hash; the filler gives
			// Substring extra characters to draw on when the encoding is short.
			return (wjqhdw.jwkkfr(BitConverter.GetBytes(hash ^ (ulong)seeds[wjqhfw.bodsvo(0)]), wjqhfw.bodsvo(1) != 0) + wjqhfv.bodsvl(138018)).Substring(wjqhfw.bodsvo(1), wjqhfw.bodsvo(8));
		}

		public static string edpysw(string input)
		{
			ulong hash = (ulong)wjqhfw.bodsvp(2);
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				// Reads the input from its last character to its first, so a string and its
				// reverse hash differently.
				hash += input[input.Length - wjqhfw.bodsvo(0) - i];
				hash *= (ulong)wjqhfw.bodsvp(3);
			}
			return (wjqhdw.jwkkfr(BitConverter.GetBytes(hash), wjqhfw.bodsvo(1) != 0) + wjqhfv.bodsvl(136355)).Substring(wjqhfw.bodsvo(1), wjqhfw.bodsvo(8));
		}

		public static string edpysx(string input)
		{
			ulong hash = (ulong)wjqhfw.bodsvp(4);
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				hash += input[i];
				hash *= (ulong)wjqhfw.bodsvp(5);
			}
			// Formats the hash with a numeric format string instead of the symbol encoder; the
			// filler and Substring then fix the length.
			return (hash.ToString(wjqhfv.bodsvl(136399)) + wjqhfv.bodsvl(136417)).Substring(wjqhfw.bodsvo(1), wjqhfw.bodsvo(52));
		}

		public static string edpysy(string input, int[] seeds)
		{
			// A seed is added to the start value, so changing the seed shifts every result while
			// the loop matches the forward variant.
			ulong hash = (ulong)wjqhfw.bodsvp(6) + (ulong)seeds[wjqhfw.bodsvo(5)];
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				hash += input[i];
				hash *= (ulong)wjqhfw.bodsvp(7);
			}
			return (hash.ToString(wjqhfv.bodsvl(136426)) + wjqhfv.bodsvl(136199)).Substring(wjqhfw.bodsvo(1), wjqhfw.bodsvo(20));
		}

		public static string edpysz(string input, int[] seeds)
		{
			ulong hash = (ulong)wjqhfw.bodsvp(8);
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				// A seed is added before each character, so it is mixed in once per character
				// instead of once overall.
				hash += (ulong)seeds[wjqhfw.bodsvo(1)];
				hash += input[i];
				hash *= (ulong)wjqhfw.bodsvp(9);
			}
			return (wjqhdw.jwkkfr(BitConverter.GetBytes(hash), wjqhfw.bodsvo(1) != 0) + wjqhfv.bodsvl(136206)).Substring(wjqhfw.bodsvo(1), wjqhfw.bodsvo(8));
		}

		public static string edpyta(string input, int[] seeds)
		{
			// The start value combines two seeds, one added and one subtracted.
			ulong hash = (ulong)wjqhfw.bodsvp(6) + (ulong)seeds[wjqhfw.bodsvo(5)] - (ulong)seeds[wjqhfw.bodsvo(1)];
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				hash += input[i];
				hash *= (ulong)wjqhfw.bodsvp(10);
			}
			return (wjqhdw.jwkkfr(BitConverter.GetBytes(hash), wjqhfw.bodsvo(1) != 0) + wjqhfv.bodsvl(136227)).Substring(wjqhfw.bodsvo(1), wjqhfw.bodsvo(8));
		}

		public static int edpytb(string input, int[] seeds)
		{
			ulong hash = (ulong)wjqhfw.bodsvp(11);
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				// When the index meets the seed-based condition it advances one extra step,
				// skipping a character; the read then counts from the end of the string.
				i += ((i % seeds[wjqhfw.bodsvo(0)] == wjqhfw.bodsvo(1)) ? 1 : 0);
				hash += input[input.Length - wjqhfw.bodsvo(0) - i];
				hash *= (ulong)wjqhfw.bodsvp(12);
			}
			// Keeps only the low 32 bits of the hash as an int before taking the absolute value.
			return Math.Abs((int)hash);
		}
	}
}
