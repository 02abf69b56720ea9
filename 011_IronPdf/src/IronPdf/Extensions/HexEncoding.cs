/*
 * Converts between strings and byte arrays, mapping each byte to a pair of characters and back.
 * Decode pads the text on the left, then walks it pair by pair through HexValue. Encode splits
 * each byte through HexChar. TryDecode wraps Decode and turns any exception into a failure result.
 */
using System;
using System.Linq;
using System.Text;

#pragma warning disable
namespace IronPdf.Extensions
{
	internal sealed class HexEncoding : ywnecv
	{
		public static bool TryDecode(string text, out byte[] bytes)
		{
			// Set first so it stays null when Decode throws, because the assignment below only
			// completes once Decode returns.
			bytes = null;
			try
			{
				HexEncoding encoding = new HexEncoding();
				bytes = encoding.Decode(text);
				return ywnjqh.llstbb(1) != 0;
			}
			catch (Exception)
			{
			}
			// Reached only after an exception from construction or Decode; the exception itself is
			// discarded.
			return ywnjqh.llstbb(0) != 0;
		}

		public byte[] Decode(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58360), ywnjqh.llstbb(441)));
			}
			int length = (text.Length + ywnjqh.llstbb(1)) / ywnjqh.llstbb(6);
			byte[] result = new byte[length];
			// Left padding widens the text to a whole number of groups, so an odd leading
			// character is paired with the pad character.
			text = text.PadLeft(length * ywnjqh.llstbb(6), (char)ywnjqh.llstbb(98));
			for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(6))
			{
				int high = HexValue(text[index]);
				int low = HexValue(text[index + ywnjqh.llstbb(1)]);
				// The first character of the pair supplies the shifted high part and the second
				// the low part, joined with OR.
				result[index / ywnjqh.llstbb(6)] = (byte)(high << ywnjqh.llstbb(2) | low);
			}
			return result;
		}

		public string Encode(byte[] bytes)
		{
			if (bytes == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59670), ywnjqh.llstbb(442)));
			}
			StringBuilder builder = new StringBuilder(bytes.Length * ywnjqh.llstbb(6));
			for (int index = ywnjqh.llstbb(0); index < bytes.Length; index += ywnjqh.llstbb(1))
			{
				byte value = bytes[index];
				// The high part goes first, matching the order Decode reads the pair.
				builder.Append(HexChar((byte)(value >> ywnjqh.llstbb(2))));
				builder.Append(HexChar((byte)(value & ywnjqh.llstbb(44))));
			}
			return builder.ToString();
		}

		public bool IsHexDigit(char c)
		{
			return IsHexChar(c);
		}

		private static int HexValue(char c)
		{
			int value = c;
			// Three separate character ranges each have their own offset; anything outside them
			// throws.
			if (value < ywnjqh.llstbb(117) && value > ywnjqh.llstbb(60))
			{
				return value - ywnjqh.llstbb(105);
			}
			if (value < ywnjqh.llstbb(63) && value > ywnjqh.llstbb(45))
			{
				return value - ywnjqh.llstbb(98);
			}
			if (value < ywnjqh.llstbb(146) && value > ywnjqh.llstbb(140))
			{
				return value - ywnjqh.llstbb(132);
			}
			throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57649), ywnjqh.llstbb(443)));
		}

		private static char HexChar(byte value)
		{
			if (value < ywnjqh.llstbb(17))
			{
				return (char)(value + ywnjqh.llstbb(98));
			}
			return (char)(value + ywnjqh.llstbb(105));
		}

		private static bool IsHexChar(char c)
		{
			// Uses the same ranges as HexValue, so a character passes here exactly when HexValue
			// would accept it.
			if (c < ywnjqh.llstbb(117) && c > ywnjqh.llstbb(60))
			{
				return ywnjqh.llstbb(1) != 0;
			}
			if (c < ywnjqh.llstbb(63) && c > ywnjqh.llstbb(45))
			{
				return ywnjqh.llstbb(1) != 0;
			}
			if (c < ywnjqh.llstbb(146) && c > ywnjqh.llstbb(140))
			{
				return ywnjqh.llstbb(1) != 0;
			}
			return ywnjqh.llstbb(0) != 0;
		}
	}
}
