/*
 * Turns chart XML into text in two ways. DescribeChart parses the XML and runs three XPath queries
 * in turn, appending one formatted fragment per matched node to a single string: all cache-node
 * fragments come first, then point fragments, then series fragments. BuildChartParagraph walks the
 * children of every matched series node and turns each into a WordprocessingML run, taking its
 * properties from size, bold, colour and font nodes. The two Insert methods put that paragraph
 * next to an existing Open XML element inside its parent.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
namespace Iron.Pdf.Extensions
{
    internal class ChartXmlReader
    {
        public string DescribeChart(string chartXml)
        {
            var document = new XmlDocument();
            // With no resolver, LoadXml does not fetch DTDs or external entities named in the
            // input. Malformed XML still throws XmlException.
            document.XmlResolver = null;
            document.LoadXml(chartXml);
            // The result stays the empty string when none of the three queries matches anything.
            string result = string.Empty;
            // The XPath expressions below rely on the prefixes registered here. A query that uses
            // an unregistered prefix throws XPathException.
            var namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(qisriv.iarhxy(2036), qisriv.iarhxy(2034));
            namespaces.AddNamespace(qisriv.iarhxy(53), qisriv.iarhxy(51));
            namespaces.AddNamespace(qisriv.iarhxy(21), qisriv.iarhxy(19));
            namespaces.AddNamespace(qisriv.iarhxy(21), qisriv.iarhxy(123));
            var cacheNodes = document.SelectNodes(qisriv.iarhxy(69), namespaces);
            if (cacheNodes != null)
            {
                foreach (XmlNode cacheNode in cacheNodes)
                {
                    // The attribute must exist. If it is missing, the indexer returns null and
                    // reading Value throws NullReferenceException before ValueOrDefault is
                    // reached.
                    var count = ValueOrDefault(cacheNode.Attributes[qisriv.iarhxy(189)].Value, "");
                    var cacheXml = qisriv.iarhxy(165) + cacheNode.OuterXml;
                    // The count goes in twice, around the node's full outer XML. Fragments build
                    // up in the order the nodes were matched.
                    result += qisriv.iarhxy(156) + cacheXml + qisriv.iarhxy(129) + count + qisriv.iarhxy(137) + count + qisriv.iarhxy(255);
                }
            }

            var pointNodes = document.SelectNodes(qisriv.iarhxy(250), namespaces);
            if (pointNodes != null)
            {
                // The builder is created once for all points and cleared at the start of each
                // point, so each point's text holds only its own values.
                var points = new System.Text.StringBuilder();
                foreach (XmlNode pointNode in pointNodes)
                {
                    points.Clear();
                    // Each of the four child lookups is optional, and an absent child adds nothing
                    // to this point's text. Whatever is found is appended in the fixed order
                    // offset, value, index, width.
                    var offsetNode = pointNode.SelectSingleNode(qisriv.iarhxy(228), namespaces);
                    if (offsetNode != null)
                    {
                        // The attribute is parsed with the current culture and divided by 914400,
                        // so 1828800 becomes 2 and 457200 becomes 0.5. A non-numeric value throws
                        // FormatException.
                        var offset = Convert.ToDouble(offsetNode.Attributes[qisriv.iarhxy(357)].Value) / 914400;
                        points.AppendFormat(qisriv.iarhxy(504), offset);
                    }

                    var valueNode = pointNode.SelectSingleNode(qisriv.iarhxy(471), namespaces);
                    if (valueNode != null)
                    {
                        var value = ValueOrDefault(valueNode.Attributes[qisriv.iarhxy(357)].Value, "");
                        points.AppendFormat(qisriv.iarhxy(601), value);
                    }

                    var indexNode = pointNode.SelectSingleNode(qisriv.iarhxy(819), namespaces);
                    if (indexNode != null)
                    {
                        var index = ValueOrDefault(indexNode.Attributes[qisriv.iarhxy(357)].Value, "");
                        points.AppendFormat(qisriv.iarhxy(815), index);
                    }

                    var widthNode = pointNode.SelectSingleNode(qisriv.iarhxy(847), namespaces);
                    if (widthNode != null)
                    {
                        // The null-conditional operators mean a missing attribute gives the empty
                        // string here instead of throwing.
                        var width = ValueOrDefault(widthNode.Attributes[qisriv.iarhxy(31777)]?.Value?.Length, "");
                        points.AppendFormat(qisriv.iarhxy(31764), width);
                    }

                    var pointsXml = qisriv.iarhxy(31745) + points.ToString();

                    // InnerText joins all text below the node, so nested elements appear as one
                    // string. Without the node, the point's text is empty.
                    var textNode = pointNode.SelectSingleNode(qisriv.iarhxy(31835), namespaces);
                    var text = string.Empty;
                    if (textNode != null)
                    {
                        text = textNode.InnerText;
                    }

                    // The point's collected attribute text and its inner text are wrapped in fixed
                    // pieces and added to the running result.
                    result = result + qisriv.iarhxy(31873) + pointsXml + qisriv.iarhxy(31885) + text + qisriv.iarhxy(31970);
                }
            }

            var seriesNodes = document.SelectNodes(qisriv.iarhxy(31981), namespaces);
            if (seriesNodes != null)
            {
                foreach (XmlNode seriesNode in seriesNodes)
                {
                    // All four attributes are required. Any missing one throws
                    // NullReferenceException and aborts the whole description.
                    var reference = seriesNode.Attributes[qisriv.iarhxy(32051)].Value;

                    // Only the text before the first underscore is kept: "12_extra" gives "12",
                    // and a value with no underscore is kept whole.
                    var countPart = seriesNode.Attributes[qisriv.iarhxy(32061)].Value.Split('_')[0];

                    var pointPart = seriesNode.Attributes[qisriv.iarhxy(32035)].Value.Split('_')[0];

                    var index = seriesNode.Attributes[qisriv.iarhxy(32023)].Value;

                    // The reference is split on '*' and the first piece containing the marker is
                    // chosen. If no piece contains it, Find returns null and the next line throws
                    // NullReferenceException.
                    var minorPart = reference.Split('*').ToList().Find(x => x.Contains(qisriv.iarhxy(31093)));
                    // The text after the first '-' in that piece is taken, the second marker is
                    // removed, and the number is divided by 914400. A remainder of 914400 gives 1.
                    // A piece with no '-' throws IndexOutOfRangeException.
                    var minor = Convert.ToDouble(minorPart.Split('-')[1].Replace(qisriv.iarhxy(32026), "")) / 914400;

                    result = result + qisriv.iarhxy(32007) + reference + qisriv.iarhxy(32114);
                    // minor fills the first three format arguments, followed by the point part,
                    // the index and the count part.
                    result = result + string.Format(qisriv.iarhxy(32103), minor, minor, minor, pointPart, index, countPart);
                }
            }

            return result;
        }

        /// <summary>
        /// Any non-null value is converted with ToString, so the int 3 becomes "3". Only null
        /// yields defaultValue.
        /// </summary>
        public static string ValueOrDefault(object value, string defaultValue = "")
        {
            if (value == null) return defaultValue; else return value.ToString();
        }

        /// <summary>
        /// Each child of each matched series node becomes one run in a new paragraph, in document
        /// order. With no matches, the returned paragraph is empty.
        /// </summary>
        public Paragraph BuildChartParagraph(OpenXmlElement element, string chartXml)
        {
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(chartXml);
            var namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(qisriv.iarhxy(32247), qisriv.iarhxy(32200));
            namespaces.AddNamespace(qisriv.iarhxy(32385), qisriv.iarhxy(32450));
            namespaces.AddNamespace(qisriv.iarhxy(32615), qisriv.iarhxy(32696));
            namespaces.AddNamespace(qisriv.iarhxy(32615), qisriv.iarhxy(32707));
            var seriesNodes = document.SelectNodes(qisriv.iarhxy(30816), namespaces);
            var paragraph = new Paragraph();
            if (seriesNodes != null)
            {
                foreach (XmlNode seriesNode in seriesNodes)
                {
                    foreach (XmlNode childNode in seriesNode.ChildNodes)
                    {
                        var run = new Run();
                        var runProperties = new RunProperties();
                        // The properties element goes in as the first child, so it comes before
                        // the Text appended at the end of the run.
                        run.InsertBefore(runProperties, run.FirstChild);
                        var sizeNode = childNode.SelectSingleNode(qisriv.iarhxy(30893), namespaces);
                        if (sizeNode != null)
                        {
                            // Parsing with the current culture and printing back normalises the
                            // number. Under a culture that uses '.' for decimals, "24.0" becomes
                            // "24". Non-numeric text throws FormatException.
                            var size = Convert.ToDouble(sizeNode.Attributes[qisriv.iarhxy(30960)].Value);
                            var fontSize = new FontSize()
                            {
                                Val = size.ToString()
                            };
                            runProperties.Append(fontSize);
                        }

                        var boldNode = childNode.SelectSingleNode(qisriv.iarhxy(30946), namespaces);
                        if (boldNode != null)
                        {
                            var boldValue = ValueOrDefault(boldNode.Attributes[qisriv.iarhxy(30960)].Value, "");
                            var bold = new Bold();
                            // ToLower makes the match case-insensitive. A value that matches none
                            // of the three constants adds no Bold element.
                            var key = boldValue.ToLower();
                            if (key == qisriv.iarhxy(30931))
                            {
                                bold.Val = OnOffValues.On;
                                runProperties.Append(bold);
                            }
                            else if (key == qisriv.iarhxy(30940))
                            {
                                bold.Val = OnOffValues.True;
                                runProperties.Append(bold);
                            }
                            else if (key == qisriv.iarhxy(30919))
                            {
                                bold.Val = OnOffValues.Off;
                                runProperties.Append(bold);
                            }
                        }

                        var colorNode = childNode.SelectSingleNode(qisriv.iarhxy(30913), namespaces);
                        if (colorNode != null)
                        {
                            var colorValue = ValueOrDefault(colorNode.Attributes[qisriv.iarhxy(30960)].Value, "");
                            var color = new Color()
                            {
                                Val = colorValue
                            };
                            runProperties.Append(color);
                        }

                        var fontNode = childNode.SelectSingleNode(qisriv.iarhxy(31024), namespaces);
                        if (fontNode != null)
                        {
                            // Only the ASCII font slot is set; the other script slots of RunFonts
                            // are left unset.
                            var fontValue = ValueOrDefault(fontNode.Attributes[qisriv.iarhxy(31012)]?.Value, "");
                            var runFonts = new RunFonts()
                            {
                                Ascii = fontValue
                            };
                            runProperties.Append(runFonts);
                        }

                        var innerXml = childNode.InnerXml;
                        // The run's text is the child's full InnerText, whichever property nodes
                        // were or were not found.
                        var text = new Text(childNode.InnerText);
                        var textXml = text.InnerXml;
                        run.Append(text);
                        paragraph.Append(run);
                    }
                }
            }

            return paragraph;
        }

        /// <summary>
        /// Every failure, including a null parent, is passed on to the caller, and the document is
        /// then left unchanged.
        /// </summary>
        public void InsertChartParagraphAfter(OpenXmlElement element, string chartXml)
        {
            var paragraph = new Paragraph();
            paragraph = BuildChartParagraph(element, chartXml);
            // The built paragraph becomes the next sibling of element within the same parent.
            element.Parent.InsertAfter(paragraph, element);
        }

        public void InsertChartParagraphBefore(OpenXmlElement element, string chartXml)
        {
            // The paragraph is built first and then inserted as the previous sibling of element.
            element.Parent.InsertBefore(BuildChartParagraph(element, chartXml), element);
        }
    }
}
