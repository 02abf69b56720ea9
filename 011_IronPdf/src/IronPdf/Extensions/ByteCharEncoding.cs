/*
 * Converts strings to and from a form in which each byte of their big-endian UTF-16 encoding is
 * stored as one char, and checks a string's encoded bytes.
 */
using System;
using System.Text;

namespace IronPdf.Extensions;

internal static class ByteCharEncoding
{
	internal static string Decode(string kb)
	{
		byte d = default(byte);
		// Input without the prefix from dquyji.rdaihe is returned unchanged.
		bool num = kb.StartsWith(dquyji.rdaihe(26033));
		if (!num)
		{
			return kb;
		}
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = dquyjj.rdaihh(2); i < kb.Length; i += dquyjj.rdaihh(2))
		{
			// Casting to byte keeps only each char's low 8 bits; a missing trailing byte falls
			// back to dquyjj.rdaihh.
			byte b = (byte)kb[i];
			d = (byte)dquyjj.rdaihh(0);
			if (i + dquyjj.rdaihh(1) < kb.Length)
			{
				d = (byte)kb[i + dquyjj.rdaihh(1)];
			}
			byte[] array2 = new byte[dquyjj.rdaihh(2)];
			array2[dquyjj.rdaihh(0)] = b;
			array2[dquyjj.rdaihh(1)] = d;
			byte[] array = array2;
			string value = Encoding.BigEndianUnicode.GetString(array);
			stringBuilder.Append(value);
		}
		return stringBuilder.ToString();
	}

	internal static bool HasWideCharacters(string kc)
	{
		byte[] array = Encoding.BigEndianUnicode.GetBytes(kc);
		byte[] array2 = array;
		for (int i = dquyjj.rdaihh(0); i < array2.Length; i += dquyjj.rdaihh(2))
		{
			// The check returns early at the first stepped byte above the threshold.
			byte b = array2[i];
			if (b > dquyjj.rdaihh(0))
			{
				return dquyjj.rdaihh(1) != 0;
			}
		}
		return dquyjj.rdaihh(0) != 0;
	}

	internal static string Encode(string kd)
	{
		string text = dquyji.rdaihe(26026);
		char c = default(char);
		byte[] array = Encoding.BigEndianUnicode.GetBytes(kd);
		for (int j = dquyjj.rdaihh(0); j < array.Length; j += dquyjj.rdaihh(2))
		{
			// Each encoded byte becomes one char appended to the starting text.
			char value = (char)array[j];
			text += value.ToString();
			if (j + dquyjj.rdaihh(1) < array.Length)
			{
				c = (char)array[j + dquyjj.rdaihh(1)];
				text += c.ToString();
			}
		}
		return text;
	}
}
