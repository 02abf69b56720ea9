/*
 * Replaces marker-delimited entity names in a string with single characters. Decode copies plain
 * text through and hands each enclosed name to DecodeEntity, which parses two prefixed numeric
 * forms or looks the name up in Entities.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
	internal sealed class HtmlEntityDecoder
	{
		/// <summary>
		/// Values are cast straight to char, so each stored value must be a boxed char.
		/// </summary>
		public static readonly Hashtable Entities;

		public static char DecodeEntity(string entity)
		{
			if (entity.StartsWith(wxfbbi.ohecxb("", 60081)))
			{
				try
				{
					// The checked cast throws on values past the char range, and the catch turns
					// that into the fallback char.
					return checked((char)int.Parse(entity.Substring(wxfbbf.ohecwr(6)), (System.Globalization.NumberStyles)wxfbbf.ohecwr(233)));
				}
				catch
				{
					return (char)wxfbbf.ohecwr(0);
				}
			}
			if (entity.StartsWith(wxfbbi.ohecxb("", 58720)))
			{
				try
				{
					return checked((char)int.Parse(entity.Substring(wxfbbf.ohecwr(1))));
				}
				catch
				{
					return (char)wxfbbf.ohecwr(0);
				}
			}
			object obj = Entities[(object)entity];
			if (obj == null)
			{
				return (char)wxfbbf.ohecwr(0);
			}
			return (char)obj;
		}

		public static string Decode(string text)
		{
			// Text with no opening marker is returned unchanged, with no builder allocated.
			int i = text.IndexOf(wxfbbi.ohecxb("", 57460), (StringComparison)wxfbbf.ohecwr(2));
			if (i == -1)
			{
				return text;
			}
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(text.Substring(wxfbbf.ohecwr(0), i));
			while (true)
			{
				int end = text.IndexOf(wxfbbi.ohecxb("", 60359), i, (StringComparison)wxfbbf.ohecwr(2));
				if (end == -1)
				{
					stringBuilder.Append(text.Substring(i));
					return stringBuilder.ToString();
				}
				int next = text.IndexOf(wxfbbi.ohecxb("", 57460), i + wxfbbf.ohecwr(1), (StringComparison)wxfbbf.ohecwr(2));
				// If another opener comes before the closer, the earlier span is copied literally
				// and decoding restarts at the later opener.
				while (next != -1 && next < end)
				{
					stringBuilder.Append(text.Substring(i, next - i));
					i = next;
					next = text.IndexOf(wxfbbi.ohecxb("", 57460), i + wxfbbf.ohecwr(1), (StringComparison)wxfbbf.ohecwr(2));
				}
				char c = DecodeEntity(text.Substring(i + wxfbbf.ohecwr(1), end - (i + wxfbbf.ohecwr(1))));
				if (text.Length < end + wxfbbf.ohecwr(1))
				{
					return stringBuilder.ToString();
				}
				// Names that cannot be resolved are kept verbatim, markers included.
				if (c == '\0')
				{
					stringBuilder.Append(text.Substring(i, end + wxfbbf.ohecwr(1) - i));
				}
				else
				{
					stringBuilder.Append(c);
				}
				i = text.IndexOf(wxfbbi.ohecxb("", 57460), end, (StringComparison)wxfbbf.ohecwr(2));
				if (i == -1)
				{
					stringBuilder.Append(text.Substring(end + wxfbbf.ohecwr(1)));
					return stringBuilder.ToString();
				}
				stringBuilder.Append(text.Substring(end + wxfbbf.ohecwr(1), i - (end + wxfbbf.ohecwr(1))));
			}
		}
	}
}
