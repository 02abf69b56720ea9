/*
 * Converts between byte arrays and strings drawn from a restricted character set by repacking
 * bits. Encode walks the bytes and cuts out bit groups, some of which span two bytes, and maps
 * each group to a character through ValueToChar. Decode reverses this by collecting character
 * values into an integer buffer and taking one byte from it per step. IsAllowedChar and
 * CharToValue test the same three character ranges, so any string that IsValidString accepts can
 * also be read by CharToValue. Neither Encode nor Decode uses fields.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class AlphaNumericCodec : wxevok
	{
		/// <summary>
		/// Returns false at the first character outside the allowed ranges. An empty string returns
		/// true, and null throws.
		/// </summary>
		public static bool IsValidString(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("Value cannot be null.", 58341), wxfbbf.ohecwr(1170)));
			}
			int num = 0;
			while (num < value.Length)
			{
				if (!IsAllowedChar(value[num]))
				{
					return false;
				}
				num++;
			}
			return true;
		}

		public string Encode(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("Value cannot be null.", 61680), wxfbbf.ohecwr(1171)));
			}
			StringBuilder stringBuilder = new StringBuilder();
			byte b = 0;
			int num = 0;
			// num2 tracks the bit position inside the current byte. Each pass takes one of three
			// branches: it ends a group exactly at the byte end, takes a group from inside the
			// byte, or joins the tail of one byte to the head of the next.
			int num2 = wxfbbf.ohecwr(29);
			while (num < data.Length)
			{
				if (num2 <= wxfbbf.ohecwr(8))
				{
					if (num2 == wxfbbf.ohecwr(8))
					{
						b = (byte)(data[num++] >> wxfbbf.ohecwr(7));
						num2 = wxfbbf.ohecwr(29);
					}
					else
					{
						b = (byte)((byte)(data[num] << (wxfbbf.ohecwr(8) - num2)) >> wxfbbf.ohecwr(7));
						num2 += wxfbbf.ohecwr(29);
					}
				}
				else
				{
					b = (byte)(data[num++] >> (num2 - wxfbbf.ohecwr(29)));
					// On the last byte there is no next byte to borrow from, so only the bits left
					// in that byte make up the final character.
					if (num != data.Length)
					{
						b = (byte)(((byte)(data[num] << (wxfbbf.ohecwr(37) - num2)) >> wxfbbf.ohecwr(7)) | b);
					}
					num2 -= wxfbbf.ohecwr(7);
				}
				stringBuilder.Append(ValueToChar(b));
			}
			return stringBuilder.ToString();
		}

		public byte[] Decode(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("Value cannot be null.", 59212), wxfbbf.ohecwr(1172)));
			}
			// The output length comes from integer division of the scaled character count, so
			// leftover bits that do not fill a whole byte are dropped.
			byte[] array = new byte[text.Length * wxfbbf.ohecwr(29) / wxfbbf.ohecwr(8)];
			if (text.Length >= wxfbbf.ohecwr(7))
			{
				// The first two character values are preloaded into the buffer. num2 counts how
				// many unread bits it holds, and num3 is the index of the next character to fold
				// in.
				int num = CharToValue(text[0]) | CharToValue(text[1]) << wxfbbf.ohecwr(29);
				int num2 = wxfbbf.ohecwr(17);
				int num3 = wxfbbf.ohecwr(6);
				for (int i = 0; i < array.Length; i++)
				{
					array[i] = (byte)num;
					num = num >> wxfbbf.ohecwr(8);
					num2 -= wxfbbf.ohecwr(8);
					// After each byte is written, characters are added above the held bits until
					// the buffer has enough bits again or the text runs out.
					while (num2 < wxfbbf.ohecwr(8) && num3 < text.Length)
					{
						num = num | CharToValue(text[num3++]) << num2;
						num2 += wxfbbf.ohecwr(29);
					}
				}
				return array;
			}
			// Texts too short for the main loop are decoded directly. For any other length the
			// array is returned as allocated.
			if (text.Length == wxfbbf.ohecwr(6))
			{
				array[0] = (byte)(CharToValue(text[0]) | CharToValue(text[1]) << wxfbbf.ohecwr(29));
				return array;
			}
			if (text.Length == 1)
			{
				array[0] = (byte)CharToValue(text[0]);
			}
			return array;
		}

		public bool IsValidChar(char character)
		{
			return IsAllowedChar(character);
		}

		/// <summary>
		/// Subtracts a range-specific offset from the character. It throws ArgumentException for
		/// characters outside every range, so Decode throws on text that IsValidString rejects.
		/// </summary>
		private static int CharToValue(char character)
		{
			if (character < wxfbbf.ohecwr(135) && character > wxfbbf.ohecwr(60))
			{
				return character - wxfbbf.ohecwr(111);
			}
			if (character < wxfbbf.ohecwr(106) && character > wxfbbf.ohecwr(99))
			{
				return character - wxfbbf.ohecwr(82);
			}
			if (character < wxfbbf.ohecwr(66) && character > wxfbbf.ohecwr(140))
			{
				return character - wxfbbf.ohecwr(141);
			}
			throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("Value cannot be null.", 59212), wxfbbf.ohecwr(1173)));
		}

		/// <summary>
		/// Picks the offset by value range and throws for values past both ranges.
		/// </summary>
		private static char ValueToChar(byte value)
		{
			if (value < wxfbbf.ohecwr(84))
			{
				return (char)(value + wxfbbf.ohecwr(111));
			}
			if (value < wxfbbf.ohecwr(38))
			{
				return (char)(value + wxfbbf.ohecwr(82));
			}
			throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("Invalid character within the base 64 range", 57529), wxfbbf.ohecwr(742)));
		}

		/// <summary>
		/// These ranges must stay identical to the ones in CharToValue, or validation and decoding
		/// will disagree.
		/// </summary>
		private static bool IsAllowedChar(char character)
		{
			if (character < wxfbbf.ohecwr(135) && character > wxfbbf.ohecwr(60))
			{
				return true;
			}
			if (character < wxfbbf.ohecwr(106) && character > wxfbbf.ohecwr(99))
			{
				return true;
			}
			if (character < wxfbbf.ohecwr(66) && character > wxfbbf.ohecwr(140))
			{
				return true;
			}
			return false;
		}
	}
}
