/*
 * Reduces strings to short fingerprints by multiplicative hashing over a 64-bit accumulator, and
 * most variants mix in entries of an int key array. Each method seeds the accumulator from a
 * constant, then for each character adds it and multiplies, letting ulong arithmetic wrap
 * silently. The result is rendered either as base-32 text through Base32Encoding.Encode or as a
 * number string. A fixed suffix is appended and the text is cut to a fixed length. Hash and
 * SkippingHash read the input from the last character to the first.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
	internal static class HashCodes
	{
		public static string KeyedHash(string input, int[] shiftKey)
		{
			ulong num = (ulong)easilm.ncmkjq(0);
			for (int i = easilm.ncmkjp(1); i < input.Length; i += easilm.ncmkjp(0))
			{
				num = (ulong)((long)num + (long)input[i]);
				num *= (ulong)easilm.ncmkjq(1);
			}
			// Here the key entry is XORed into the finished accumulator rather than into the seed.
			return (Base32Encoding.Encode(BitConverter.GetBytes(num ^ (ulong)shiftKey[easilm.ncmkjp(0)]), padOutput: easilm.ncmkjp(1) != 0) + easill.ncmkjm(152164)).Substring(easilm.ncmkjp(1), easilm.ncmkjp(9));
		}

		public static string Hash(string input)
		{
			ulong num = (ulong)easilm.ncmkjq(2);
			for (int i = easilm.ncmkjp(1); i < input.Length; i += easilm.ncmkjp(0))
			{
				// Walks the input back to front, so reversed strings generally hash differently.
				num = (ulong)((long)num + (long)input[input.Length - easilm.ncmkjp(0) - i]);
				num *= (ulong)easilm.ncmkjq(3);
			}
			return (Base32Encoding.Encode(BitConverter.GetBytes(num), padOutput: easilm.ncmkjp(1) != 0) + easill.ncmkjm(152189)).Substring(easilm.ncmkjp(1), easilm.ncmkjp(9));
		}

		public static string NumericHash(string input)
		{
			ulong num = (ulong)easilm.ncmkjq(4);
			for (int i = easilm.ncmkjp(1); i < input.Length; i += easilm.ncmkjp(0))
			{
				num = (ulong)((long)num + (long)input[i]);
				num *= (ulong)easilm.ncmkjq(5);
			}
			return (num.ToString(easill.ncmkjm(152137)) + easill.ncmkjm(152130)).Substring(easilm.ncmkjp(1), easilm.ncmkjp(37));
		}

		public static string KeyedNumericHash(string input, int[] shiftKey)
		{
			// The key entry is folded into the seed, so every later step depends on it.
			ulong num = (ulong)((long)easilm.ncmkjq(6) + shiftKey[easilm.ncmkjp(5)]);
			for (int i = easilm.ncmkjp(1); i < input.Length; i += easilm.ncmkjp(0))
			{
				num = (ulong)((long)num + (long)input[i]);
				num *= (ulong)easilm.ncmkjq(7);
			}
			return (num.ToString(easill.ncmkjm(152070)) + easill.ncmkjm(152040)).Substring(easilm.ncmkjp(1), easilm.ncmkjp(69));
		}

		public static string SaltedHash(string input, int[] shiftKey)
		{
			ulong num = (ulong)easilm.ncmkjq(8);
			for (int i = easilm.ncmkjp(1); i < input.Length; i += easilm.ncmkjp(0))
			{
				// The same key entry is added before every character, so its effect grows with the
				// input length.
				num = (ulong)((long)num + shiftKey[easilm.ncmkjp(1)]);
				num = (ulong)((long)num + (long)input[i]);
				num *= (ulong)easilm.ncmkjq(9);
			}
			return (Base32Encoding.Encode(BitConverter.GetBytes(num), padOutput: easilm.ncmkjp(1) != 0) + easill.ncmkjm(152011)).Substring(easilm.ncmkjp(1), easilm.ncmkjp(9));
		}

		public static string OffsetHash(string input, int[] shiftKey)
		{
			// The seed adds one key entry and subtracts another in unsigned arithmetic. A result
			// below zero wraps around rather than throwing.
			ulong num = (ulong)easilm.ncmkjq(6) + (ulong)shiftKey[easilm.ncmkjp(5)] - (ulong)shiftKey[easilm.ncmkjp(1)];
			for (int i = easilm.ncmkjp(1); i < input.Length; i += easilm.ncmkjp(0))
			{
				num = (ulong)((long)num + (long)input[i]);
				num *= (ulong)easilm.ncmkjq(10);
			}
			return (Base32Encoding.Encode(BitConverter.GetBytes(num), padOutput: easilm.ncmkjp(1) != 0) + easill.ncmkjm(151970)).Substring(easilm.ncmkjp(1), easilm.ncmkjp(9));
		}

		public static int SkippingHash(string input, int[] skipChars)
		{
			ulong num = (ulong)easilm.ncmkjq(11);
			for (int i = easilm.ncmkjp(1); i < input.Length; i += easilm.ncmkjp(0))
			{
				// When the index modulo skipChars' entry hits the tested remainder, the index is
				// advanced one extra step, skipping a character. A zero entry throws
				// DivideByZeroException.
				i += ((i % skipChars[easilm.ncmkjp(0)] == easilm.ncmkjp(1)) ? 1 : 0);
				num = (ulong)((long)num + (long)input[input.Length - easilm.ncmkjp(0) - i]);
				num *= (ulong)easilm.ncmkjq(12);
			}
			// The accumulator is truncated to int before Math.Abs. If the truncated value is
			// int.MinValue, Math.Abs throws OverflowException.
			return Math.Abs((int)num);
		}
	}
}
