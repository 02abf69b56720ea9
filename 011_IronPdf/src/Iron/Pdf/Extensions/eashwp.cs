/*
 * Moves strings between characters and raw big-endian UTF-16 bytes. fkycro appends each byte as a
 * character after a fixed prefix. fkycrm rebuilds characters from pairs of characters when its
 * input starts with a prefix. fkycrn checks the scanned bytes against a threshold.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace Iron.Pdf.Extensions
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Bindable(false)]
	[Browsable(false)]
	[Obsolete("Obsolete")]
	internal static class eashwp
	{
		internal static string fkycrm(string value)
		{
			if (value.StartsWith(easill.ncmkjm(1840)))
			{
				StringBuilder stringBuilder = new StringBuilder();
				for (int i = easilm.ncmkjp(4); i < value.Length; i += easilm.ncmkjp(4))
				{
					// Casting a char to byte keeps only its low eight bits; when the partner index
					// runs past the end, the second byte keeps its fixed default.
					byte b = (byte)value[i];
					byte b2 = (byte)easilm.ncmkjp(1);
					if (i + easilm.ncmkjp(0) < value.Length)
					{
						b2 = (byte)value[i + easilm.ncmkjp(0)];
					}
					byte[] array = new byte[easilm.ncmkjp(4)];
					array[easilm.ncmkjp(1)] = b;
					array[easilm.ncmkjp(0)] = b2;
					byte[] bytes = array;
					string @string = Encoding.BigEndianUnicode.GetString(bytes);
					stringBuilder.Append(@string);
				}
				return stringBuilder.ToString();
			}
			return value;
		}

		internal static bool fkycrn(string value)
		{
			byte[] bytes = Encoding.BigEndianUnicode.GetBytes(value);
			for (int i = easilm.ncmkjp(1); i < bytes.Length; i += easilm.ncmkjp(4))
			{
				if (bytes[i] > easilm.ncmkjp(1))
				{
					// Returns early at the first scanned byte above the threshold; an empty string
					// skips the loop and yields the final value.
					return easilm.ncmkjp(0) != 0;
				}
			}
			return easilm.ncmkjp(1) != 0;
		}

		internal static string fkycro(string value)
		{
			byte[] bytes = Encoding.BigEndianUnicode.GetBytes(value);
			string text = easill.ncmkjm(1788);
			for (int i = easilm.ncmkjp(1); i < bytes.Length; i += easilm.ncmkjp(4))
			{
				char c = (char)bytes[i];
				text += c.ToString();
				if (i + easilm.ncmkjp(0) < bytes.Length)
				{
					char c2 = (char)bytes[i + easilm.ncmkjp(0)];
					text += c2.ToString();
				}
			}
			return text;
		}
	}
}
