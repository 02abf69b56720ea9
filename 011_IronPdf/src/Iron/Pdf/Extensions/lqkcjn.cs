/*
 * Turns XML into HTML fragments and Open XML runs. ConvertToHtml loads the XML and registers
 * namespace prefixes. It then runs three XPath selections in turn and appends one fragment per
 * matched node to a single result string, so every fragment from the first selection comes before
 * those from the second and third. CreateRun reads formatting from the children of the selected
 * nodes into a new Run, and InsertRunAfter and InsertRunBefore place that run next to an existing
 * element. GetValueOrDefault is the null-to-text helper used while reading attribute values.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Handles conversion of math content found in document XML.
    /// </summary>
    internal class lqkcjn
    {
        /// <summary>
        /// Converts the math elements of an XML document into markup.
        /// </summary>
        public string ConvertToHtml(string xml)
        {
            XmlDocument document = new XmlDocument();
            // LoadXml throws XmlException on malformed input, and nothing here catches it, so it
            // reaches the caller.
            document.LoadXml(xml);
            // The result starts empty, so input with no matching nodes gives an empty string.
            string? result = string.Empty;

            // Prefixed XPath expressions can only be resolved through a manager built on this
            // document's NameTable, so the prefixes must be registered before any SelectNodes
            // call.
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
            namespaceManager.AddNamespace(lqkcuv.hvjunt(8716), lqkcuv.hvjunt(8747));
            namespaceManager.AddNamespace(lqkcuv.hvjunt(8686), lqkcuv.hvjunt(8684));
            namespaceManager.AddNamespace(lqkcuv.hvjunt(8621), lqkcuv.hvjunt(8523));
            namespaceManager.AddNamespace(lqkcuv.hvjunt(8621), lqkcuv.hvjunt(8547));
            // SelectNodes evaluates the expression from lqkcuv.hvjunt(8486) against the whole
            // document and returns matches in document order.
            XmlNodeList? mathNodes = document.SelectNodes(lqkcuv.hvjunt(8486), namespaceManager);
            if (mathNodes is not null)
            {
                foreach (XmlNode item in mathNodes)
                {
                    // The attribute indexer returns null when the attribute is absent, and then
                    // the ?. chain and GetValueOrDefault give an empty string. The text is
                    // encoded because it is written into the HTML twice.
                    string value = WebUtility.HtmlEncode(GetValueOrDefault(item.Attributes[lqkcuv.hvjunt(8398)]?.Value, string.Empty));
                    // OuterXml carries the node's full markup, tags included, and it goes into the
                    // fragment as it is.
                    string? mathXml = lqkcuv.hvjunt(8423) + item.OuterXml;

                    // Each fragment is a fixed opening string, the markup, a separator, the
                    // encoded value twice with separators, and a closing string.
                    result += $"{lqkcuv.hvjunt(8365)}{mathXml}{lqkcuv.hvjunt(8258)}" +
                              $"{value}{lqkcuv.hvjunt(8282)}{value}{lqkcuv.hvjunt(8272)}";
                }
            }
            // The second pass appends its fragments after all those from the first pass.
            XmlNodeList? fractionNodes = document.SelectNodes(lqkcuv.hvjunt(8299), namespaceManager);
            if (fractionNodes != null)
            {
                // This builder is shared across iterations and is cleared at the start of each
                // one, so each node's style carries only its own fragments.
                StringBuilder styleBuilder = new StringBuilder();
                foreach (XmlNode item in fractionNodes)
                {
                    styleBuilder.Clear();
                    // SelectSingleNode searches relative to the current node and returns only the
                    // first match, or null.
                    XmlNode? sizeNode = item.SelectSingleNode(lqkcuv.hvjunt(8293), namespaceManager);
                    if (sizeNode != null)
                    {
                        double size = System.Convert.ToDouble(sizeNode.Attributes[lqkcuv.hvjunt(8317)].Value) / lqkcuw.hvjunz(28);
                        // AppendFormat writes the double with the current culture's number format.
                        styleBuilder.AppendFormat(lqkcuv.hvjunt(8311), size);
                    }
                    XmlNode? firstNode = item.SelectSingleNode(lqkcuv.hvjunt(8198), namespaceManager);
                    if (firstNode != null)
                    {
                        string firstValue = GetValueOrDefault(firstNode.Attributes[lqkcuv.hvjunt(8317)].Value, string.Empty);
                        // The value is encoded before it goes into the style string.
                        styleBuilder.AppendFormat(lqkcuv.hvjunt(8222), WebUtility.HtmlEncode(firstValue));
                    }
                    XmlNode? secondNode = item.SelectSingleNode(lqkcuv.hvjunt(8238), namespaceManager);
                    if (secondNode != null)
                    {
                        string secondValue = GetValueOrDefault(secondNode.Attributes[lqkcuv.hvjunt(8317)].Value, string.Empty);
                        styleBuilder.AppendFormat(lqkcuv.hvjunt(8227), WebUtility.HtmlEncode(secondValue));
                    }
                    XmlNode? lengthNode = item.SelectSingleNode(lqkcuv.hvjunt(8247), namespaceManager);
                    if (lengthNode != null)
                    {
                        // This passes the length of the attribute value, not its text, so a value
                        // "abc" gives "3", and a missing attribute gives an empty string.
                        string lengthValue = GetValueOrDefault(lengthNode.Attributes[lqkcuv.hvjunt(10187)]?.Value?.Length, string.Empty);
                        styleBuilder.AppendFormat(lqkcuv.hvjunt(10206), lengthValue);
                    }
                    // When no child node matched, the style holds only the fixed leading string.
                    string style = lqkcuv.hvjunt(10219) + styleBuilder.ToString();
                    XmlNode? textNode = item.SelectSingleNode(lqkcuv.hvjunt(10212), namespaceManager);
                    string text = string.Empty;
                    if (textNode != null)
                    {
                        // InnerText joins the text of all descendants, and it is encoded because
                        // it becomes element content.
                        text = WebUtility.HtmlEncode(textNode.InnerText);
                    }
                    // A fragment is written for every matched node, even when its text is empty.
                    result += $"{lqkcuv.hvjunt(10237)}{style}{lqkcuv.hvjunt(10233)}{text}{lqkcuv.hvjunt(10230)}";
                }
            }
            XmlNodeList? radicalNodes = document.SelectNodes(lqkcuv.hvjunt(10225), namespaceManager);
            if (radicalNodes != null)
            {
                foreach (XmlNode item in radicalNodes)
                {
                    // All four attributes are required, because a missing one makes the indexer
                    // return null and .Value throw NullReferenceException.
                    var styleText = item.Attributes[lqkcuv.hvjunt(10120)].Value;
                    // Split(...)[0] keeps the text before the first separator character, or the
                    // whole value when there is none. Index 0 always exists.
                    var num = item.Attributes[lqkcuv.hvjunt(10114)].Value.Split((char)lqkcuw.hvjunw(116), StringSplitOptions.None)[0];
                    var den = item.Attributes[lqkcuv.hvjunt(10136)].Value.Split((char)lqkcuw.hvjunw(116), StringSplitOptions.None)[0];
                    var size = item.Attributes[lqkcuv.hvjunt(10156)].Value;

                    // The style is split into pieces, and the first piece that contains the marker
                    // is split again, keeping its second part. A string is removed from that part,
                    // which is then parsed and divided. If no piece has the marker, Find returns
                    // null, and if that piece has no second part, indexing throws.
                    double fontSize = System.Convert.ToDouble(styleText.Split((char)lqkcuw.hvjunw(38), StringSplitOptions.None).ToList().Find(x => x.Contains(lqkcuv.hvjunt(9230))).Split((char)lqkcuw.hvjunw(68), StringSplitOptions.None)[1].Replace(lqkcuv.hvjunt(10175), string.Empty)) / lqkcuw.hvjunz(28);
                    // The raw style text goes through Split for the size above, and only its
                    // encoded form is written into the markup.
                    result += lqkcuv.hvjunt(10172) + WebUtility.HtmlEncode(styleText) + lqkcuv.hvjunt(10063);
                    // fontSize is written three times, and the three attribute values are encoded
                    // before insertion.
                    result += $"{lqkcuv.hvjunt(10060)}{fontSize}{lqkcuv.hvjunt(10079)}{fontSize}{lqkcuv.hvjunt(10072)}{fontSize}{lqkcuv.hvjunt(10066)}{WebUtility.HtmlEncode(den)}{lqkcuv.hvjunt(10087)}{WebUtility.HtmlEncode(size)}{lqkcuv.hvjunt(10102)}{WebUtility.HtmlEncode(num)}{lqkcuv.hvjunt(9997)}";
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the text of a value, or a default when the value is null.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="defaultValue">A value to be returned when value is null.</param>
        /// <returns>The text of the value or the default value.</returns>
        public static string GetValueOrDefault(object? value, string defaultValue = "")
        {
            // A null value gives defaultValue, and anything else gives its ToString(), so 3
            // becomes "3".
            if (value == null) return defaultValue;
            else return value.ToString();
        }

        /// <summary>
        /// Reads converted math from XML and builds a run from it.
        /// </summary>
        public Run CreateRun(OpenXmlElement element, string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            // The namespace setup mirrors ConvertToHtml but uses its own prefix and URI strings.
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
            namespaceManager.AddNamespace(lqkcuv.hvjunt(9986), lqkcuv.hvjunt(9984));
            namespaceManager.AddNamespace(lqkcuv.hvjunt(9923), lqkcuv.hvjunt(9921));
            namespaceManager.AddNamespace(lqkcuv.hvjunt(9955), lqkcuv.hvjunt(9953));
            namespaceManager.AddNamespace(lqkcuv.hvjunt(9955), lqkcuv.hvjunt(9881));

            XmlNodeList? nodes = document.SelectNodes(lqkcuv.hvjunt(9907), namespaceManager);
            // The run is created before the null check, so no matches produce an empty Run rather
            // than null.
            Run run = new Run();
            if (nodes != null)
            {
                foreach (XmlNode item in nodes)
                {
                    // Every child node, whatever its node type, gets its own properties-and-text
                    // pair.
                    foreach (XmlNode childItem in item.ChildNodes)
                    {
                        // A new RunProperties is built for each child node and appended to the
                        // same run. The Text is appended to the run after that properties element.
                        RunProperties runProperties = new RunProperties();
                        RunPropertiesBaseStyle styleProperties = new RunPropertiesBaseStyle();
                        // Formatting found below is added to this base-style element, not to
                        // runProperties directly.
                        runProperties.InsertBefore(styleProperties, runProperties.FirstChild);
                        // Size, underline and colour are all read from the same attribute name,
                        // lqkcuv.hvjunt(9797).
                        XmlNode? sizeNode = childItem.SelectSingleNode(lqkcuv.hvjunt(9805), namespaceManager);
                        if (sizeNode != null)
                        {
                            // The value goes through a double, so "24" stays "24", and with '.' as
                            // separator "24.0" becomes "24".
                            double size = System.Convert.ToDouble(sizeNode.Attributes[lqkcuv.hvjunt(9797)].Value);
                            FontSize fontSize = new FontSize
                            {
                                Val = size.ToString()
                            };
                            styleProperties.Append(fontSize);
                        }
                        XmlNode? underlineNode = childItem.SelectSingleNode(lqkcuv.hvjunt(9817), namespaceManager);
                        if (underlineNode != null)
                        {
                            string underlineValue = GetValueOrDefault(underlineNode.Attributes[lqkcuv.hvjunt(9797)].Value, string.Empty);
                            Underline underline = new Underline();
                            string normalizedValue = underlineValue.ToLower();
                            // Lowercasing makes the comparison ignore letter case. A value other
                            // than the three listed adds no underline element.
                            if (normalizedValue == lqkcuv.hvjunt(9745))
                            {
                                underline.Val = UnderlineValues.Double;
                                styleProperties.Append(underline);
                            }
                            else if (normalizedValue == lqkcuv.hvjunt(9784))
                            {
                                underline.Val = UnderlineValues.Single;
                                styleProperties.Append(underline);
                            }
                            else if (normalizedValue == lqkcuv.hvjunt(9612))
                            {
                                underline.Val = UnderlineValues.Thick;
                                styleProperties.Append(underline);
                            }
                        }
                        XmlNode? colorNode = childItem.SelectSingleNode(lqkcuv.hvjunt(9495), namespaceManager);
                        if (colorNode != null)
                        {
                            string colorValue = GetValueOrDefault(colorNode.Attributes[lqkcuv.hvjunt(9797)].Value, string.Empty);
                            // The colour text is copied without any check on its format.
                            Color color = new Color
                            {
                                Val = colorValue
                            };
                            styleProperties.Append(color);
                        }
                        // InnerText joins all descendant text of the child into one Text element.
                        Text text = new Text(childItem.InnerText);
                        run.Append(runProperties);
                        run.Append(text);
                    }
                }
            }
            return run;
        }

        /// <summary>
        /// Builds a run with CreateRun and inserts it directly after element in its parent. Any
        /// exception, such as malformed XML, a missing attribute or a null Parent, is swallowed,
        /// and the method returns without reporting it.
        /// </summary>
        public void InsertRunAfter(OpenXmlElement element, string xml)
        {
            try
            {
                Run run = new Run();
                run = CreateRun(element, xml);
                element.Parent.InsertAfter(run, element);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like InsertRunAfter but places the run directly before element, and it swallows
        /// exceptions the same way.
        /// </summary>
        public void InsertRunBefore(OpenXmlElement element, string xml)
        {
            try
            {
                element.Parent.InsertBefore(CreateRun(element, xml), element);
            }
            catch
            {
            }
        }
    }
}
