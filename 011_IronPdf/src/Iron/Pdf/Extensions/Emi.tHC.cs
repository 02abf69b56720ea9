/*
 * Reads an XML fragment with namespace-aware XPath queries and turns what it finds either into a
 * string of custom markup elements or into an Open XML Paragraph of styled runs. BuildStyleMarkup
 * makes three passes over one loaded document and appends to a single markup string in order:
 * underline entries, case-change entries that carry a style selector, and effect entries whose
 * offsets are parsed from a position attribute. BuildParagraph turns each child of each matched
 * paragraph node into a Run, takes size, bold and color from that child's own sub-nodes, and uses
 * the child's text as the run's text. InsertParagraphAfter and InsertParagraphBefore build that
 * paragraph and place it beside a given element under the same parent.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Holds no state: each call loads its own XmlDocument and namespace manager, so calls do not
/// affect one another.
/// </summary>
internal class WordXmlStyleConverter
{
    /// <summary>
    /// The result is the underline entries, then the case entries, then the effect entries, each in
    /// document order, or an empty string when no query matches. Malformed XML makes LoadXml throw
    /// before any markup is built.
    /// </summary>
    public string BuildStyleMarkup(string xml)
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml(xml);
        string markup = string.Empty;
        // The XPath queries below resolve their prefixes against this manager, and a query that
        // uses a prefix not registered here throws XPathException.
        XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
        namespaceManager.AddNamespace(emitvg.tsmsuy(19977), emitvg.tsmsuy(19983));
        namespaceManager.AddNamespace(emitvg.tsmsuy(12744), emitvg.tsmsuy(12750));
        namespaceManager.AddNamespace(emitvg.tsmsuy(12776), emitvg.tsmsuy(12782));
        namespaceManager.AddNamespace(emitvg.tsmsuy(12776), emitvg.tsmsuy(12678));
        XmlNodeList underlineNodes = document.SelectNodes(emitvg.tsmsuy(12632), namespaceManager);
        if (underlineNodes != null)
        {
            foreach (XmlNode underlineNode in underlineNodes)
            {
                // The attribute's Value is read before ValueOrDefault receives it, so a node
                // without this attribute throws NullReferenceException here instead of getting the
                // empty default.
                string className = ValueOrDefault(underlineNode.Attributes[emitvg.tsmsuy(12608)].Value);
                // The match text is a fixed prefix followed by the node's whole serialized XML,
                // including its own tag and attributes.
                string match = emitvg.tsmsuy(12664) + underlineNode.OuterXml;
                // The verbatim interpolated string copies its line breaks and indentation into the
                // markup, and the class name is written both as replaceWith and as the start of
                // classList, which the closing constant completes.
                markup += $@"<UnderlineIf equals=""{match}""    
                                    replaceWith=""{className}""
                                    classList="""
    + className + emitvg.tsmsuy(12546);
            }
        }

        XmlNodeList caseNodes = document.SelectNodes(emitvg.tsmsuy(12551), namespaceManager);
        if (caseNodes != null)
        {
            // The builder is created for each case node, so each selector carries only that
            // node's styles.
            foreach (XmlNode caseNode in caseNodes)
            {
                StringBuilder styleBuilder = new StringBuilder();
                XmlNode sizeNode = caseNode.SelectSingleNode(emitvg.tsmsuy(12601), namespaceManager);
                if (sizeNode != null)
                {
                    // The size attribute is parsed in the current culture's number format and
                    // divided by 17; for example 34 gives 2 and 21 gives about 1.235. Non-numeric
                    // text throws FormatException.
                    double size = Convert.ToDouble(sizeNode.Attributes[emitvg.tsmsuy(12593)].Value) / 17;
                    // The double is formatted with the current culture, so the decimal separator
                    // in the selector can differ from one machine to another.
                    styleBuilder.AppendFormat(emitvg.tsmsuy(12587), size);
                }

                XmlNode boldNode = caseNode.SelectSingleNode(emitvg.tsmsuy(12504), namespaceManager);
                if (boldNode != null)
                {
                    var weight = ValueOrDefault(boldNode.Attributes[emitvg.tsmsuy(12593)].Value);
                    styleBuilder.AppendFormat(emitvg.tsmsuy(12496), weight);
                }

                XmlNode colorNode = caseNode.SelectSingleNode(emitvg.tsmsuy(12480), namespaceManager);
                if (colorNode != null)
                {
                    var color = ValueOrDefault(colorNode.Attributes[emitvg.tsmsuy(12593)].Value);
                    styleBuilder.AppendFormat(emitvg.tsmsuy(12543), color);
                }

                XmlNode fontNode = caseNode.SelectSingleNode(emitvg.tsmsuy(12523), namespaceManager);
                if (fontNode != null)
                {
                    // This formats the attribute text; a missing attribute gives null, which
                    // ValueOrDefault turns into an empty string.
                    var font = ValueOrDefault(fontNode.Attributes[emitvg.tsmsuy(12519)]?.Value);
                    styleBuilder.AppendFormat(emitvg.tsmsuy(12432), font);
                }

                // The selector is a fixed prefix followed by the gathered fragments in the order
                // size, bold, color, font; a case node with none of these children gives the
                // prefix alone.
                string selector = emitvg.tsmsuy(12423) + styleBuilder;

                XmlNode caseTypeNode = caseNode.SelectSingleNode(emitvg.tsmsuy(12478), namespaceManager);
                // Without a case-type child the caseType attribute is still written, with an empty
                // value.
                string caseType = string.Empty;
                if (caseTypeNode != null)
                {
                    caseType = caseTypeNode.InnerText;
                }

                // classList is the literal UPPERCASE whatever caseType holds.
                markup +=
                    $@"<ChangeCase  replace = ""{selector}""    
                                    caseType = ""{caseType}""
                                    classList=""UPPERCASE""/>";
            }
        }

        XmlNodeList effectNodes = document.SelectNodes(emitvg.tsmsuy(12461), namespaceManager);
        if (effectNodes != null)
        {
            foreach (XmlNode effectNode in effectNodes)
            {
                // The position text is used twice: copied whole into the entry and parsed for the
                // offset below.
                string position = effectNode.Attributes[emitvg.tsmsuy(12378)].Value;

                // Width and color keep only the text before the first semicolon; a value with no
                // semicolon is kept whole.
                var width = effectNode.Attributes[emitvg.tsmsuy(12380)].Value.Split(';')[0];

                var color = effectNode.Attributes[emitvg.tsmsuy(12362)].Value.Split(';')[0];

                var style = effectNode.Attributes[emitvg.tsmsuy(12358)].Value;
                // The offset comes from the first comma-separated entry of position that contains
                // the search constant: the segment after its first colon, with the removal
                // constant stripped, parsed and divided by 17. If that segment parses to 8.5, dx,
                // dy and dz are all 0.5. When no entry matches, Find returns null and the call
                // throws NullReferenceException.
                var offset = Convert.ToDouble(position.Split(',').ToList().Find(x => x.Contains(emitvg.tsmsuy(13850))).Split(':')[1]
                    .Replace(emitvg.tsmsuy(12403), "")) / 17;
                // The full position text sits between two fixed constants, followed by the same
                // offset for all three of dx, dy and dz.
                markup += emitvg.tsmsuy(12406) + position + emitvg.tsmsuy(12387);
                markup += $@" dx=""{offset}"" dy=""{offset}"" dz=""{offset}"" color=""{color}"" style=""{style}"" width=""{width}"" />";
            }
        }

        return markup;
    }

    /// <summary>
    /// Null gives the default, which is empty unless one is passed; any other value gives its
    /// ToString text.
    /// </summary>
    public static string ValueOrDefault(object value, string defaultValue = "") => value == null ? defaultValue : value.ToString();

    /// <summary>
    /// Every matched paragraph node's children are appended in order to one shared Paragraph, so
    /// several matches are merged into one result; with no match an empty Paragraph is returned.
    /// </summary>
    public DocumentFormat.OpenXml.Wordprocessing.Paragraph BuildParagraph(
      DocumentFormat.OpenXml.OpenXmlElement element,
      string xml)
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml(xml);
        XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
        namespaceManager.AddNamespace(emitvg.tsmsuy(13038), emitvg.tsmsuy(12969));
        namespaceManager.AddNamespace(emitvg.tsmsuy(12896), emitvg.tsmsuy(12835));
        namespaceManager.AddNamespace(emitvg.tsmsuy(13773), emitvg.tsmsuy(13763));
        namespaceManager.AddNamespace(emitvg.tsmsuy(13773), emitvg.tsmsuy(13723));
        XmlNodeList paragraphNodes = document.SelectNodes(emitvg.tsmsuy(13572), namespaceManager);
        DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph = new DocumentFormat.OpenXml.Wordprocessing.Paragraph();
        if (paragraphNodes != null)
        {
            foreach (XmlNode paragraphNode in paragraphNodes)
            {
                // ChildNodes is not filtered by node type, so every child of a matched node
                // becomes a run.
                foreach (XmlNode runNode in paragraphNode.ChildNodes)
                {
                    DocumentFormat.OpenXml.Wordprocessing.Run run = new DocumentFormat.OpenXml.Wordprocessing.Run();
                    DocumentFormat.OpenXml.Wordprocessing.RunProperties runProperties = new DocumentFormat.OpenXml.Wordprocessing.RunProperties();
                    // On an empty run FirstChild is null, so the properties become its first child
                    // and the text appended later follows them; the properties found below are all
                    // appended to this one object, so an unstyled run still carries an empty
                    // RunProperties.
                    run.InsertBefore(runProperties, run.FirstChild);
                    XmlNode sizeNode = runNode.SelectSingleNode(emitvg.tsmsuy(13441), namespaceManager);
                    if (sizeNode != null)
                    {
                        // Unlike BuildStyleMarkup, the size is not divided; it is parsed to a
                        // double and written back as text, so 24 stays 24 and 24.0 becomes 24.
                        double size = Convert.ToDouble(sizeNode.Attributes[emitvg.tsmsuy(13363)].Value);
                        DocumentFormat.OpenXml.Wordprocessing.FontSize fontSize = new DocumentFormat.OpenXml.Wordprocessing.FontSize
                        {
                            Val = size.ToString()
                        };
                        runProperties.Append(fontSize);
                    }

                    XmlNode boldNode = runNode.SelectSingleNode(emitvg.tsmsuy(14255), namespaceManager);
                    if (boldNode != null)
                    {
                        var weight = ValueOrDefault(boldNode.Attributes[emitvg.tsmsuy(13363)].Value);
                        DocumentFormat.OpenXml.Wordprocessing.Bold bold = new DocumentFormat.OpenXml.Wordprocessing.Bold();
                        // The lowercased weight is compared with three constants that set Bold to
                        // Zero, False or One; any other value adds no Bold element at all.
                        string lowerWeight = weight.ToLower();
                        if (lowerWeight == emitvg.tsmsuy(14172))
                        {
                            bold.Val = OnOffValues.Zero;
                            runProperties.Append(bold);
                        }
                        else if (lowerWeight == emitvg.tsmsuy(14149))
                        {
                            bold.Val = OnOffValues.False;
                            runProperties.Append(bold);
                        }
                        else if (lowerWeight == emitvg.tsmsuy(14206))
                        {
                            bold.Val = OnOffValues.One;
                            runProperties.Append(bold);
                        }
                    }

                    XmlNode colorNode = runNode.SelectSingleNode(emitvg.tsmsuy(14099), namespaceManager);
                    if (colorNode != null)
                    {
                        var colorValue = ValueOrDefault(colorNode.Attributes[emitvg.tsmsuy(13363)].Value);
                        DocumentFormat.OpenXml.Wordprocessing.Color color = new DocumentFormat.OpenXml.Wordprocessing.Color
                        {
                            Val = colorValue
                        };
                        runProperties.Append(color);
                    }

                    // InnerText joins the text of all the child's descendants, so text held inside
                    // its styling sub-nodes also lands in the run.
                    DocumentFormat.OpenXml.Wordprocessing.Text text = new DocumentFormat.OpenXml.Wordprocessing.Text(runNode.InnerText);
                    run.Append(text);
                    paragraph.Append(run);
                }
            }
        }

        return paragraph;
    }

    /// <summary>
    /// Any failure, including a parent-less element or malformed XML, is passed on to the caller,
    /// and the document is left unchanged.
    /// </summary>
    public void InsertParagraphAfter(
      DocumentFormat.OpenXml.OpenXmlElement element,
      string xml)
    {
        DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph = BuildParagraph(element, xml);
        element.Parent.InsertAfter(paragraph, element);
    }

    /// <summary>
    /// Failures are passed on here too, and nothing is inserted.
    /// </summary>
    public void InsertParagraphBefore(
      DocumentFormat.OpenXml.OpenXmlElement element,
      string xml)
    {
        // BuildParagraph runs first, as the argument, and only then is the result placed as the
        // element's previous sibling.
        element.Parent.InsertBefore(BuildParagraph(element, xml), element);
    }
}
