/*
 * Serializes PDF data options into wk_pdf elements: the export string as text, then the
 * continuation bytes as Base64, each written only when non-empty.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    sealed class PdfDataSettings : PdfWriterSettingsBase, IXmlWritable
    {
		private readonly PdfDataOptions _options;

		public PdfDataSettings(PdfDataOptions options) : base(options)
		{
			_options = options;
		}

		public void ToXml(object xw)
		{
			var writer = xw as System.Xml.XmlWriter;
			if (writer != null)
			{
				if (!string.IsNullOrEmpty(_options.PdfDataExport))
				{
					writer.WriteElementString("wk_pdf", _options.PdfDataExport);
				}
				// When both values are present, both branches run and produce two sibling wk_pdf
				// elements in this order.
				if (_options.ContinueReadPdfBytes != null && _options.ContinueReadPdfBytes.Length > 0)
				{
					writer.WriteElementString("wk_pdf", Convert.ToBase64String(_options.ContinueReadPdfBytes));
				}
			}
		}
	}
}
