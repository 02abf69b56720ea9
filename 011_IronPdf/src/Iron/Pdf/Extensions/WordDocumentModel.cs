/*
 * Carries a document's XML, HTML and file path as settable strings.
 */
namespace Iron.Pdf.Extensions
{
	internal class WordDocumentModel
	{
		#region templatecommonmodels
		public string DocumentXml { get; set; }

		public string Html { get; set; }

		public string FilePath { get; set; }
		#endregion
	}
}
