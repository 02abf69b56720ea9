/*
 * Converts between bytes and text over a 32-symbol character set. IsBase32 and IsBase32Char share
 * IsValidChar, which accepts the same three character ranges that Base32CharToByte decodes.
 * EncodeBytes splits the input into 5-bit groups, taking the low bits of each byte first, and
 * emits one character per group. DecodeBase32 packs 5-bit values into an int buffer in the same
 * low-first order and peels off one byte each time. The methods keep no shared state.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class Base32
		: vswlct
	{
		/// <summary>
		/// Tests whether string consists of Base32 characters only
		/// </summary>
		/// <param name="check">The string to test</param>
		/// <returns>True if every character is a Base32 character</returns>
		public static bool IsBase32(string check)
		{
			if (check == null) throw new ArgumentNullException(vswlnh.clrklj("check must not be null", 1524));

			for (int i = 0; i < check.Length; ++i)
			{
				if (!IsValidChar(check[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Encode bytes to Base32
		/// </summary>
		/// <param name="raw"></param>
		/// <returns></returns>
		public string EncodeBytes(byte[] raw)
		{
			if (raw == null) throw new ArgumentNullException(vswlnh.clrklj("raw must not be null", 1525));

			var result = new StringBuilder();
			int i = 0;
			// bits minus 5 is the index of the lowest unread bit in raw[i], so starting at 5 means
			// the first group begins at bit 0.
			int bits = 5;
			byte b;

			while (i < raw.Length)
			{
				// With bits above 8, the group runs past the end of raw[i]. For a one-byte input,
				// the first group is bits 0 to 4, and bits becomes 10. The next group is bits 5 to
				// 7 alone, so one byte yields two characters.
				if (bits > 8)
				{
					b = (byte)(raw[i++] >> (bits - 5));
					if (i != raw.Length)
					{
						b = (byte)(((byte)(raw[i] << (16 - bits)) >> 3) | b);
					}
					bits -= 3;
				}
				else if (bits == 8)
				{
					b = (byte)(raw[i++] >> 3);
					bits = 5;
				}
				else
				{
					b = (byte)((byte)(raw[i] << (8 - bits)) >> 3);
					bits += 5;
				}

				result.Append(ByteToBase32Char(b));
			}

			return result.ToString();
		}

		/// <summary>
		/// Decodes Base32 string
		/// </summary>
		/// <param name="base32"></param>
		/// <returns></returns>
		public byte[] DecodeBase32(string base32)
		{
			if (base32 == null) throw new ArgumentNullException(vswlnh.clrklj("base32 must not be null", 1526));

			// Output length is rounded down, so leftover bits from a final partial group are
			// dropped. For example, four characters give 20 bits, which is 2 bytes.
			var result = new byte[base32.Length * 5 / 8];

			if (base32.Length < 3)
			{
				if (base32.Length == 2)
				{
					result[0] = (byte)(Base32CharToByte(base32[0]) | Base32CharToByte(base32[1]) << 5);
				}
				else if (base32.Length == 1)
				{
					result[0] = (byte)Base32CharToByte(base32[0]);
				}
				return result;
			}

			int buffer = Base32CharToByte(base32[0]) | Base32CharToByte(base32[1]) << 5;
			int bits = 10;
			int next = 2;

			for (int i = 0; i < result.Length; ++i)
			{
				result[i] = (byte)buffer;
				buffer >>= 8;
				bits -= 8;

				// Characters are added until at least 8 bits are buffered, each placed above the
				// bits already held.
				while (bits < 8 && next < base32.Length)
				{
					buffer |= Base32CharToByte(base32[next++]) << bits;
					bits += 5;
				}
			}

			return result;
		}

		/// <summary>
		/// Tests whether or not character is a valid Base32 character
		/// </summary>
		/// <param name="test"></param>
		/// <returns></returns>
		public bool IsBase32Char(char test)
		{
			return IsValidChar(test);
		}

		private static int Base32CharToByte(char val)
		{
			unchecked
			{
				if ((val > 64) && (val < 91)) return val - 65;
				if ((val > 49) && (val < 56)) return val - 24;
				if ((val > 96) && (val < 123)) return val - 97;
				// Throws for any character outside the three accepted ranges.
				throw new ArgumentException(vswlnh.clrklj("Char is not a valid Base16 character", 1527));
			}
		}

		private static char ByteToBase32Char(byte val)
		{
			unchecked
			{
				if (val < 26) return (char)(val + 65);
				// Values from EncodeBytes never exceed 31, so this range covers all remaining
				// values.
				if (val < 32) return (char)(val + 24);
				throw new ArgumentException(vswlnh.clrklj("Value is not a Base16 value", 1528));
			}
		}

		private static bool IsValidChar(char val)
		{
			unchecked
			{
				if ((val > 64) && (val < 91)) return true;
				if ((val > 49) && (val < 56)) return true;
				if ((val > 96) && (val < 123)) return true;
				return false;
			}
		}
	}
}
