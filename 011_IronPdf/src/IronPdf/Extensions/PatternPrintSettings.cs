/*
 * Writes pattern print options as attributes on the element the caller has open, emitting
 * wk_patternprintmode and wk_printmodedata only when their strings are non-empty.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    sealed class PatternPrintSettings : PdfWriterSettingsBase, IXmlWritable
    {
		private readonly PatternPrintOptions _options;

		public PatternPrintSettings(PatternPrintOptions options) : base(options)
		{
			_options = options;
		}

		public void ToXml(object xw)
		{
			// An argument that is not an XmlWriter, including null, makes ToXml write nothing at
			// all.
			var writer = xw as System.Xml.XmlWriter;
			if (writer != null)
			{
				if (!string.IsNullOrEmpty(_options.PatternPrintModeString))
				{
					writer.WriteAttributeString("wk_patternprintmode", _options.PatternPrintModeString);
				}
				if (!string.IsNullOrEmpty(_options.PrintModeData))
				{
					writer.WriteAttributeString("wk_printmodedata", _options.PrintModeData);
				}
			}
		}
	}
}
