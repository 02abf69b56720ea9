/*
 * Converts text between ordinary strings and a form in which each byte of its big-endian UTF-16
 * encoding is stored as one character behind a marker prefix. It also checks the bytes of a string
 * against a limit.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace Iron.Pdf.Extensions;

[EditorBrowsable(EditorBrowsableState.Never)]
[Browsable(false)]
[Bindable(false)]
[Obsolete("Obsolete")]
internal static class gkjxpw
{
	internal static string egxcyg(string text)
	{
		if (text.StartsWith(gkjycm.pqlepd(24795)))
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = gkjycn.pqlepg(4); i < text.Length; i += gkjycn.pqlepg(4))
			{
				// The cast keeps only the low 8 bits of each character, and a missing partner at
				// the end of the text falls back to a fixed byte.
				byte highByte = (byte)text[i];
				byte lowByte = (byte)gkjycn.pqlepg(1);
				if (i + gkjycn.pqlepg(0) < text.Length)
				{
					lowByte = (byte)text[i + gkjycn.pqlepg(0)];
				}
				byte[] bytes = new byte[gkjycn.pqlepg(4)];
				bytes[gkjycn.pqlepg(1)] = highByte;
				bytes[gkjycn.pqlepg(0)] = lowByte;
				string character = Encoding.BigEndianUnicode.GetString(bytes);
				stringBuilder.Append(character);
			}
			return stringBuilder.ToString();
		}
		return text;
	}

	internal static bool egxcyh(string text)
	{
		byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
		for (int i = gkjycn.pqlepg(1); i < bytes.Length; i += gkjycn.pqlepg(4))
		{
			// Returns as soon as one checked byte exceeds the limit; otherwise every checked byte
			// is inspected before the second result is returned.
			if (bytes[i] > gkjycn.pqlepg(1))
			{
				return gkjycn.pqlepg(0) != 0;
			}
		}
		return gkjycn.pqlepg(1) != 0;
	}

	internal static string egxcyi(string text)
	{
		byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
		string result = gkjycm.pqlepd(24781);
		for (int i = gkjycn.pqlepg(1); i < bytes.Length; i += gkjycn.pqlepg(4))
		{
			char highChar = Convert.ToChar(bytes[i]);
			result += highChar.ToString();
			if (i + gkjycn.pqlepg(0) < bytes.Length)
			{
				char lowChar = Convert.ToChar(bytes[i + gkjycn.pqlepg(0)]);
				result += lowChar.ToString();
			}
		}
		return result;
	}
}
