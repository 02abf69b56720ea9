/*
 * Converts between byte arrays and hexadecimal text. FromHexString reads two characters per byte
 * in either letter case and pads odd-length input with a leading zero. ToHexString writes
 * uppercase pairs. TryGetContent decodes with a fresh instance and turns any exception, including
 * a null argument, into false.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{

	internal sealed class WebRequestContentCacheProvider : ContentCacheProvider
	{
		public static bool TryGetContent(string value, out Byte[] content)
		{
			bool result = false;

			content = null;

			try
			{
				var provider = new WebRequestContentCacheProvider();
				content = provider.FromHexString(value);
				result = true;
			}
			catch (Exception)
			{
				return false;
			}

			return result;
		}

		public Byte[] FromHexString(string data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}

			// Rounding up gives one byte per two characters: "ABC" has length 3, so length is 2,
			// padding makes "0ABC", and decoding yields 0x0A, 0xBC.
			int length = (data.Length + 1) / 2;

			data = data.PadLeft(length * 2, '0');

			Byte[] byteArray = new Byte[length];

			for (int index = 0; index < data.Length; index += 2)
			{
				int high = HexValue(data[index]);
				int low = HexValue(data[index + 1]);

				byteArray[index / 2] = (Byte)(high << 4 | low);
			}

			return byteArray;
		}

		public string ToHexString(Byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}

			var result = new StringBuilder(data.Length * 2);

			for (int index = 0; index < data.Length; index++)
			{
				Byte current = data[index];

				// The high nibble is written first, so 0x3F becomes "3F".
				result.Append(HexChar((Byte)(current >> 4)));
				result.Append(HexChar((Byte)(current & 0x0F)));
			}

			return result.ToString();
		}

		public bool IsHexDigit(char character)
		{
			return IsHexCharacter(character);
		}

		private static int HexValue(char character)
		{
			int value = character;

			// Bounds are exclusive: 'A'-'F', then '0'-'9', then 'a'-'f'; for 'C' (67), 67 - 55
			// gives 12.
			if (value > '@' && value < 'G')
			{
				return value - ('A' - 10);
			}

			if (value < ':' && value > '/')
			{
				return value - '0';
			}

			if (value < 'g' && value > '`')
			{
				return value - ('a' - 10);
			}

			// Any other character, such as a space or an 'x', ends decoding here.
			throw new ArgumentException("Invalid hexadecimal character.");
		}

		private static char HexChar(Byte value)
		{
			if (value < 10)
			{
				return (char)(value + '0');
			}

			return (char)(value + ('A' - 10));
		}

		private static bool IsHexCharacter(char character)
		{
			if (character > '@' && character < 'G')
			{
				return true;
			}

			if (character < ':' && character > '/')
			{
				return true;
			}

			if (character < 'g' && character > '`')
			{
				return true;
			}

			return false;
		}
	}
}
