/*
 * Derives short check strings, or an integer, from a text using multiply-and-add hashes over its
 * characters in an unsigned 64-bit value that wraps on overflow. The methods differ in starting
 * value, multiplier, direction of travel, which seeds entry they mix in, and how the final hash is
 * rendered: Base32Encoding of its bytes, a formatted number, or a truncated int. Each string
 * result has a fixed suffix appended before a fixed-length prefix is taken.
 */
using System.Text;
using System;

namespace Iron.Pdf.Extensions
{
	internal static class LicenseKeyChecksums
	{
		public static string EncodedChecksum(string text, int[] seeds)
		{
			ulong hash = (ulong)rsqcti.oykqsj(0);
			for (int i = rsqcti.oykqsi(1); i < text.Length; i += rsqcti.oykqsi(0))
			{
				hash += text[i];
				hash *= (ulong)rsqcti.oykqsj(1);
			}
			// The hash is XORed with a seed before its bytes, in BitConverter's machine byte
			// order, are encoded.
			return (Base32Encoding.Encode(BitConverter.GetBytes(hash ^ (ulong)seeds[rsqcti.oykqsi(0)]), rsqcti.oykqsi(1) != 0) + rsqcth.oykqsf(152741)).Substring(rsqcti.oykqsi(1), rsqcti.oykqsi(7));
		}

		public static string ReversedEncodedChecksum(string text)
		{
			ulong hash = (ulong)rsqcti.oykqsj(2);
			for (int i = rsqcti.oykqsi(1); i < text.Length; i += rsqcti.oykqsi(0))
			{
				// Characters are read from the end toward the start, so reversing the text changes
				// the result.
				hash += text[text.Length - rsqcti.oykqsi(0) - i];
				hash *= (ulong)rsqcti.oykqsj(3);
			}
			return (Base32Encoding.Encode(BitConverter.GetBytes(hash), rsqcti.oykqsi(1) != 0) + rsqcth.oykqsf(152748)).Substring(rsqcti.oykqsi(1), rsqcti.oykqsi(7));
		}

		public static string FormattedChecksum(string text)
		{
			ulong hash = (ulong)rsqcti.oykqsj(4);
			for (int i = rsqcti.oykqsi(1); i < text.Length; i += rsqcti.oykqsi(0))
			{
				hash += text[i];
				hash *= (ulong)rsqcti.oykqsj(5);
			}
			return (hash.ToString(rsqcth.oykqsf(152752)) + rsqcth.oykqsf(152761)).Substring(rsqcti.oykqsi(1), rsqcti.oykqsi(33));
		}

		public static string SeededFormattedChecksum(string text, int[] seeds)
		{
			// A seed is added to the starting value, so different seed arrays give different
			// results for the same text.
			ulong hash = (ulong)rsqcti.oykqsj(6) + (ulong)seeds[rsqcti.oykqsi(4)];
			for (int i = rsqcti.oykqsi(1); i < text.Length; i += rsqcti.oykqsi(0))
			{
				hash += text[i];
				hash *= (ulong)rsqcti.oykqsj(7);
			}
			return (hash.ToString(rsqcth.oykqsf(153410)) + rsqcth.oykqsf(153420)).Substring(rsqcti.oykqsi(1), rsqcti.oykqsi(19));
		}

		public static string SaltedEncodedChecksum(string text, int[] seeds)
		{
			ulong hash = (ulong)rsqcti.oykqsj(8);
			for (int i = rsqcti.oykqsi(1); i < text.Length; i += rsqcti.oykqsi(0))
			{
				// The seed is added before every character, salting each step rather than only the
				// start.
				hash += (ulong)seeds[rsqcti.oykqsi(1)];
				hash += text[i];
				hash *= (ulong)rsqcti.oykqsj(9);
			}
			return (Base32Encoding.Encode(BitConverter.GetBytes(hash), rsqcti.oykqsi(1) != 0) + rsqcth.oykqsf(153424)).Substring(rsqcti.oykqsi(1), rsqcti.oykqsi(7));
		}

		public static string OffsetEncodedChecksum(string text, int[] seeds)
		{
			// The start combines two seeds; negative ints sign-extend when cast to ulong, and the
			// subtraction wraps rather than failing.
			ulong hash = (ulong)rsqcti.oykqsj(6) + (ulong)seeds[rsqcti.oykqsi(4)] - (ulong)seeds[rsqcti.oykqsi(1)];
			for (int i = rsqcti.oykqsi(1); i < text.Length; i += rsqcti.oykqsi(0))
			{
				hash += text[i];
				hash *= (ulong)rsqcti.oykqsj(10);
			}
			return (Base32Encoding.Encode(BitConverter.GetBytes(hash), rsqcti.oykqsi(1) != 0) + rsqcth.oykqsf(153447)).Substring(rsqcti.oykqsi(1), rsqcti.oykqsi(7));
		}

		public static int SkippingChecksum(string text, int[] seeds)
		{
			ulong hash = (ulong)rsqcti.oykqsj(11);
			for (int i = rsqcti.oykqsi(1); i < text.Length; i += rsqcti.oykqsi(0))
			{
				// When the position modulo a seed hits a fixed residue, the index advances by one
				// so that character is skipped; a zero seed makes the modulo throw
				// DivideByZeroException.
				i += ((i % seeds[rsqcti.oykqsi(0)] == rsqcti.oykqsi(1)) ? 1 : 0);
				hash += text[text.Length - rsqcti.oykqsi(0) - i];
				hash *= (ulong)rsqcti.oykqsj(12);
			}
			// Only the low 32 bits survive the cast, and Math.Abs throws OverflowException if they
			// equal int.MinValue.
			return Math.Abs((int)hash);
		}
	}
}
