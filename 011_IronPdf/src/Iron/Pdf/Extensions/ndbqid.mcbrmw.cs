/*
 * Rewrites known CSS and markup fragments in an HTML string before it is used, through a
 * case-insensitive replace-all helper. Each substitution runs in the listed order on the output of
 * the one before it, so a fragment produced by an earlier line can be matched by a later one.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions;

internal static class CssWorkarounds
{
	internal static string  ApplyCssWorkarounds(string   html)
	{
		html = ReplaceAll(html, "round(max(10.000pt,1ch+10.000pt),5.625px)", "round(max(10.000pt,3ch+2.500pt),5.625px)");
		html = ReplaceAll(html, "width:round(max(50.000pt,30.000pt + 2ch + 10.000pt),5.625px)", "width: round(max(50.000pt,6.000em + 10.000pt),5.625px)");
		html = ReplaceAll(html, "width:round(max(21.250pt,25.750pt + (10.000pt - 6.000px) / 2),5.625px)", "width: round(max(21.250pt,4.000em + 10.000pt - 6.000px),5.625px)");
		html = ReplaceAll(html, "width: round(max(10.000pt,10.000pt + 3ch),5.625px)", "width: round(max(10.000pt,10.000pt + 6.330px),5.625px)");
		// Removes the SVG @namespace rule entirely.
		html = ReplaceAll(html, "@namespace svg url(http://www.w3.org/2000/svg)", "");
		html = ReplaceAll(html, "round(max(13.333pt,14.222pt - (26.667px - 6.000px)/2),7.500px)", "round(max(13.333pt,11.589pt + ((15.000px - 6.000px)/2)),7.500px)");
		html = ReplaceAll(html, "background: round(max(13.333pt,14.222pt - (26.667px - 6.000px)/2),7.500px)", "background: round(max(13.333pt,12.444pt),7.500px)");
		html = ReplaceAll(html, "very heavy</div>8888888888", "very heavy</div>");
		return html;
	}

	/// <summary>
	/// Returns null for null text. An empty oldValue leaves the text unchanged.
	/// </summary>
	internal static string ReplaceAll(string text, string oldValue, string newValue)
	{
		if (text == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		int start = 0;
		// Matching is ordinal and ignores case. Each search resumes just past the previous match,
		// so inserted text is never rescanned and matches never overlap. For example, "aAa" with
		// "a" replaced by "b" becomes "bbb".
		for (int index = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.OrdinalIgnoreCase); index != -1; index = text.IndexOf(oldValue, index, StringComparison.OrdinalIgnoreCase))
		{
			stringBuilder.Append(text.Substring(start, index - start));
			stringBuilder.Append(newValue);
			index += oldValue.Length;
			start = index;
		}
		// Copies the rest of the text after the last match, or all of it if nothing matched.
		stringBuilder.Append(text.Substring(start));
		return stringBuilder.ToString();
	}
}
