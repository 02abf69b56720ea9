/*
 * Converts integers to and from positional strings whose base is the alphabet length, with
 * alphabet[0] as the zero digit.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static partial class BaseConverter
	{
		public static string Encode(int value, string alphabet)
		{
			// Negative ints become large ulong values, so -1 encodes as ulong.MaxValue.
			return Encode((ulong)value, alphabet);
		}

		public static string Encode(ulong value, string alphabet)
		{
			ulong url = (ulong)alphabet.Length;
			StringBuilder stringBuilder = new StringBuilder();
			do
			{
				ulong num = value % url;
				stringBuilder.Insert(0, alphabet[(int)num].ToString());
				value = (value - num) / url;
			}
			while (value > 0);
			return stringBuilder.ToString();
		}

		public static bool TryDecode(string text, string alphabet, out int result)
		{
			result = 0;
			ulong l;
			if (!TryDecode(text, alphabet, out l))
			{
				return false;
			}
			// Values above the int range are narrowed without reporting failure.
			result = (int)l;
			return true;
		}

		public static bool TryDecode(string text, string alphabet, out ulong result)
		{
			ulong url = (ulong)alphabet.Length;
			result = 0uL;
			for (int i = 0; i < text.Length; i++)
			{
				int num = alphabet.IndexOf(text[i]);
				if (num < 0)
				{
					return false;
				}
				try
				{
					// Overflow returns false instead of wrapping. Empty text returns true with 0.
					result = checked(result * url);
					result = checked(result + (uint)num);
				}
				catch (OverflowException)
				{
					return false;
				}
			}
			return true;
		}
	}
}
