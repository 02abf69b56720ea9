/*
 * Gives each font a stable position in a list, appending it the first time it is asked for; the
 * constructor seeds one entry, so later fonts come after it.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class FontTable : jbyzfu, jbyzfs, jbyzfr, jbyzdu
	{
		private static readonly byte[] fontTableTag;

		private static readonly byte[] fontTag;

		public static readonly byte[] FontNumberTag;

		private readonly System.Collections.ArrayList fonts = new System.Collections.ArrayList();

		public FontTable(jbyzim document)
			: base(document)
		{
			fonts.Add((object)new jbyzgn(emvoaj, jbzaiw.upnwfu(0)));
		}

		/// <summary>
		/// Paragraph styles are first rewrapped as plain font entries so they compare as fonts. The
		/// scan has no break, so the last equal entry wins. An unmatched font is appended and gets
		/// the old count, e.g. 2 when two entries exist.
		/// </summary>
		public int GetFontIndex(jbyzgn font)
		{
			ParagraphStyle paragraphStyle = font as ParagraphStyle;
			if (paragraphStyle != null) font = new jbyzgn(emvoaj, (jbyzde)paragraphStyle);
			int result = -1;
			for (int index = jbzaiw.upnwfu(0); index < fonts.Count; index += jbzaiw.upnwfu(1))
			{
				if (fonts[index].Equals(font))
				{
					result = index;
				}
			}

			if (result != -1) return result;

			result = fonts.Count;
			fonts.Add(font);
			return result;
		}

		public override void yuldfs(System.IO.Stream stream)
		{
		}
	}
}
