/*
 * Provides Base32 conversion of byte arrays, conversion of integers to and from strings over an
 * arbitrary digit alphabet, and a Random subclass that draws its bits from a seyqmm generator.
 * Base32 packs bits least-significant first, and Decode reads them back in that same order.
 * BaseConverter treats the alphabet length as the radix and the alphabet's order as digit values.
 * CryptoRandom reuses one 4-byte field buffer for every call.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class Base32Encoding : seyqil
	{
		/// <summary>
		/// Accepts both upper and lower case letters plus digits 2 to 7, so an empty string is
		/// valid.
		/// </summary>
		public static bool IsValid(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(nameof(text));
			}
			for (int index = 0; index < text.Length; index++)
			{
				if (!IsBase32Char(text[index]))
				{
					return false;
				}
			}
			return true;
		}

		public string Encode(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}
			StringBuilder result = new StringBuilder();
			// bitPosition counts bits of the current byte already consumed plus 5; above 8 the
			// next 5-bit group spans two bytes.
			int bitPosition = 5;
			int index = 0;
			byte value;
			while (index < data.Length)
			{
				// Example: after the low 5 bits of byte 0, bitPosition is 10, so the top 3 bits of
				// byte 0 join the low 2 bits of byte 1.
				if (bitPosition > 8)
				{
					value = (byte)(data[index++] >> (bitPosition - 5));
					if (index != data.Length)
					{
						value = (byte)(((byte)(data[index] << (16 - bitPosition)) >> 3) | value);
					}
					bitPosition -= 3;
				}
				else if (bitPosition == 8)
				{
					value = (byte)(data[index++] >> 3);
					bitPosition -= 3;
				}
				else
				{
					// Shifting left then right through byte casts keeps just the 5 bits starting
					// at the consumed offset.
					value = (byte)((byte)(data[index] << (8 - bitPosition)) >> 3);
					bitPosition += 5;
				}
				result.Append(ToChar(value));
			}
			return result.ToString();
		}

		public byte[] Decode(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(nameof(text));
			}
			// Each character carries 5 bits, so 8 characters give 5 bytes and leftover bits are
			// dropped.
			byte[] result = new byte[text.Length * 5 / 8];
			if (text.Length < 3)
			{
				if (text.Length == 2)
				{
					result[0] = (byte)(jsylwr(text[0]) | jsylwr(text[1]) << 5);
				}
				else if (text.Length == 1)
				{
					result[0] = (byte)jsylwr(text[0]);
				}
				return result;
			}
			// Characters fill the buffer least significant first, mirroring Encode's bit order.
			int buffer = jsylwr(text[0]) | jsylwr(text[1]) << 5;
			int bitsInBuffer = 10;
			int charIndex = 2;
			for (int index = 0; index < result.Length; index++)
			{
				result[index] = (byte)buffer;
				buffer >>= 8;
				bitsInBuffer -= 8;
				// Refill to at least 8 bits before the next byte while characters remain.
				while (bitsInBuffer < 8 && charIndex < text.Length)
				{
					buffer |= jsylwr(text[charIndex++]) << bitsInBuffer;
					bitsInBuffer += 5;
				}
			}
			return result;
		}

		public bool IsValidChar(char character)
		{
			return IsBase32Char(character);
		}

		/// <summary>
		/// Maps 0 to 25 onto 'A' to 'Z' and 26 to 31 onto '2' to '7'.
		/// </summary>
		private static char ToChar(byte value)
		{
			if (value < 26)
			{
				return (char)(value + 'A');
			}
			if (value < 32)
			{
				return (char)(value + 24);
			}
			throw new ArgumentException("Value is out of range.");
		}

		private static bool IsBase32Char(char character)
		{
			if (character >= 'A' && character <= 'Z')
			{
				return true;
			}
			if (character >= 'a' && character <= 'z')
			{
				return true;
			}
			if (character >= '2' && character <= '7')
			{
				return true;
			}
			return false;
		}

		public Base32Encoding()
		{
		}
	}

	internal static class BaseConverter
	{
		public static string Encode(int value, string alphabet)
		{
			return Encode((ulong)value, alphabet);
		}

		public static string Encode(ulong value, string alphabet)
		{
			// The alphabet length is the radix and each character's index is its digit value.
			ulong radix = (ulong)alphabet.Length;
			StringBuilder result = new StringBuilder();
			// The do-while loop makes zero encode as the alphabet's first character. Example: 10
			// with "01" gives "1010".
			do
			{
				ulong digit = value % radix;
				result.Insert(0, alphabet[(int)digit].ToString());
				value = (value - digit) / radix;
			}
			while (value > 0);
			return result.ToString();
		}

		public static bool TryDecode(string text, string alphabet, out int value)
		{
			value = 0;
			ulong result;
			if (!TryDecode(text, alphabet, out result))
			{
				return false;
			}
			value = (int)result;
			return true;
		}

		/// <summary>
		/// Builds the value by multiply-then-add per character; an empty string yields true with 0.
		/// </summary>
		public static bool TryDecode(string text, string alphabet, out ulong value)
		{
			ulong radix = (ulong)alphabet.Length;
			value = 0;
			for (int index = 0; index < text.Length; index++)
			{
				int digit = alphabet.IndexOf(text[index]);
				if (digit < 0)
				{
					return false;
				}
				try
				{
					// Checked arithmetic turns ulong overflow into a false return rather than a
					// wrapped value.
					value = checked(value * radix);
					value = checked(value + (uint)digit);
				}
				catch (OverflowException)
				{
					return false;
				}
			}
			return true;
		}
	}

	internal sealed class CryptoRandom : Random
	{
		private seyqmm generator = new seyqmm();

		private byte[] buffer = new byte[4];

		public CryptoRandom()
		{
		}

		public override int Next()
		{
			this.generator.NextBytes(this.buffer);
			// Masking the sign bit keeps the result between 0 and int.MaxValue inclusive.
			return BitConverter.ToInt32(this.buffer, 0) & int.MaxValue;
		}

		public override int Next(int maxValue)
		{
			if (maxValue < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(maxValue));
			}
			return this.Next(0, maxValue);
		}

		public override int Next(int minValue, int maxValue)
		{
			if (minValue > maxValue)
			{
				throw new ArgumentOutOfRangeException(nameof(minValue));
			}
			if (minValue == maxValue)
			{
				return minValue;
			}
			// The range is computed in long, so spans wider than int.MaxValue do not overflow.
			long range = (long)maxValue - minValue;
			while (true)
			{
				this.generator.NextBytes(this.buffer);
				uint sample = BitConverter.ToUInt32(this.buffer, 0);
				// Rejection sampling: samples at or above the largest multiple of the range below
				// 2^32 are redrawn to avoid modulo bias. Example: range 3 leaves remainder 1, so
				// only 4294967295 is redrawn.
				long limit = 1L + uint.MaxValue;
				long remainder = limit % range;
				if (sample < limit - remainder)
				{
					return (int)(minValue + sample % range);
				}
			}
		}

		public override double NextDouble()
		{
			this.generator.NextBytes(this.buffer);
			// Dividing by 2^32 gives a value in [0, 1).
			return BitConverter.ToUInt32(this.buffer, 0) / (1.0 + uint.MaxValue);
		}

		public override void NextBytes(byte[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException(nameof(buffer));
			}
			this.generator.NextBytes(buffer);
		}
	}
}
