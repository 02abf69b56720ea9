/*
 * Reads PdfFormOpenOptions from XML and writes them back, with the numeric settings as attributes
 * on the PdfFormOpenOptions element and Title as a child element. ReadXml walks every node,
 * setting a property from each recognised attribute and from the Title element's text. It skips
 * unknown names and any attribute the base class flags as ignored. Values absent from the XML
 * leave the matching properties unchanged. WriteXml emits only set values, attributes first, so
 * the caller's writer must still have an element start tag open.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads and writes <see cref="PdfFormOpenOptions"/> as XML.
    /// </summary>
    internal sealed class PdfFormOpenOptionsXmlSerializer : OptionsXmlSerializerBase, IOptionsXmlSerializer
    {
        /// <summary>
        /// The same instance is handed to the base constructor, so reads and writes here act on the
        /// object the caller supplied.
        /// </summary>
        private readonly PdfFormOpenOptions options;

        /// <summary>
        /// Initializes a new instance of the <see cref="PdfFormOpenOptionsXmlSerializer"/> class.
        /// </summary>
        /// <param name="options">The options to read into and write from.</param>
        public PdfFormOpenOptionsXmlSerializer(PdfFormOpenOptions options) : base(options)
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

                // The expected element name comes from nameof, so renaming the options type
                // changes the XML name that is recognised.
                if (readerRef.Name == nameof(PdfFormOpenOptions))
                {
                    for (var i = 0; i < readerRef.AttributeCount; i++)
                    {
                        // Positions the reader on the attribute so Name and Value below refer to
                        // it rather than to the element.
                        readerRef.MoveToAttribute(i);
                        if (IsIgnoredAttribute(readerRef))
                            continue;

                        switch (readerRef.Name)
                        {
                            case "Timeout":
                                // XmlConvert.ToInt32 throws on non-integer text: "30" gives 30,
                                // while "30s" or a value past Int32 range aborts the whole read.
                                options.Timeout = XmlConvert.ToInt32(readerRef.Value);
                                break;
                            case "MarginBottom":
                                options.MarginBottom = XmlConvert.ToInt32(readerRef.Value);
                                break;
                            case "MarginTop":
                                options.MarginTop = XmlConvert.ToInt32(readerRef.Value);
                                break;
                            case "TemplatePath":
                                options.TemplatePath = XmlConvert.ToTimeSpan(readerRef.Value);
                                break;
                        }
                    }
                }
                else if (readerRef.Name == "Title")
                {
                    // Title is read as element content, unlike the attribute-based settings above.
                    options.Title = ReadElementText(readerRef);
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

            // A null Timeout writes no attribute, so reading the output back leaves Timeout as the
            // target already had it.
            if (options.Timeout.HasValue)
                writerRef.WriteAttributeString("Timeout", XmlConvert.ToString(options.Timeout.Value));

            if (options.MarginBottom.HasValue)
                writerRef.WriteAttributeString("MarginBottom", XmlConvert.ToString(options.MarginBottom.Value));

            if (options.MarginTop.HasValue)
                writerRef.WriteAttributeString("MarginTop", XmlConvert.ToString(options.MarginTop.Value));

            if (options.TemplatePath.HasValue)
                writerRef.WriteAttributeString("TemplatePath", XmlConvert.ToString(options.TemplatePath.Value));

            // An empty Title is treated like null and writes no element, so it does not round-trip
            // as an empty string.
            if (!string.IsNullOrEmpty(options.Title))
                writerRef.WriteElementString("Title", options.Title);
        }

        #endregion
    }
}
