/*
 * Turns XML, given either as an XContainer or as text, into bytes by copying it node by node from
 * a reader to a writer with fixed settings. Both public methods pass their reader to
 * NormalizeReader, which calls wgtlow once for each node read.
 */
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Text;

namespace IronPdf.Extensions {
    internal sealed partial class XmlNormalizer {
        private bool skipNode;
        public XmlNormalizer() {
        }
        public byte[] NormalizeContainer(XContainer container) {
            using (XmlReader reader = container.CreateReader()) {
                return NormalizeReader(reader);
            }
        }
        public byte[] NormalizeText(string xml) {
            XmlReaderSettings settings = new XmlReaderSettings();
            // Only the text path drops comments and processing instructions while reading; the
            // XContainer path keeps the reader's defaults.
            settings.IgnoreComments = true;
            settings.IgnoreProcessingInstructions = true;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings)) {
                return NormalizeReader(reader);
            }
        }
        private byte[] NormalizeReader(XmlReader reader) {
            XmlWriterSettings settings = new XmlWriterSettings();
            // The output is UTF-16 with no indentation and no XML declaration.
            settings.Encoding = Encoding.Unicode;
            settings.Indent = false;
            settings.OmitXmlDeclaration = true;
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, settings)) {
                while (reader.Read()) {
                    wgtlow(reader, writer);
                }
            }
            // This runs after the using block, so disposing the writer has already flushed all
            // output into the stream.
            return stream.ToArray();
        }
    }
}
