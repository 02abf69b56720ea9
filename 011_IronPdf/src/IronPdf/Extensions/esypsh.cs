/*
 * Converts a string to a byte array by reading the characters in fixed-size groups and joining a
 * high and a low digit into each byte, and converts bytes back to text by splitting each byte into
 * two digit characters. edocbh wraps spafyc so that a caller gets a flag and a null array instead
 * of an exception. The private helpers all classify a character by the same three code ranges:
 * ParseHexDigit serves spafyc, ToHexDigit serves spafyd, and IsHexDigit serves spafye.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class esypsh : esypww
	{
		/// <summary>
		/// The success flag is set before the conversion runs, so it reaches the caller only if
		/// spafyc returns normally. If spafyc throws, including for a null string or a character
		/// outside the three ranges, bytes stays null and the failure flag is returned.
		/// </summary>
		public static bool edocbh(string text, out byte[] bytes)
		{
			bool success = false;
			bytes = null;
			try
			{
				esypsh converter = new esypsh();
				success = esyylg.vnctql(2) != 0;
				bytes = converter.spafyc(text);
			}
			catch (Exception)
			{
				return esyylg.vnctql(0) != 0;
			}
			return success;
		}

		public byte[] spafyc(string hex)
		{
			if (hex == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(91918), esyylg.vnctql(1328)));
			}
			// The output length comes from the input length and the same step the loop advances
			// by. PadLeft then fills the string on the left to exactly length times that step, so
			// the loop's groups line up with result slots.
			int length = (hex.Length + esyylg.vnctql(2)) / esyylg.vnctql(4);
			byte[] result = new byte[length];
			hex = hex.PadLeft(length * esyylg.vnctql(4), (char)esyylg.vnctql(98));
			for (int index = esyylg.vnctql(0); index < hex.Length; index += esyylg.vnctql(4))
			{
				int high = ParseHexDigit(hex[index]);
				int low = ParseHexDigit(hex[index + esyylg.vnctql(2)]);
				// Each group fills the slot at its index divided by the step, with the first digit
				// shifted into the upper bits and ORed with the second.
				result[index / esyylg.vnctql(4)] = (byte)(high << esyylg.vnctql(1) | low);
			}
			return result;
		}

		public string spafyd(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(91940), esyylg.vnctql(1330)));
			}
			// The capacity is the data length times the per-byte multiplier, so the builder is
			// sized up front.
			StringBuilder builder = new StringBuilder(data.Length * esyylg.vnctql(4));
			for (int index = esyylg.vnctql(0); index < data.Length; index += esyylg.vnctql(2))
			{
				byte value = data[index];
				// The shift takes the byte's upper bits and the mask on the next line takes its
				// lower bits, so each byte gives two characters in high-then-low order.
				builder.Append(ToHexDigit((byte)(value >> esyylg.vnctql(1))));
				builder.Append(ToHexDigit((byte)(value & esyylg.vnctql(42))));
			}
			return builder.ToString();
		}

		public bool spafye(char caij)
		{
			return IsHexDigit(caij);
		}

		/// <summary>
		/// A character is mapped to a value by testing three disjoint code ranges, each with its
		/// own offset. A character outside all three throws ArgumentException, which edocbh turns
		/// into its failure flag.
		/// </summary>
		private static int ParseHexDigit(char digit)
		{
			int code = digit;
			if (code > esyylg.vnctql(57) && code < esyylg.vnctql(117))
			{
				return code - esyylg.vnctql(105);
			}
			if (code < esyylg.vnctql(61) && code > esyylg.vnctql(97))
			{
				return code - esyylg.vnctql(98);
			}
			if (code < esyylg.vnctql(146) && code > esyylg.vnctql(140))
			{
				return code - esyylg.vnctql(132);
			}
			throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(91351), esyylg.vnctql(1118)));
		}

		/// <summary>
		/// A single threshold chooses between two offsets, one for small values and one for the
		/// rest.
		/// </summary>
		private static char ToHexDigit(byte value)
		{
			if (value < esyylg.vnctql(16))
			{
				return (char)(value + esyylg.vnctql(98));
			}
			return (char)(value + esyylg.vnctql(105));
		}

		/// <summary>
		/// These are the same three ranges ParseHexDigit accepts, so a character that passes this
		/// check parses without throwing.
		/// </summary>
		private static bool IsHexDigit(char digit)
		{
			if (digit < esyylg.vnctql(117) && digit > esyylg.vnctql(57))
			{
				return esyylg.vnctql(2) != 0;
			}
			if (digit < esyylg.vnctql(61) && digit > esyylg.vnctql(97))
			{
				return esyylg.vnctql(2) != 0;
			}
			if (digit < esyylg.vnctql(146) && digit > esyylg.vnctql(140))
			{
				return esyylg.vnctql(2) != 0;
			}
			return esyylg.vnctql(0) != 0;
		}

		public esypsh()
		{
		}
	}
}
