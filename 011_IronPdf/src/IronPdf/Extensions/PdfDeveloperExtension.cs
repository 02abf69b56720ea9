/*
 * Holds a prefix, base version and extension level, and builds a PdfDictionary from the base
 * version and level; the prefix is never placed in that dictionary. DefaultExtension is one shared
 * instance.
 */
namespace IronPdf.Extensions
{
	internal sealed class PdfDeveloperExtension
	{
		private oqlgaq baseVersion;
		private int extensionLevel;
		private oqlgaq prefix;

		public PdfDeveloperExtension(oqlgaq prefix, oqlgaq baseVersion, int extensionLevel)
		{
			this.prefix = prefix;
			this.baseVersion = baseVersion;
			this.extensionLevel = extensionLevel;
		}

		/// <summary>
		/// Each call returns a new dictionary, so callers may change it freely. If baseVersion is
		/// null, Put drops that entry and only the level remains.
		/// </summary>
		public PdfDictionary GetDeveloperExtensions()
		{
			PdfDictionary dictionary = new PdfDictionary();
			dictionary.Put(oqlgaq.ttmcgk, baseVersion);
			dictionary.Put(oqlgaq.ttmclv, new oqlgat(extensionLevel));
			return dictionary;
		}

		public oqlgaq BaseVersion
		{
			get { return baseVersion; }
		}

		public int ExtensionLevel
		{
			get { return extensionLevel; }
		}

		public oqlgaq Prefix
		{
			get { return prefix; }
		}

		public static readonly PdfDeveloperExtension DefaultExtension = new PdfDeveloperExtension(oqlgaq.ttmcfd, oqlgcj.ugwaqh, oqlkwl.mkhgyn(3));
	}
}
