/*
 * A table object whose constructor takes its directory entry from the reader, indexed by a fixed
 * key, and then calls Parse.
 */
namespace IronPdf.Extensions
{
	internal sealed class GlyphSubstitutionTable : oqlhgp
	{
		public const string TableTag = "GSUB";

		public GlyphSubstitutionTable(oqlhgn fontReader) : base(fontReader, oqlkwk.mkhgyn(407298))
		{
			lthmsu.Tag = oqlkwk.mkhgyn(407298);
			lthmsu = fontReader.sgbgcb[oqlkwk.mkhgyn(407298)];
			Parse();
		}

		public void Parse()
		{
		}
	}
}
