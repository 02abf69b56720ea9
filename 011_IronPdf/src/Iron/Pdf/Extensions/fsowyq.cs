/*
 * Turns an XML fragment either into a block of text or into a Word paragraph that is placed next
 * to an existing element. The text builder parses the input once, runs three node queries in a
 * fixed order, and appends one formatted block for each match to a single result string. The
 * paragraph builder parses the same way, turns each child of every matched node into a run with
 * optional size, colour, font and paragraph alignment, and the two insert methods place that
 * paragraph after or before the given element in its parent. The static helper turns null into a
 * default string for all of them.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// <para><cat://>Provides methods for turning XML fragments into text markup and Word paragraphs.</cat:></para>
    /// </summary>
    internal class fsowyq
    {
        /// <summary>
        /// <para><cat://>Builds text markup from the given XML input string.</cat:></para>
        /// </summary>
        /// <param name="input">The input string.</param>
        /// <returns>The built text.</returns>
        public string wsocgm(string input)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, the parser does not fetch external resources named in the input
            // while loading it.
            xmlDocument.XmlResolver = null;
            // Malformed input makes LoadXml throw an XmlException; nothing here catches it, so the
            // caller gets it directly.
            xmlDocument.LoadXml(input);

            // One string collects the output of all three sections, in query order, so the first
            // query's blocks always come before the second's and the third's.
            string resultText = string.Empty;

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
            nsmgr.AddNamespace(fsoxnl.jgnkqo(17669), fsoxnl.jgnkqo(17862));
            nsmgr.AddNamespace(fsoxnl.jgnkqo(17821), fsoxnl.jgnkqo(18014));
            nsmgr.AddNamespace(fsoxnl.jgnkqo(17974), fsoxnl.jgnkqo(18167));
            nsmgr.AddNamespace(fsoxnl.jgnkqo(17974), fsoxnl.jgnkqo(18095));

            // When nothing matches, the loop body never runs and this section adds nothing.
            var grNodesProp = xmlDocument.SelectNodes(fsoxnl.jgnkqo(18057), nsmgr);

            if (grNodesProp != null)
            {
                foreach (XmlNode grNode in grNodesProp)
                {
                    // The attribute must be present: a missing one makes the indexer return null,
                    // and reading Value then throws a NullReferenceException that is not caught.
                    string grKey = wsocgn(grNode.Attributes[fsoxnl.jgnkqo(18065)].Value);

                    string innerXml = fsoxnl.jgnkqo(18194) + grNode.OuterXml;
                    // Each match adds one block that holds the node's full outer XML, with the key
                    // written into it twice.
                    resultText += fsoxnl.jgnkqo(22626) + innerXml + fsoxnl.jgnkqo(22769) + grKey + fsoxnl.jgnkqo(22851) + grKey + fsoxnl.jgnkqo(22864);
                }
            }

            var ahNodesProp = xmlDocument.SelectNodes(fsoxnl.jgnkqo(22841), nsmgr);

            if (ahNodesProp != null)
            {


                // This builder is created once outside the loop and cleared at the start of each
                // node, so each node's text holds only its own properties.
                StringBuilder innerXml = new StringBuilder();

                foreach (var ahNode in ahNodesProp)
                {
                    innerXml.Clear();
                    var sizeNodes = ((XmlNode)ahNode).SelectSingleNode(fsoxnl.jgnkqo(23025), nsmgr);
                    if (sizeNodes != null)
                    {
                        // The attribute text is parsed using the current culture, so non-numeric
                        // text throws a FormatException; the parsed number is then divided by a
                        // fixed factor before it is formatted.
                        double value = Convert.ToDouble(sizeNodes.Attributes[fsoxnl.jgnkqo(22923)].Value) / fsoxnm.jgnkqu(10);
                        innerXml.AppendFormat(fsoxnl.jgnkqo(23121), value);
                    }


                    // Each child lookup here is optional, so a node without it simply leaves that
                    // piece out of the builder.
                    var xNodes = ((XmlNode)ahNode).SelectSingleNode(fsoxnl.jgnkqo(23072), nsmgr);
                    if (xNodes != null)
                    {
                        string XValue = wsocgn(xNodes.Attributes[fsoxnl.jgnkqo(22923)].Value);
                        innerXml.AppendFormat(fsoxnl.jgnkqo(23295), XValue);
                    }

                    var yNodes = ((XmlNode)ahNode).SelectSingleNode(fsoxnl.jgnkqo(23245), nsmgr);
                    if (yNodes != null)
                    {
                        string YValue = wsocgn(yNodes.Attributes[fsoxnl.jgnkqo(22923)].Value);
                        innerXml.AppendFormat(fsoxnl.jgnkqo(23257), YValue);
                    }

                    var color1Nodes = ((XmlNode)ahNode).SelectSingleNode(fsoxnl.jgnkqo(23400), nsmgr);
                    if (color1Nodes != null)
                    {
                        // This formats the attribute value itself; a missing attribute gives an
                        // empty string.
                        string color1Value = wsocgn(color1Nodes.Attributes[fsoxnl.jgnkqo(23420)]?.Value);
                        innerXml.AppendFormat(fsoxnl.jgnkqo(23375), color1Value);
                    }
                    // The prefix is added even when the builder is empty, so a node with none of
                    // the looked-up children still produces a block with an empty property part.
                    string innerXmlText = fsoxnl.jgnkqo(23355) + innerXml.ToString();

                    var grNode = ((XmlNode)ahNode).SelectSingleNode(fsoxnl.jgnkqo(23348), nsmgr);
                    string grText = string.Empty;
                    // InnerText joins the text of all descendants; without the child node, the
                    // block's text part stays empty.
                    if (grNode != null)
                    {
                        grText = grNode.InnerText;
                    }
                    resultText += fsoxnl.jgnkqo(23309) + innerXmlText + fsoxnl.jgnkqo(23305) + grText + fsoxnl.jgnkqo(23302);
                }
            }

            var gsNodesProp = xmlDocument.SelectNodes(fsoxnl.jgnkqo(23297), nsmgr);
            if (gsNodesProp != null)
            {

                foreach (XmlNode grNode in gsNodesProp)
                {
                    // All four attributes read in this loop must exist; any missing one throws on
                    // the Value access.
                    string grKey = grNode.Attributes[fsoxnl.jgnkqo(23320)].Value;
                    // Only the text before the first separator character is kept, and a value with
                    // no separator is kept whole.
                    string color = grNode.Attributes[fsoxnl.jgnkqo(23314)].Value.Split((char)fsoxnm.jgnkqr(116))[0];
                    string color1 = grNode.Attributes[fsoxnl.jgnkqo(23528)].Value.Split((char)fsoxnm.jgnkqr(116))[0];
                    string colorAlpha = grNode.Attributes[fsoxnl.jgnkqo(23548)].Value;
                    // The key is split into parts, and the first part containing the marker is
                    // split again to take its second segment with a substring removed. If no part
                    // has the marker, Find returns null and the call throws; if that part has no
                    // second segment, the index throws.
                    string offSet = grKey.Split((char)fsoxnm.jgnkqr(117)).ToList().Find(x => x.Contains(fsoxnl.jgnkqo(24484))).Split((char)fsoxnm.jgnkqr(118))[1].Replace(fsoxnl.jgnkqo(23503), "");
                    double value = Convert.ToDouble(offSet) / fsoxnm.jgnkqu(10);

                    resultText += fsoxnl.jgnkqo(23466) + grKey + fsoxnl.jgnkqo(23477);
                    // The format string takes six arguments, and the scaled offset fills the first
                    // three of them.
                    resultText += string.Format(fsoxnl.jgnkqo(23434) ,
                        value, value, value, color1, colorAlpha, color);
                }
            }

            // The result is an empty string when none of the three queries matched anything.
            return resultText;
        }

        /// <summary>
        /// <para><cat://>Gets the string representation of the specified value.</cat:></para>
        /// </summary>
        /// <param name="value">The value to get the string representation of.</param>
        /// <param name="defaultValue">The default value if the specified value is null.</param>
        /// <returns>The string representation of the specified value, or the default value if the specified value is null.</returns>
        public static string wsocgn(object value, string defaultValue = "")
        {
            // For example, null gives "" (or the supplied default), while 5 gives "5" through
            // ToString.
            if (value == null)
                return defaultValue;

            return value.ToString();
        }

        /// <summary>
        /// <para><cat://>Builds a paragraph of runs from the fragments in the provided XML data.</cat:></para>
        /// </summary>
        /// <param name="element">The OpenXmlElement the paragraph is built for.</param>
        /// <param name="xml">The string containing the XML data.</param>
        /// <returns>The paragraph built from the XML data.</returns>
        public Paragraph wsocgo(OpenXmlElement element, string xml)
        {

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
            nsmgr.AddNamespace(fsoxnl.jgnkqo(23610), fsoxnl.jgnkqo(23803));
            nsmgr.AddNamespace(fsoxnl.jgnkqo(23905), fsoxnl.jgnkqo(23842));
            nsmgr.AddNamespace(fsoxnl.jgnkqo(24007), fsoxnl.jgnkqo(23944));
            nsmgr.AddNamespace(fsoxnl.jgnkqo(24007), fsoxnl.jgnkqo(24099));

            var grNodesProp = xmlDocument.SelectNodes(fsoxnl.jgnkqo(24256), nsmgr);

            // A single paragraph gets every run from every matched node, in document order.
            Paragraph paragraph = new Paragraph();

            if (grNodesProp != null)
            {
                foreach (XmlNode grNodeProp in grNodesProp)
                {
                    // Every child node, whether element or text, becomes exactly one run, so
                    // whitespace text between elements also produces runs.
                    foreach (XmlNode grNode in grNodeProp.ChildNodes)
                    {
                        Run run = new Run();
                        RunProperties rp = new RunProperties();
                        // The properties object is placed at the front of the run, and the later
                        // steps append their settings into it.
                        run.InsertBefore(rp, run.FirstChild);
                        var sizeNodes = ((XmlNode)grNode).SelectSingleNode(fsoxnl.jgnkqo(24221), nsmgr);
                        if (sizeNodes != null)
                        {
                            double size = Convert.ToDouble(sizeNodes.Attributes[fsoxnl.jgnkqo(24408)].Value);
                            // In WordprocessingML, a font size value counts half-points, so the
                            // parsed number is written unscaled: an attribute of 24 gives 12-point
                            // text. Parsing and ToString both use the current culture.
                            FontSize fSize = new FontSize() { Val = size.ToString() };
                            rp.Append(fSize);
                        }

                        var directionNodes = ((XmlNode)grNode).SelectSingleNode(fsoxnl.jgnkqo(24333), nsmgr);
                        if (directionNodes != null)
                        {
                            string directionValue = wsocgn(directionNodes.Attributes[fsoxnl.jgnkqo(24408)].Value);
                            Justification justification = new Justification();
                            string direction = directionValue.ToLower();

                            // The value is compared in lowercase. A value that matches none of the
                            // three cases leaves the alignment unchanged. Because every matching
                            // child overwrites the same paragraph setting, the last child with a
                            // recognised value decides the alignment.
                            if (direction == fsoxnl.jgnkqo(24349))
                            {
                                justification.Val = new EnumValue<JustificationValues>(JustificationValues.Both);
                                wsocgr(paragraph, justification);
                            }
                            else if (direction == fsoxnl.jgnkqo(24559))
                            {
                                justification.Val = new EnumValue<JustificationValues>(JustificationValues.Left);
                                wsocgr(paragraph, justification);
                            }
                            else if (direction == fsoxnl.jgnkqo(24554))
                            {
                                justification.Val = new EnumValue<JustificationValues>(JustificationValues.End);
                                wsocgr(paragraph, justification);
                            }
                        }

                        var colorNodes = ((XmlNode)grNode).SelectSingleNode(fsoxnl.jgnkqo(24548), nsmgr);
                        if (colorNodes != null)
                        {
                            string colorValue = wsocgn(colorNodes.Attributes[fsoxnl.jgnkqo(24408)].Value);
                            // The attribute text is stored as the run colour exactly as given,
                            // with no check of its format.
                            Color color = new Color() { Val = colorValue };
                            rp.Append(color);
                        }

                        var ntNodes = ((XmlNode)grNode).SelectSingleNode(fsoxnl.jgnkqo(24563), nsmgr);
                        if (ntNodes != null)
                        {
                            // As in the text builder, this takes the attribute value itself; the
                            // fonts object is placed in the run properties.
                            string NumberOfTraversals = wsocgn(ntNodes.Attributes[fsoxnl.jgnkqo(24519)]?.Value);
                            RunFonts runFonts = new RunFonts();
                            runFonts.Ascii = NumberOfTraversals;
                            // Setting the property replaces any fonts object the run properties
                            // already had.
                            rp.RunFonts = runFonts;
                        }

                        Text text1 = new Text(grNode.InnerText);

                        run.Append(text1);
                        paragraph.Append(run);
                    }
                }
            }
            return paragraph;
        }

        private static void wsocgr(Paragraph paragraph, Justification justification)
        {
            // The paragraph properties are created only the first time; later calls replace just
            // the alignment and keep any other properties.
            if (paragraph.ParagraphProperties == null)
                paragraph.ParagraphProperties = new ParagraphProperties();
            paragraph.ParagraphProperties.Justification = justification;
        }

        /// <summary>
        /// Each call puts the new paragraph directly after the element, so calling it twice for one
        /// element leaves the second paragraph before the first.
        /// </summary>
        public void wsocgp(OpenXmlElement element, string xml)
        {
            Paragraph paragraph = new Paragraph();
            paragraph = wsocgo(element, xml);

            // Any failure, including a null parent or bad XML, is passed on to the caller, and
            // nothing is inserted.
            element.Parent.InsertAfter(paragraph, element);
        }
        /// <summary>
        /// Each new paragraph goes right before the element, so repeated calls keep their call
        /// order: earlier paragraphs stay above later ones.
        /// </summary>
        public void wsocgq(OpenXmlElement element, string xml)
        {
            // The paragraph goes directly before the element, and as above all errors are
            // passed on.
            element.Parent.InsertBefore(wsocgo(element, xml), element);
        }
    }
}
