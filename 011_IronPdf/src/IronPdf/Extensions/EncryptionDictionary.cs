/*
 * Wraps an encryption entry, rejects legacy entries in its constructor, and exposes V, R, Method
 * and Mode as values that only this class can set.
 */
namespace IronPdf.Extensions
{
	internal class EncryptionDictionary : DictionaryBase
	{
		public EncryptionDictionary(DictionaryBase pdfDictionary, PdfEntryHeader header) : base(pdfDictionary, header, PdfEntryKind.Encryption)
		{
			if (IsLegacy)
				throw new PdfFormatException(SR.PdfDictionaryDoesNotInherit);
		}

		internal int V { get; private set; }

		internal byte R { get; private set; }

		internal byte Method { get; private set; }

		internal byte Mode { get; private set; }
	}
}
