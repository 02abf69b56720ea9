/*
 * Converts between WordprocessingML-style XML and markup text in both directions. BuildStyleMarkup
 * loads an XML string and runs three XPath queries under one namespace manager, in a fixed order.
 * It appends a fragment for each matched node to a single result string, so all fragments of the
 * first group come before any of the second. CreateParagraph goes the other way: it reads blocks
 * from markup and turns each child node into a Run with optional font size, justification and
 * color. InsertParagraphAfter and InsertParagraphBefore place that new paragraph next to an anchor
 * inside the anchor's parent.
 */
using System;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using w = DocumentFormat.OpenXml.Wordprocessing;
using xml = System.Xml;

namespace Iron.Pdf.Extensions
{
    class OpenXmlMarkupHelper
    {
        public string BuildStyleMarkup(string source)
        {
            xml.XmlDocument document = new xml.XmlDocument();
            // Clearing XmlResolver before LoadXml keeps the parser from fetching external DTDs or
            // entities referenced by the source.
            document.XmlResolver = null;
            // Malformed XML makes LoadXml throw XmlException, which is not caught here.
            document.LoadXml(source);
            String result = String.Empty;

            xml.XmlNamespaceManager namespaces = new xml.XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(wtagqe.oivqyb(62168), wtagqe.oivqyb(62148));
            namespaces.AddNamespace(wtagqe.oivqyb(62219), wtagqe.oivqyb(62241));
            namespaces.AddNamespace(wtagqe.oivqyb(62279), wtagqe.oivqyb(62318));
            // This prefix is registered a second time, and XmlNamespaceManager replaces the
            // earlier mapping, so queries with this prefix resolve against the later URI.
            namespaces.AddNamespace(wtagqe.oivqyb(62279), wtagqe.oivqyb(62342));
            xml.XmlNodeList namedNodes = document.SelectNodes(wtagqe.oivqyb(62462), namespaces);
            if (namedNodes != null)
            {
                foreach (xml.XmlNode node in namedNodes)
                {
                    // ToStringOrDefault turns a null Value into an empty string. The name is then
                    // written twice into the same fragment.
                    string name = ToStringOrDefault(node.Attributes[wtagqe.oivqyb(62499)].Value, "");
                    string markup = wtagqe.oivqyb(62555) + node.OuterXml;
                    // Each match wraps the node's full outer XML and its name in fixed strings.
                    // The result grows by string concatenation, so the cost rises with the number
                    // of nodes.
                    result = result + wtagqe.oivqyb(62560) + markup + wtagqe.oivqyb(62613) + name + wtagqe.oivqyb(62649) + name + wtagqe.oivqyb(62643);
                }
            }

            xml.XmlNodeList styledNodes = document.SelectNodes(wtagqe.oivqyb(62685), namespaces);
            if (styledNodes != null)
            {
                StringBuilder styles = new StringBuilder();
                foreach (xml.XmlNode node in styledNodes)
                {
                    // The builder is shared across iterations, so it is cleared first. Without
                    // this, each node would inherit every earlier node's styles.
                    styles.Clear();
                    xml.XmlNode sizeNode = node.SelectSingleNode(wtagqe.oivqyb(62683), namespaces);
                    if (sizeNode != null)
                    {
                        double size = Convert.ToDouble(sizeNode.Attributes[wtagqe.oivqyb(62669)].Value) / wtagqf.oivqyh(28);
                        styles.AppendFormat(wtagqe.oivqyb(62667), size);
                    }
                    xml.XmlNode firstNode = node.SelectSingleNode(wtagqe.oivqyb(62739), namespaces);
                    if (firstNode != null)
                    {
                        string firstValue = ToStringOrDefault(firstNode.Attributes[wtagqe.oivqyb(62669)].Value, "");
                        styles.AppendFormat(wtagqe.oivqyb(62731), firstValue);
                    }
                    xml.XmlNode secondNode = node.SelectSingleNode(wtagqe.oivqyb(62779), namespaces);
                    if (secondNode != null)
                    {
                        string secondValue = ToStringOrDefault(secondNode.Attributes[wtagqe.oivqyb(62669)].Value, "");
                        styles.AppendFormat(wtagqe.oivqyb(62764), secondValue);
                    }
                    xml.XmlNode thirdNode = node.SelectSingleNode(wtagqe.oivqyb(62752), namespaces);
                    if (thirdNode != null)
                    {
                        // Unlike the earlier lookups, the null-conditional here lets a missing
                        // attribute yield an empty value.
                        string thirdValue = ToStringOrDefault(thirdNode.Attributes[wtagqe.oivqyb(62799)]?.Value, "");
                        styles.AppendFormat(wtagqe.oivqyb(62786), thirdValue);
                    }

                    string style = wtagqe.oivqyb(62893) + styles.ToString();
                    xml.XmlNode textNode = node.SelectSingleNode(wtagqe.oivqyb(62887), namespaces);
                    string text = String.Empty;
                    // A node with no text child still emits a fragment, with empty text between
                    // its style and closing strings.
                    if (textNode != null)
                    {
                        text = textNode.InnerText;
                    }
                    result = result + wtagqe.oivqyb(62932) + style + wtagqe.oivqyb(62928) + text + wtagqe.oivqyb(62923);
                }
            }

            xml.XmlNodeList shapeNodes = document.SelectNodes(wtagqe.oivqyb(62964), namespaces);
            if (shapeNodes != null)
            {
                foreach (xml.XmlNode node in shapeNodes)
                {
                    string shapeStyle = node.Attributes[wtagqe.oivqyb(62959)].Value;
                    // Each attribute is split on one separator and the part at a fixed index is
                    // kept. A value with too few parts throws IndexOutOfRangeException.
                    string firstPart = node.Attributes[wtagqe.oivqyb(62949)].Value.Split((char)wtagqf.oivqye(106))[wtagqf.oivqye(1)];
                    string secondPart = node.Attributes[wtagqe.oivqyb(63007)].Value.Split((char)wtagqf.oivqye(106))[wtagqf.oivqye(1)];
                    string thirdValue = node.Attributes[wtagqe.oivqyb(63031)].Value;
                    // The style is split into entries, and the first entry containing the key is
                    // chosen. Only the text before a second separator is kept, a suffix is
                    // stripped, and the number is divided by the same factor as above. If no entry
                    // matches, Find returns null and the chained Split throws.
                    double size = Convert.ToDouble(shapeStyle.Split((char)wtagqf.oivqye(91)).ToList().Find(x => x.Contains(wtagqe.oivqyb(3125))).Split((char)wtagqf.oivqye(107))[wtagqf.oivqye(0)].Replace(wtagqe.oivqyb(63044), "")) / wtagqf.oivqyh(28);

                    result = result + wtagqe.oivqyb(63109) + shapeStyle + wtagqe.oivqyb(63193);
                    // Placeholders {0} to {2} all take the same size. Placeholders {3}, {4} and
                    // {5} take secondPart, thirdValue and firstPart, in that order.
                    result = result + String.Format(wtagqe.oivqyb(63247), size, size, size, secondPart, thirdValue, firstPart);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the default only for null. Any other object, including an empty string, goes
        /// through its own ToString.
        /// </summary>
        public static string ToStringOrDefault(object value, string defaultValue = "")
        {
            if (value == null) return defaultValue;
            return value.ToString();
        }

        /// <summary>
        /// Builds a new, detached Paragraph. Every child node of every selected block becomes one
        /// Run, even when it matches none of the settings; such a run gets empty properties and
        /// only the inner text.
        /// </summary>
        public w.Paragraph CreateParagraph(OpenXmlElement anchor, string markup)
        {
            xml.XmlDocument document = new xml.XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(markup);
            xml.XmlNamespaceManager namespaces = new xml.XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(wtagqe.oivqyb(63393), wtagqe.oivqyb(63453));
            namespaces.AddNamespace(wtagqe.oivqyb(63456), wtagqe.oivqyb(2068));
            namespaces.AddNamespace(wtagqe.oivqyb(2169), wtagqe.oivqyb(2171));
            namespaces.AddNamespace(wtagqe.oivqyb(2169), wtagqe.oivqyb(2195));
            xml.XmlNodeList blocks = document.SelectNodes(wtagqe.oivqyb(2358), namespaces);
            w.Paragraph paragraph = new w.Paragraph();
            if (blocks != null)
            {
                foreach (xml.XmlNode block in blocks)
                {
                    foreach (xml.XmlNode child in block.ChildNodes)
                    {

                        w.Run run = new w.Run();

                        w.RunProperties properties = new w.RunProperties();
                        // Inserting before FirstChild keeps RunProperties as the run's first
                        // child, ahead of the Text appended later, as WordprocessingML expects.
                        run.InsertBefore(properties, run.FirstChild);

                        xml.XmlNode sizeNode = child.SelectSingleNode(wtagqe.oivqyb(2485), namespaces);
                        if (sizeNode != null)
                        {
                            double size = Convert.ToDouble(sizeNode.Attributes[wtagqe.oivqyb(2477)].Value);
                            // The parsed double is written back with ToString, which depends on
                            // the current culture, as the parse does. A value of 24 stays "24".
                            w.FontSize fontSize = new w.FontSize() { Val = size.ToString() };

                            properties.Append(fontSize);
                        }

                        xml.XmlNode alignmentNode = child.SelectSingleNode(wtagqe.oivqyb(2593), namespaces);
                        if (alignmentNode != null)
                        {
                            string alignment = ToStringOrDefault(alignmentNode.Attributes[wtagqe.oivqyb(2477)].Value, "");
                            w.Justification justification = new w.Justification();
                            // Lowercasing makes the comparison case-insensitive. A value matching
                            // none of the three keys adds no Justification at all.
                            string alignmentKey = alignment.ToLower();
                            if (alignmentKey == wtagqe.oivqyb(2775))
                            {
                                justification.Val = w.JustificationValues.Center;
                                properties.Append(justification);
                            }
                            else if (alignmentKey == wtagqe.oivqyb(2759))
                            {
                                justification.Val = w.JustificationValues.Left;
                                properties.Append(justification);
                            }
                            else if (alignmentKey == wtagqe.oivqyb(2862))
                            {
                                justification.Val = w.JustificationValues.Right;
                                properties.Append(justification);
                            }
                        }

                        xml.XmlNode colorNode = child.SelectSingleNode(wtagqe.oivqyb(3030), namespaces);
                        if (colorNode != null)
                        {
                            string colorValue = ToStringOrDefault(colorNode.Attributes[wtagqe.oivqyb(2477)].Value, "");
                            // The color text is copied into the run as given, without any check of
                            // its format.
                            w.Color color = new w.Color() { Val = colorValue };
                            properties.Append(color);
                        }

                        // InnerText joins all text under the child, so any nested structure inside
                        // one child ends up as one plain run.
                        w.Text text = new w.Text(child.InnerText);

                        run.Append(text);
                        paragraph.Append(run);
                    }
                }
            }
            // With no matching blocks, the returned paragraph is empty but never null.
            return paragraph;
        }
        /// <summary>
        /// Every exception is passed on to the caller. On malformed markup or an anchor without a
        /// parent, the document is left unchanged.
        /// </summary>
        public void InsertParagraphAfter(OpenXmlElement anchor, string markup)
        {
            w.Paragraph paragraph = new w.Paragraph();
            paragraph = CreateParagraph(anchor, markup);
            // InsertAfter makes the paragraph the anchor's next sibling. Repeated calls with the
            // same anchor therefore put the newest paragraph closest to it, reversing the call
            // order.
            anchor.Parent.InsertAfter(paragraph, anchor);
        }
        /// <summary>
        /// Same contract as InsertParagraphAfter: any failure leaves the document unchanged and is
        /// passed on to the caller.
        /// </summary>
        public void InsertParagraphBefore(OpenXmlElement anchor, string markup)
        {
            // InsertBefore makes the paragraph the anchor's previous sibling, so repeated calls
            // with one anchor keep the call order.
            anchor.Parent.InsertBefore(CreateParagraph(anchor, markup), anchor);
        }
    }
}
