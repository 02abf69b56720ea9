/*
 * Converts text to and from a form where each byte of its big-endian UTF-16 encoding is held as
 * one char, marked by a prefix, and scans those encoded bytes to tell whether text needs more than
 * single-byte characters.
 */
using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class ByteStringConverter
	{
		internal static string DecodeByteString(string value)
		{
			// Strings without the marker prefix are returned unchanged, so decoding text that was
			// never encoded does nothing.
			if (value.StartsWith(ggakdc.aibjvo(55458)))
			{
				StringBuilder stringBuilder = new StringBuilder();
				for (int i = ggakdd.aibjvo(2); i < value.Length; i += ggakdd.aibjvo(2))
				{
					// Each char is narrowed to its low 8 bits, so the pair '\0','A' gives the
					// bytes 0x00,0x41, which decode to "A".
					byte high = (byte)value[i];
					byte low;
					if (i + ggakdd.aibjvo(1) >= value.Length)
					{
						// An odd trailing char still yields a full code unit by using a fill byte
						// for the low half.
						low = (byte)ggakdd.aibjvo(0);
					}
					else
					{
						low = (byte)value[i + ggakdd.aibjvo(1)];
					}
					byte[] bytes = new byte[ggakdd.aibjvo(2)]
					{
						high,
						low
					};
					string decoded = Encoding.BigEndianUnicode.GetString(bytes);
					stringBuilder.Append(decoded);
				}
				return stringBuilder.ToString();
			}
			return value;
		}

		internal static bool HasWideCharacters(string text)
		{
			byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
			int num = ggakdd.aibjvo(0);
			while (num < bytes.Length)
			{
				// In big-endian UTF-16 the high byte of a code unit comes first and is 0x00 for
				// characters below U+0100; the scan returns as soon as a checked byte exceeds the
				// threshold.
				if (bytes[num] > ggakdd.aibjvo(0))
				{
					return ggakdd.aibjvo(1) != 0;
				}
				num += ggakdd.aibjvo(2);
			}
			return ggakdd.aibjvo(0) != 0;
		}

		internal static string EncodeByteString(string text)
		{
			byte[] array = Encoding.BigEndianUnicode.GetBytes(text);
			string result = ggakdc.aibjvo(55481);
			int num = ggakdd.aibjvo(0);
			while (true)
			{
				if (num < array.Length)
				{
					// Each byte becomes a char in the 0–255 range, so "A" (bytes 0x00,0x41)
					// appends '\0' then 'A' after the prefix, which DecodeByteString reverses.
					char c = (char)array[num];
					result += c;
					if (num + ggakdd.aibjvo(1) < array.Length)
					{
						char c2 = (char)array[num + ggakdd.aibjvo(1)];
						result += c2;
					}
					num += ggakdd.aibjvo(2);
					continue;
				}
				return result;
			}
		}
	}
}
