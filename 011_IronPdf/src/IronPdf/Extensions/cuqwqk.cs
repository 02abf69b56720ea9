/*
 * Converts between hexadecimal text and byte arrays. vtvjai reads two characters per byte, high
 * nibble first; vtvjaj writes lowercase digits; rgkicj wraps parsing as a try-style call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class cuqwqk : cuqwvp
	{
		public static bool rgkicj(string text, out byte[] bytes)
		{
			bool result;
			// Set before the try so that a failed parse leaves bytes null. Any exception,
			// including null text or a non-hex character, becomes false.
			bytes = null;
			try
			{
				cuqwqk codec = new cuqwqk();
				bytes = codec.vtvjai(text);
				result = true;
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		public byte[] vtvjai(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf(ContainerControlIcon.xmlns, 58893u), curcik.emplcv(358)));
			}
			// Odd lengths get one leading '0'. For example, "abc" gives num 2 and padded "0abc",
			// producing bytes 0x0A and 0xBC; empty text gives an empty array.
			int num = (text.Length + 1) / 2;
			byte[] array = new byte[num];
			text = text.PadLeft(num * 2, '0');
			for (int i = 0; i < text.Length; i += 2)
			{
				int high = ParseHexDigit(text[i]);
				int low = ParseHexDigit(text[i + 1]);
				array[i / 2] = (byte)(high << 4 | low);
			}
			return array;
		}

		public string vtvjaj(byte[] bytes)
		{
			if (bytes == null)
			{
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("δ΢λνϐϑ΢ΦΫΣ¹ϑα½γºϸϼ΢λνϐϑϞ¶Ωϳ", 62984u), curcik.emplcv(359)));
			}
			StringBuilder stringBuilder = new StringBuilder(bytes.Length * 2);
			for (int i = 0; i < bytes.Length; i++)
			{
				byte b = bytes[i];
				stringBuilder.Append(ToHexDigit((byte)(b >> 4)));
				stringBuilder.Append(ToHexDigit((byte)(b & 15)));
			}
			return stringBuilder.ToString();
		}

		public bool vtvjak(char c)
		{
			return IsHexDigit(c);
		}

		private static int ParseHexDigit(char c)
		{
			// Accepts either case; subtracting 87 maps 'a'..'f' to 10..15.
			if (c >= 'a' && c <= 'f')
			{
				return (int)c - 87;
			}
			if (c >= '0' && c <= '9')
			{
				return (int)c - 48;
			}
			if (c >= 'A' && c <= 'F')
			{
				return (int)c - 55;
			}
			throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("Ρπ΅΄ϠϚϘϮσϐ¤Ϲ§¡ͽ«ͷͿΚΓ°Ϥ·½η", 62317u), curcik.emplcv(360)));
		}

		private static char ToHexDigit(byte value)
		{
			if (value < 10)
			{
				return (char)(48 + value);
			}
			// Callers pass nibbles 0..15, so adding 87 to 10..15 yields lowercase 'a'..'f'.
			return (char)(87 + value);
		}

		private static bool IsHexDigit(char c)
		{
			if (c < '0' || c > '9')
			{
				if (c < 'a' || c > 'f')
				{
					if (c < 'A')
					{
						return false;
					}
					if (c > 'F')
					{
						return false;
					}
				}
			}
			return true;
		}
	}
}
