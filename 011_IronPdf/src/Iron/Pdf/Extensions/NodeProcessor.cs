/*
 * Turns an XML string into output in two ways: as an HTML string, or as a single Open XML
 * Wordprocessing paragraph placed next to an existing element. Both ConvertToHtml and
 * CreateParagraph parse the input again on every call, register namespace prefixes and select
 * nodes with XPath, and they share no state. ConvertToHtml makes three passes over the matched
 * nodes and concatenates the fragments each one builds, in that order. InsertParagraphAfter and
 * InsertParagraphBefore build the paragraph through CreateParagraph and attach it beside the given
 * element in that element's parent.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Linq;
using System.Net;
using System.Xml;

namespace Iron.Pdf.Extensions
{
    class NodeProcessor
    {
        public string ConvertToHtml(string docXml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, LoadXml does not fetch external resources that the input refers
            // to, such as DTDs or external entities.
            xmlDocument.XmlResolver = null;
            // Malformed input throws XmlException here, and nothing catches it, so the exception
            // reaches the caller.
            xmlDocument.LoadXml(docXml);

            // Grows by string concatenation across all three passes. If no node matches any query,
            // the method returns this empty string.
            string resultHtml = string.Empty;

            // Define namespace manager
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
            namespaceManager.AddNamespace(hsuigw.kkdmsv(53814), hsuigw.kkdmsv(54005));
            namespaceManager.AddNamespace(hsuigw.kkdmsv(56688), hsuigw.kkdmsv(56655));


            namespaceManager.AddNamespace(hsuigw.kkdmsv(56598), hsuigw.kkdmsv(56596));
            namespaceManager.AddNamespace(hsuigw.kkdmsv(56598), hsuigw.kkdmsv(56780));

            XmlNodeList tableNodes = xmlDocument.SelectNodes(hsuigw.kkdmsv(56742), namespaceManager);
            if (tableNodes != null)
            {
                foreach (XmlNode tableNode in tableNodes)
                {
                    // Each matched node must carry this attribute: the indexer returns null for a
                    // missing one and .Value then throws. ToStringOrDefault only covers a null
                    // Value.
                    string tableHtml = WebUtility.HtmlEncode(ToStringOrDefault(tableNode.Attributes[hsuigw.kkdmsv(56730)].Value, ""));
                    // Because the whole node's OuterXml is HTML-encoded, its markup appears as
                    // visible text and is not rendered.
                    string cellHtml = hsuigw.kkdmsv(56445) + WebUtility.HtmlEncode(tableNode.OuterXml);
                    // The encoded attribute value appears twice in the fragment.
                    resultHtml = $"{resultHtml}{hsuigw.kkdmsv(56362)}{cellHtml}{hsuigw.kkdmsv(56353)}{tableHtml}{hsuigw.kkdmsv(56328)}{tableHtml}{hsuigw.kkdmsv(56460)}";
                }
            }


            XmlNodeList rowNodes = xmlDocument.SelectNodes(hsuigw.kkdmsv(57156), namespaceManager);
            if (rowNodes != null)
            {
                // A single builder is shared by all rows and cleared at the start of each one, so
                // one row's style fragments never carry into the next.
                System.Text.StringBuilder  tableHtml = new System.Text.StringBuilder();
                foreach (XmlNode rowNode in rowNodes)
                {
                    tableHtml.Clear();

                    XmlNode cellWidthNode = rowNode.SelectSingleNode(hsuigw.kkdmsv(57113), namespaceManager);
                    if (cellWidthNode != null)
                    {
                        double cellWidthValue = Convert.ToDouble(cellWidthNode.Attributes[hsuigw.kkdmsv(57250)].Value) / hsuigx.kkdmtb(26);
                        tableHtml.AppendFormat(hsuigw.kkdmsv(56942), cellWidthValue);
                    }

                    XmlNode cellColorNode = rowNode.SelectSingleNode(hsuigw.kkdmsv(56915), namespaceManager);
                    if (cellColorNode != null)
                    {
                        string cellColor = WebUtility.HtmlEncode(ToStringOrDefault(cellColorNode.Attributes[hsuigw.kkdmsv(57250)].Value, ""));
                        tableHtml.AppendFormat(hsuigw.kkdmsv(56841), cellColor);
                    }


                    XmlNode cellWidthTypeNode = rowNode.SelectSingleNode(hsuigw.kkdmsv(56857), namespaceManager);
                    if (cellWidthTypeNode != null)
                    {
                        string cellWidthType = WebUtility.HtmlEncode(ToStringOrDefault(cellWidthTypeNode.Attributes[hsuigw.kkdmsv(57250)].Value, ""));
                        tableHtml.AppendFormat(hsuigw.kkdmsv(57075), cellWidthType);
                    }

                    XmlNode cellMergeNode = rowNode.SelectSingleNode(hsuigw.kkdmsv(57007), namespaceManager);
                    if (cellMergeNode != null)
                    {
                        // The null-conditional means a missing attribute yields an empty string
                        // here, unlike the earlier lookups, which throw.
                        string cellMergeValue = WebUtility.HtmlEncode(ToStringOrDefault(cellMergeNode.Attributes[hsuigw.kkdmsv(56985)]?.Value, ""));
                        tableHtml.AppendFormat(hsuigw.kkdmsv(55655), cellMergeValue);
                    }

                    // The style is a fixed prefix followed by whichever fragments were found, in
                    // this order: width, color, width type, merge.
                    string tableCellStyle = hsuigw.kkdmsv(55643) + tableHtml.ToString();

                    XmlNode cellTextNode = rowNode.SelectSingleNode(hsuigw.kkdmsv(55584), namespaceManager);
                    var tableCellText = string.Empty;
                    if (cellTextNode != null)
                    {
                        // InnerText joins the text of all descendants, and encoding keeps any
                        // angle brackets from becoming markup.
                        tableCellText = WebUtility.HtmlEncode(cellTextNode.InnerText);
                    }
                    resultHtml = $"{resultHtml}{hsuigw.kkdmsv(55560)}{tableCellStyle}{hsuigw.kkdmsv(55583)}{tableCellText}{hsuigw.kkdmsv(55776)}";
                }
            }

            XmlNodeList imageNodes = xmlDocument.SelectNodes(hsuigw.kkdmsv(55781), namespaceManager);
            if (imageNodes != null)
            {
                foreach (XmlNode imageNode in imageNodes)
                {
                    string imageWidth = imageNode.Attributes[hsuigw.kkdmsv(55794)].Value;
                    // Each value is split on one character and the element at index
                    // hsuigx.kkdmsy(1) is taken. A value with too few separators throws
                    // IndexOutOfRangeException.
                    string imageRel = WebUtility.HtmlEncode(imageNode.Attributes[hsuigw.kkdmsv(55708)].Value.Split((char)hsuigx.kkdmsy(84))[hsuigx.kkdmsy(1)]);
                    string imageSource = WebUtility.HtmlEncode(imageNode.Attributes[hsuigw.kkdmsv(55397)].Value.Split((char)hsuigx.kkdmsy(84))[hsuigx.kkdmsy(1)]);

                    string imageHeight = WebUtility.HtmlEncode(imageNode.Attributes[hsuigw.kkdmsv(55390)].Value);


                    // The raw width string is split into parts, and Find takes the first part that
                    // contains the search text. If no part matches, Find returns null and the next
                    // Split throws. The matched part is split again, a substring is stripped, and
                    // the rest is parsed and divided by the same divisor used for cell widths.
                    double imageWidthPoint = Convert.ToDouble(imageWidth.Split((char)hsuigx.kkdmsy(71)).ToList().Find(d => d.Contains(hsuigw.kkdmsv(50565))).Split((char)hsuigx.kkdmsy(85))[hsuigx.kkdmsy(0)].Replace(hsuigw.kkdmsv(55346), "")) / hsuigx.kkdmtb(26);

                    // Here the raw width is encoded for the first fragment, while the computed
                    // point value fills three of the six format slots.
                    resultHtml = $"{resultHtml}{hsuigw.kkdmsv(55322)}{WebUtility.HtmlEncode(imageWidth)}{hsuigw.kkdmsv(55536)}"+
                        string.Format(hsuigw.kkdmsv(55506), imageWidthPoint, imageWidthPoint, imageWidthPoint, imageSource, imageHeight, imageRel);
                }
            }
            return resultHtml;
        }
        /// <summary>
        /// Returns replacementWhenNull only for null, and otherwise the value's ToString(), so a
        /// string comes back unchanged and an empty string is kept as it is.
        /// </summary>
        public static string ToStringOrDefault(object value, string replacementWhenNull = "")
        {
            return value == null ? replacementWhenNull : value.ToString();
        }

        /// <summary>
        /// Every child node of every matched node becomes one Run in a single new Paragraph. A
        /// child with no text still yields a Run holding an empty Text.
        /// </summary>
        public Paragraph CreateParagraph(OpenXmlElement element, string docXml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(docXml);

            // Получаем пространство имен
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
            namespaceManager.AddNamespace(hsuigw.kkdmsv(56224), hsuigw.kkdmsv(56205));
            namespaceManager.AddNamespace(hsuigw.kkdmsv(55851), hsuigw.kkdmsv(55858));


            namespaceManager.AddNamespace(hsuigw.kkdmsv(56063), hsuigw.kkdmsv(56061));
            namespaceManager.AddNamespace(hsuigw.kkdmsv(56063), hsuigw.kkdmsv(56021));
            // Выбираем все параграфы и соответствующие печатные элементы в документе
            XmlNodeList paragraphNodes = xmlDocument.SelectNodes(hsuigw.kkdmsv(50540), namespaceManager);
            Paragraph paragraph = new Paragraph();
            if (paragraphNodes != null)
            {
                foreach (XmlNode paragraphNode in paragraphNodes)
                {
                    foreach (XmlNode runNode in paragraphNode.ChildNodes)
                    {
                        Run run = new Run();
                        RunProperties runProperties = new RunProperties();
                        // On a new Run, FirstChild is null, so the properties become its first
                        // child. The schema needs the properties first, and the Text appended
                        // later stays after them.
                        run.InsertBefore(runProperties, run.FirstChild);

                        XmlNode fontSizeNode = runNode.SelectSingleNode(hsuigw.kkdmsv(50502), namespaceManager);
                        if (fontSizeNode != null)
                        {
                            double fontSize = Convert.ToDouble(fontSizeNode.Attributes[hsuigw.kkdmsv(50465)].Value);
                            // The size is round-tripped through double, so non-numeric text throws
                            // here. A value such as "24" comes back as "24" and is not rescaled.
                            FontSize fontSizeElement = new FontSize() { Val = fontSize.ToString() };
                            runProperties.Append(fontSizeElement);
                        }

                        XmlNode alignNode = runNode.SelectSingleNode(hsuigw.kkdmsv(50458), namespaceManager);
                        if (alignNode != null)
                        {
                            // Alignment goes onto the shared paragraph, not the run, so a later
                            // run's alignment overwrites an earlier one. Comparison is
                            // case-insensitive through ToLower, and an unrecognised value leaves
                            // the paragraph alignment as it was.
                            string align = ToStringOrDefault(alignNode.Attributes[hsuigw.kkdmsv(50465)].Value, "");

                            Justification justfication = new Justification();
                            string alignValue = align.ToLower();
                            if (alignValue == hsuigw.kkdmsv(50675))
                            {
                                justfication.Val = JustificationValues.Left;
                                (paragraph.ParagraphProperties ?? (paragraph.ParagraphProperties = new ParagraphProperties())).Justification = justfication;
                            }
                            else if (alignValue == hsuigw.kkdmsv(50602))
                            {
                                justfication.Val = JustificationValues.Right;
                                (paragraph.ParagraphProperties ?? (paragraph.ParagraphProperties = new ParagraphProperties())).Justification = justfication;
                            }
                            else if (alignValue == hsuigw.kkdmsv(50607))
                            {
                                justfication.Val = JustificationValues.Center;
                                (paragraph.ParagraphProperties ?? (paragraph.ParagraphProperties = new ParagraphProperties())).Justification = justfication;
                            }
                        }

                        XmlNode colorNode = runNode.SelectSingleNode(hsuigw.kkdmsv(50593), namespaceManager);
                        if (colorNode != null)
                        {
                            string color = ToStringOrDefault(colorNode.Attributes[hsuigw.kkdmsv(50465)].Value, "");
                            // The color text is copied into the element exactly as found, with no
                            // validation.
                            Color colorElement = new Color() { Val = color };
                            runProperties.Append(colorElement);
                        }

                        XmlNode typeFaceNode = runNode.SelectSingleNode(hsuigw.kkdmsv(50620), namespaceManager);
                        if (typeFaceNode != null)
                        {
                            // A missing attribute gives an empty Ascii font name. Assigning
                            // RunFonts replaces any earlier font element on these properties.
                            string typeFace = ToStringOrDefault(typeFaceNode.Attributes[hsuigw.kkdmsv(50568)]?.Value, "");
                            RunFonts runFonts = new RunFonts() { Ascii = typeFace };
                            runProperties.RunFonts = runFonts;
                        }

                        var innerXml = runNode.InnerXml;

                        // InnerText flattens any nested markup in the run node into plain text.
                        Text text = new Text(runNode.InnerText);

                        var inn = text.InnerXml;
                        run.Append(text);
                        // Runs are appended in document order, so text order follows the input.
                        paragraph.Append(run);
                    }
                }
            }
            // If no node matched, this is an empty Paragraph with no runs.
            return paragraph;
        }

        public void InsertParagraphAfter(OpenXmlElement element, string docXml)
        {
            Paragraph newParagraph = new Paragraph();
            newParagraph = CreateParagraph(element, docXml);
            // The element must already have a parent, or Parent is null and the call throws. The
            // new paragraph becomes its next sibling.
            element.Parent.InsertAfter(newParagraph, element);
        }

        public void InsertParagraphBefore(OpenXmlElement element, string docXml)
        {
            // Builds the same paragraph as InsertParagraphAfter but places it as the previous
            // sibling. A parentless element throws here as well.
            element.Parent.InsertBefore(CreateParagraph(element, docXml), element);
        }

    }

}
