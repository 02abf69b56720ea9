/*
 * Turns XSL-FO markup into HTML fragments or into Word content controls. ConvertToHtml parses the
 * FO string and makes three separate passes: aligned blocks, then list items, then external
 * graphics. It concatenates the passes in that order, so the output is grouped by kind rather than
 * following document order. BuildParagraphs maps the selected FO content to Word paragraphs with
 * optional spacing, justification and font size, and the two Insert methods place that result in
 * an SdtBlock beside a given element. ValueOrDefault is the shared null-to-default helper.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Iron.Pdf.Extensions
{
    internal class XslFoConverter
    {

        /// <summary>
        /// XmlResolver is null, so LoadXml does not fetch external resources. Malformed xml throws
        /// XmlException to the caller.
        /// </summary>
        public string ConvertToHtml(string xml)
        {   // Load the XML doc
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
            string si = string.Empty;
            //  XML Namespaces and Prefixes
            XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable);
            // The //fo: queries match by namespace URI, not by the prefix used in the input. The
            // input must therefore declare this URI for anything to be found.
            nsManager.AddNamespace("fo", "http://www.w3.org/1999/XSL/Format");
            nsManager.AddNamespace("ns0", "http://www.formalmethods.dk/FoNet");
            nsManager.AddNamespace("fn", "http://www.w3.org/2005/xpath-functions");
            nsManager.AddNamespace("fn", viveoi.abscde(2711));

            // Selects fo:block elements at any depth that carry text-align. If such blocks are
            // nested, each one is emitted, so the inner block's markup appears twice.
            XmlNodeList textNodes = xmlDoc.SelectNodes("//fo:block[@text-align]", nsManager);
            if (textNodes != null)
            {
                foreach (XmlNode textNode in textNodes)
                {

                    // The query's predicate guarantees the text-align attribute exists, so Value
                    // is never null here.
                    string align = XslFoConverter.ValueOrDefault(textNode.Attributes["text-align"].Value, "");
                    string text = "<xml>" + textNode.OuterXml;
                    si = si + viveoi.abscde(2800) + text + viveoi.abscde(2788) + align + viveoi.abscde(2796) + align + viveoi.abscde(3412);
                }
            }
            XmlNodeList listNodes = xmlDoc.SelectNodes("//fo:list-item", nsManager);
            if (listNodes != null)
            {
                StringBuilder sb;
sb = new StringBuilder();
                foreach (XmlNode listNode in listNodes)
                {
                    // The builder is reused across items. Clearing it first keeps one item's div
                    // styles from leaking into the next item.
                    sb.Clear();
                    XmlNode contentNode = listNode.SelectSingleNode("./fo:list-item-body/fo:block", nsManager);
                    if (contentNode != null)
                    {
                        // The padding attribute must exist and be numeric in the current culture,
                        // otherwise this throws. The {0:p0} format multiplies by 100 again and
                        // adds a percent sign: padding "50" becomes 0.5 and prints as "50%" in
                        // en-US.
                        double p = Convert.ToDouble( contentNode.Attributes["padding"].Value) / 100;
                        sb.AppendFormat(@"<div style='padding:{0:p0}'>", p);
                    }
                    // Each matching child adds one opening div to the builder, in this order:
                    // padding percent, body padding, position, left.
                    XmlNode paddingNode = listNode.SelectSingleNode("./fo:list-item-body", nsManager);
                    if (paddingNode != null)
                    {
                        // The attribute must exist, because its Value is read before
                        // ValueOrDefault sees it. Only a null Value would take the default.
                        string pad = XslFoConverter.ValueOrDefault(paddingNode.Attributes["padding"].Value, "");
                        sb.AppendFormat(@"<div style='padding:{0}'>", pad);
                    }
                    XmlNode listitemNode = listNode.SelectSingleNode(viveoi.abscde(3569), nsManager);
                    if (listitemNode != null)
                    {
                        string content = XslFoConverter.ValueOrDefault(listitemNode.Attributes["padding"].Value, "");
                        sb.AppendFormat(@"<div style='POSITION:{0}'>", content);
                    }
                    XmlNode bodyNode = listNode.SelectSingleNode(viveoi.abscde(3154), nsManager);
                    if (bodyNode != null)
                    {
                        // The null-conditional ?. lets a missing attribute fall back to an empty
                        // string, unlike the three lookups above.
                        string body = XslFoConverter.ValueOrDefault(bodyNode.Attributes[viveoi.abscde(3137)]?.Value, "");
                        sb.AppendFormat(@"<div style='LEFT:{0}'>", body);
                    }
                    string xm = @"<li>" + sb.ToString()  ;
                    // Only a direct fo:block child supplies the title. InnerText joins all of its
                    // descendant text without markup, and a missing block leaves the title empty.
                    XmlNode title = listNode.SelectSingleNode("./fo:block", nsManager);
                    string title1 = string.Empty;
                    if (title != null)
                    {
                        title1 = title.InnerText;
                    }

                    si = si + viveoi.abscde(3962) + xm + viveoi.abscde(3969) + title1 + viveoi.abscde(4001);
                }

            }
            XmlNodeList imageNodes = xmlDoc.SelectNodes("//fo:external-graphic", nsManager);
            if (imageNodes != null)
            {
                foreach (XmlNode imageNode in imageNodes)
                {
                    string imageFile = imageNode.Attributes["src"].Value;

                    // Keeps the text before the first 'm', so "30mm" gives "30". Height below is
                    // handled the same way.
                    string width = imageNode.Attributes["content-width"].Value.Split('m')[0];
                    string height = imageNode.Attributes["content-height"].Value.Split('m')[0];
                    string extraValue = imageNode.Attributes[viveoi.abscde(3589)].Value;

                    // Find returns null when no part contains "base64", and s.Split then throws
                    // NullReferenceException. A part without a comma makes the [1] index throw.
                    string s = imageFile.Split(';').ToList().Find(x => x.Contains("base64"));
                    // This takes the text after the first comma, removes "==" and divides it by
                    // 100. For example, "base64,250" gives 2.5, and non-numeric text gives
                    // 0.
                    double.TryParse(s.Split(',')[1].Replace("==", ""), out double d);
                    d = d / 100;
                    si = si + viveoi.abscde(3637) + imageFile + viveoi.abscde(3616);
                    // The scaled value d fills the first three format slots, followed by height,
                    // the fourth attribute and width.
                    si = si + string.Format(viveoi.abscde(3621), d, d, d, height, extraValue, width);
                }
            }
            return si;
        }

        /// <summary>
        /// Returns input2 only when input1 is null, otherwise input1.ToString(). An empty string is
        /// returned as it is and is not replaced by the default.
        /// </summary>
        public static string ValueOrDefault(object input1, string input2 = "")
        {
            if (input1 == null)
            {
                return input2;
            }
            else
            {
                return input1.ToString();
            }
        }

        /// <summary>
        /// Builds one Paragraph for each child node, including text nodes, of every node the query
        /// selects. Paragraphs are appended in document order to a new SdtContentBlock, which stays
        /// empty if nothing matches.
        /// </summary>
        public SdtContentBlock BuildParagraphs(OpenXmlElement element, string xml)
        {


            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            // namespaces and prefixes
            XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable);
            nsManager.AddNamespace("fo", "http://www.w3.org/1999/XSL/Format");
            nsManager.AddNamespace("ns0", "http://www.formalmethods.dk/FoNet");
            nsManager.AddNamespace("fn", "http://www.w3.org/2005/xpath-functions");
            nsManager.AddNamespace("fn", viveoi.abscde(84));
            XmlNodeList textNodes = xmlDoc.SelectNodes(viveoi.abscde(218), nsManager);
            SdtContentBlock paragraphs = new SdtContentBlock();
            if (textNodes != null)
            {
                foreach (XmlNode textNode in textNodes)
                {
                    foreach (XmlNode content in textNode.ChildNodes)
                    {   //Paragraph
                        Paragraph newparagrapgh = new Paragraph();
                        ParagraphProperties paragrapgProperties = new ParagraphProperties();
                        // The ParagraphProperties object is placed as the paragraph's first child,
                        // ahead of the run added later. Spacing, justification and font size are
                        // appended into it as they are found.
                        newparagrapgh.InsertBefore(paragrapgProperties, newparagrapgh.FirstChild);

                        // Spacing
                        XmlNode alignNode = content.SelectSingleNode(viveoi.abscde(777), nsManager);
                        if (alignNode != null)
                        {
                            // The value is parsed as a number and written back with ToString, both
                            // in the current culture, so ".5" becomes "0.5". Non-numeric text
                            // throws FormatException, which the Insert methods discard.
                            double p = Convert.ToDouble(alignNode.Attributes[viveoi.abscde(817)].Value);
                            var spacing = new SpacingBetweenLines { Line = p.ToString() };
                            paragrapgProperties.Append(spacing);
                        }

                        // Text Alignment
                        XmlNode textAlignNode = content.SelectSingleNode(viveoi.abscde(886), nsManager);
                        if (textAlignNode != null)
                        {
                            string align = XslFoConverter.ValueOrDefault(textAlignNode.Attributes[viveoi.abscde(817)].Value);
                            Justification ctrlJust = new Justification();

                            // The comparison is case-insensitive through ToLower. Any value other
                            // than the three matched ones appends no Justification.
                            string alignment = align.ToLower();
                            if (alignment == viveoi.abscde(892))
                            {
                                ctrlJust.Val = JustificationValues.Center;
                                paragrapgProperties.Append(ctrlJust);
                            }
                            else if (alignment == viveoi.abscde(915))
                            {
                                ctrlJust.Val = JustificationValues.Left;
                                paragrapgProperties.Append(ctrlJust);
                            }
                            else if (alignment == viveoi.abscde(977))
                            {
                                ctrlJust.Val = JustificationValues.Right;
                                paragrapgProperties.Append(ctrlJust);
                            }
                        }
                        // Font Size 
                        XmlNode fontSizeNode = content.SelectSingleNode(viveoi.abscde(987), nsManager);
                        if (fontSizeNode != null)
                        {
                            string fontsize = XslFoConverter.ValueOrDefault(fontSizeNode.Attributes[viveoi.abscde(817)].Value);
                            // The size text is stored as given, with no unit conversion, and
                            // appended to the paragraph properties.
                            FontSize ctrlFont = new FontSize() { Val = fontsize };
                            paragrapgProperties.Append(ctrlFont);
                        }

                        // The child's InnerText gathers all of its text, so nested markup is
                        // flattened into a single Run.
                        Text ctrlText = new Text(content.InnerText);
                        newparagrapgh.Append(new Run(ctrlText));

                        paragraphs.Append(newparagrapgh);

                    }
                }
            }
            return paragraphs;
        }

        /// <summary>
        /// Builds the block and inserts it as the next sibling of element. The empty catch discards
        /// every failure, such as a null Parent or a parsing error, so the caller is never told
        /// whether anything was inserted.
        /// </summary>
        public void InsertParagraphsAfter(OpenXmlElement element, string xml)
        {
            try
            {
                SdtContentBlock newparagrapgh = new SdtContentBlock();
                newparagrapgh = BuildParagraphs(element, xml);
                element.Parent.InsertAfter(new SdtBlock(newparagrapgh), element);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts the paragraphs built from the FO text before the element.
        /// </summary>
        /// <param name="element">The element to insert before</param>
        /// <param name="xml">The FO text to build the paragraphs from</param>
        public void InsertParagraphsBefore(OpenXmlElement element, string xml)
        {
            try
            {
                // Works like InsertParagraphsAfter but inserts the block as the previous sibling;
                // failures are likewise discarded.
                element.Parent.InsertBefore(new SdtBlock(BuildParagraphs(element, xml)), element);
            }
            catch
            {
            }
        }
    }
}
