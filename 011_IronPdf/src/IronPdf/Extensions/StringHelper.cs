/*
 * Replaces every occurrence of one string with another using ordinal, culture-independent
 * matching, scanning left to right without overlapping matches.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class StringHelper
	{
		internal static string ReplaceOrdinal(string text, string oldValue, string newValue)
		{
			if (text == null)
			{
				return null;
			}
			// An empty oldValue returns text unchanged, which avoids looping forever on
			// zero-length matches.
			if (string.IsNullOrEmpty(oldValue))
			{
				return text;
			}
			StringBuilder stringBuilder = new StringBuilder();
			int num = 0;
			// num marks the start of unconsumed text and num2 the next match. E.g. "aaa" with "aa"
			// replaced by "b" gives "ba", because the search resumes after each match.
			int num2 = text.IndexOf(oldValue, StringComparison.Ordinal);
			while (true)
			{
				if (num2 != -1)
				{
					stringBuilder.Append(text.Substring(num, num2 - num));
					stringBuilder.Append(newValue);
					num2 += oldValue.Length;
					num = num2;
					num2 = text.IndexOf(oldValue, num2, StringComparison.Ordinal);
					continue;
				}
				stringBuilder.Append(text.Substring(num));
				break;
			}
			return stringBuilder.ToString();
		}
	}
}
