/*
 * Replaces every non-overlapping occurrence of a search string, and chains eight such replacements
 * in a fixed sequence so that each pass works on the previous pass's output.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
	internal static class eashwi
	{
		internal static string bdldvd(string text)
		{
			// Order matters: a later pair can match text inserted by an earlier one, so reordering
			// these calls can change the result.
			text = eashwi.bdldve(text, easill.ncmkjm(8347), easill.ncmkjm(8341));
			text = eashwi.bdldve(text, easill.ncmkjm(8294), easill.ncmkjm(8234));
			text = eashwi.bdldve(text, easill.ncmkjm(8223), easill.ncmkjm(8209));
			text = eashwi.bdldve(text, easill.ncmkjm(10223), easill.ncmkjm(10206));
			text = eashwi.bdldve(text, easill.ncmkjm(10199), easill.ncmkjm(10118));
			text = eashwi.bdldve(text, easill.ncmkjm(10143), easill.ncmkjm(10090));
			text = eashwi.bdldve(text, easill.ncmkjm(10063), easill.ncmkjm(10073));
			text = eashwi.bdldve(text, easill.ncmkjm(10070), easill.ncmkjm(10073));
			return text;
		}

		internal static string bdldve(string text, string oldValue, string newValue)
		{
			if (text == null)
			{
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			int start = easilm.ncmkjp(1);
			int index = text.IndexOf(oldValue, (StringComparison)easilm.ncmkjp(5));
			// After each match the search resumes just past it, so matches never overlap and the
			// inserted newValue is never rescanned; null text returns null before any search.
			while (index != -1)
			{
				stringBuilder.Append(text.Substring(start, index - start));
				stringBuilder.Append(newValue);
				index += oldValue.Length;
				start = index;
				index = text.IndexOf(oldValue, index, (StringComparison)easilm.ncmkjp(5));
			}
			stringBuilder.Append(text.Substring(start));
			return stringBuilder.ToString();
		}
	}
}
