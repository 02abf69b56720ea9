/*
 * Writes writer options to XML: InstructionRendering as a wk_instructions attribute and XmlData as
 * a wk_xmldata child element, each skipped when null or empty.
 */
using System.Xml.Serialization;
namespace IronPdf.Extensions
{
    sealed class PdfWriterSettings : PdfWriterSettingsBase, IXmlWritable
    {
		private readonly PdfWriterOptions _options;

		public PdfWriterSettings(PdfWriterOptions options) : base(options)
		{
			_options = options;
		}

		public void ToXml(object xw)
		{
			var writer = xw as System.Xml.XmlWriter;
			if (writer != null)
			{
				// The attribute must come before the child element, because XmlWriter accepts
				// attributes only while the start tag is still open.
				if (!string.IsNullOrEmpty(_options.InstructionRendering))
				{
					writer.WriteAttributeString("wk_instructions", _options.InstructionRendering);
				}
				if (!string.IsNullOrEmpty(_options.XmlData))
				{
					writer.WriteElementString("wk_xmldata", _options.XmlData);
				}
			}
		}
	}
}
