using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads and writes <see cref="PdfPrintOptions"/> as XML.
    /// </summary>
    internal sealed class PdfPrintOptionsXmlSerializer : OptionsXmlSerializerBase, IOptionsXmlSerializer
    {
        private readonly PdfPrintOptions options;

        /// <summary>
        /// Initializes a new instance of the <see cref="PdfPrintOptionsXmlSerializer"/> class.
        /// </summary>
        /// <param name="options">The options to read into and write from.</param>
        public PdfPrintOptionsXmlSerializer(PdfPrintOptions options) : base(options)
        {
            this.options = options;
        }

        #region Serialization

        /// <summary>
        /// Reads the options from the given XML reader.
        /// </summary>
        /// <param name="readerObj">The reader, as an <see cref="XmlReader"/>.</param>
        public void ReadXml(object readerObj)
        {
            var readerRef = readerObj as XmlReader;
            if (readerRef == null)
                return;

            while (readerRef.Read())
            {
                if (readerRef.NodeType != XmlNodeType.Element)
                    continue;

                if (readerRef.Name == nameof(PdfPrintOptions))
                {
                    for (var i = 0; i < readerRef.AttributeCount; i++)
                    {
                        readerRef.MoveToAttribute(i);
                        if (IsIgnoredAttribute(readerRef))
                            continue;

                        switch (readerRef.Name)
                        {
                            case "SilentPrint":
                            case "Silent":
                                options.SilentPrint = XmlConvert.ToBoolean(readerRef.Value);
                                break;
                            case "PrinterName":
                                options.PrinterName = readerRef.Value;
                                break;
                        }
                    }
                }
                else if (readerRef.Name == "DocumentName")
                {
                    options.DocumentName = ReadElementText(readerRef);
                }
            }
        }

        /// <summary>
        /// Writes the options that have a value with the given XML writer.
        /// </summary>
        /// <param name="writerObj">The writer, as an <see cref="XmlWriter"/>.</param>
        public void WriteXml(object writerObj)
        {
            var writerRef = writerObj as XmlWriter;
            if (writerRef == null)
                return;

            if (!string.IsNullOrEmpty(options.PrinterName))
                writerRef.WriteAttributeString("PrinterName", options.PrinterName);

            if (options.SilentPrint.HasValue)
                writerRef.WriteAttributeString("SilentPrint", XmlConvert.ToString(options.SilentPrint.Value));

            if (!string.IsNullOrEmpty(options.DocumentName))
                writerRef.WriteElementString("DocumentName", options.DocumentName);
        }

        #endregion
    }
}
