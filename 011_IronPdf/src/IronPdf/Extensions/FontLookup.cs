/*
 * Looks fonts up by key in esyuup, deriving the key from the name and style via esyuyg.ievfeb when
 * none is given. A miss returns null rather than throwing.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal static class FontLookup
	{
		internal static esyuuq FindFont(string fontName, esyuur style, string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				key = esyuyg.ievfeb(fontName, style);
			}
			esyuuq esyuuq;
			if (esyuup.uqulio(key, out esyuuq))
			{
				return esyuuq;
			}
			return null;
		}

		public static esyuuq GetFont(string fontName, bool bold, bool italic)
		{
			esyuur esyuur = new esyuur(esyuxg.yjjqeu(bold, italic));
			return FontLookup.FindFont(fontName, esyuur, esyuyg.ievfeb(fontName, esyuur));
		}
	}
}
