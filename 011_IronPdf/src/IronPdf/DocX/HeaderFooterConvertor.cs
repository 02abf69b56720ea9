/*
 * Translates a fragment of Word XML in two directions: ConvertXmlToHtml renders it as an HTML
 * string, and ParseXmlContent rebuilds it as an Open XML Paragraph that AddAfter and AddBefore
 * insert beside an existing element. Both parse the string with XmlDocument and resolve prefixes
 * through a namespace manager. Per paragraph they read only size, justification, colour and theme
 * font. The HTML path also emits an img for each titled VML image and an svg circle for each VML
 * oval.
 */
using System.Linq;
using System.Net;
using System.Xml;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace IronPdf.DocX;

/// <summary>
/// Using for convert sopecial Word XML to Html.
/// </summary>
internal class HeaderFooterConvertor
{
    #region ConvertXmlToHtml

    /// <summary>
    /// Output is ordered by section, not by position in the input: all images, then every w:p, then
    /// every oval. Input that is not well-formed XML makes LoadXml throw.
    /// </summary>
    public string ConvertXmlToHtml(string xmlContent)
    {
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(xmlContent);
        var innerxml = string.Empty;
        // XPath prefixes below resolve through this manager by namespace URI, whatever prefixes
        // the input itself declares.
        XmlNamespaceManager ns = new XmlNamespaceManager(xmlDoc.NameTable);
        ns.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
        ns.AddNamespace("v", "urn:schemas-microsoft-com:vml");
        ns.AddNamespace("o", "urn:schemas-microsoft-com:office:office");
        ns.AddNamespace("w10", "urn:schemas-microsoft-com:office:word");

        // Handle image
        var imagedataInsanceList = xmlDoc.SelectNodes("//v:imagedata[@o:title]", ns);
        if (imagedataInsanceList != null)
            foreach (XmlNode node in imagedataInsanceList)
            {
                var title = WebUtility.HtmlEncode(IfNull(node.Attributes["o:title"].Value, ""));
                // The whole imagedata element goes into an SVG data URI, then is HTML-encoded so
                // it fits inside the single-quoted src attribute.
                var val = WebUtility.HtmlEncode("data:image/svg+xml;utf8," + node.OuterXml);
                innerxml += $"<img src='{val}' alt='{title}' title='{title}' />";
            }

        // Handle content
        var nodelist = xmlDoc.SelectNodes("//w:p", ns);
        if (nodelist != null)
            foreach (XmlNode node in nodelist)
            {
                // Each style comes from the first matching element anywhere in the paragraph, so
                // with several runs the first run's size, colour and font win.
                StringBuilder styles = new StringBuilder();
                // font-size.
                var sz = node.SelectSingleNode(".//w:sz", ns);
                if (sz != null)
                {
                    // w:sz counts half-points, so w:val 24 becomes "font-size:12px;". A missing
                    // w:val throws NullReferenceException; a non-numeric one throws
                    // FormatException.
                    var fontSize = System.Convert.ToDouble(sz.Attributes["w:val"].Value) / 2;
                    styles.AppendFormat("font-size:{0}px;", fontSize);
                }

                // Alignment.
                var jc = node.SelectSingleNode(".//w:jc", ns);
                if (jc != null)
                {
                    var val = IfNull(jc.Attributes["w:val"].Value, "");
                    // The Word value is copied as-is: w:val center becomes "text-align:center;".
                    styles.AppendFormat("text-align:{0};", val);
                }

                // Text color.
                var color = node.SelectSingleNode(".//w:color", ns);
                if (color != null)
                {
                    var val = IfNull(color.Attributes["w:val"].Value, "");
                    // A hex value such as FF0000 becomes "color:#FF0000;".
                    styles.AppendFormat("color:#{0};", val);
                }

                // Font.
                var fonts = node.SelectSingleNode(".//w:rFonts", ns);
                if (fonts != null)
                {
                    // Only the theme font name is read; without asciiTheme the rule becomes
                    // font-family:''.
                    var val = IfNull(fonts.Attributes["w:asciiTheme"]?.Value, "");
                    styles.AppendFormat("font-family:'{0}';", val);
                }

                // Encoding the whole string turns the quotes around the font name into entities,
                // so they cannot close the single-quoted attribute early.
                var attr = "style='" + WebUtility.HtmlEncode(styles.ToString()) + "'";
                // Content
                var wt = node.SelectSingleNode(".//w:t", ns);
                var wtVal = string.Empty;
                // Only the first w:t of the paragraph supplies text; a paragraph with none still
                // yields an empty p carrying its styles.
                if (wt != null)
                {
                    wtVal = WebUtility.HtmlEncode(wt.InnerText);
                }

                innerxml += $"<p {attr}> {wtVal}</p>";
            }

        // Handle oval
        var ovalInstanceList = xmlDoc.SelectNodes("//v:oval", ns);
        if (ovalInstanceList != null)
            foreach (XmlNode node in ovalInstanceList)
            {
                // Each of these four attributes must exist; a missing one makes the indexer return
                // null and the read throws.
                var style = node.Attributes["style"].Value;
                // Everything from the first '[' is cut: "red [2]" yields "red " with its trailing
                // space.
                var fillColor = node.Attributes["fillcolor"].Value.Split('[')[0];
                var strokeColor = node.Attributes["strokecolor"].Value.Split('[')[0];
                var strokeWeight = node.Attributes["strokeweight"].Value;
                // The radius is half the style's width in points: "width:20pt;height:20pt" gives
                // 20 / 2 = 10, so cx, cy and r are all 10. The first entry containing "width:" is
                // used; if none exists Find returns null and this throws.
                var width = System.Convert.ToDouble(style.Split(';').ToList().Find(x => x.Contains("width:")).Split(':')[1].Replace("pt", "")) / 2;
                innerxml += "<svg style='" + WebUtility.HtmlEncode(style) + "'>";
                innerxml += $"<circle cx='{width}' cy='{width}' r='{width}' stroke='{WebUtility.HtmlEncode(strokeColor)}' stroke-width='{WebUtility.HtmlEncode(strokeWeight)}' fill='{WebUtility.HtmlEncode(fillColor)}' /></svg>";
            }

        return innerxml;
    }

    /// <summary>
    /// Returns the fallback only for a null reference; anything else goes through ToString.
    /// </summary>
    public static string IfNull(object obj, string defualt = "") => obj == null ? defualt : obj.ToString();

    #endregion

    #region WordXML Methods

    /// <summary>
    /// Covert original XML string to word XML tags.
    /// </summary>
    /// <param name="lastNode"></param>
    /// <param name="xmlContent"></param>
    /// <returns></returns>
    public Paragraph ParseXmlContent(OpenXmlElement? lastNode, string xmlContent)
    {
        // Every child of every w:p, property elements included, becomes one Run, and all runs from
        // all paragraphs go into the single returned Paragraph, which stays empty when there is no
        // w:p.
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(xmlContent);
        XmlNamespaceManager ns = new XmlNamespaceManager(xmlDoc.NameTable);
        ns.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
        ns.AddNamespace("v", "urn:schemas-microsoft-com:vml");
        ns.AddNamespace("o", "urn:schemas-microsoft-com:office:office");
        ns.AddNamespace("o", "urn:schemas-microsoft-com:office:word");
        var nodelist = xmlDoc.SelectNodes("//w:p", ns);
        Paragraph par = new Paragraph();
        if (nodelist != null)
            foreach (XmlNode node in nodelist)
            {
                foreach (XmlNode subNode in node.ChildNodes)
                {
                    // Create runProperties.
                    // Text
                    Run run = new Run();
                    // Font Style
                    RunProperties runProperties = new RunProperties();
                    // The properties come first so they stay ahead of the Text appended at the end
                    // of the loop, as a run requires.
                    run.InsertBefore(runProperties, run.FirstChild);
                    // font-size.
                    var sz = subNode.SelectSingleNode(".//w:sz", ns);
                    if (sz != null)
                    {
                        // Unlike the HTML path the value is not halved, because FontSize also
                        // counts half-points: 24 stays 24.
                        var val = System.Convert.ToDouble(sz.Attributes["w:val"].Value);
                        FontSize fontSize = new FontSize { Val = val.ToString() };
                        runProperties.Append(fontSize);
                    }

                    // Alignment.
                    var jc = subNode.SelectSingleNode(".//w:jc", ns);
                    if (jc != null)
                    {
                        var val = IfNull(jc.Attributes["w:val"].Value, "");
                        Justification justification = new Justification();
                        // Only center, left and right are mapped, case-insensitively; other values
                        // leave justification untouched. The setting lands on the shared
                        // paragraph, so the last mapped child wins.
                        switch (val.ToLower())
                        {
                            case "center":
                                justification.Val = JustificationValues.Center;
                                (par.ParagraphProperties ??= new ParagraphProperties()).Justification = justification;
                                break;
                            case "left":
                                justification.Val = JustificationValues.Left;
                                (par.ParagraphProperties ??= new ParagraphProperties()).Justification = justification;
                                break;
                            case "right":
                                justification.Val = JustificationValues.Right;
                                (par.ParagraphProperties ??= new ParagraphProperties()).Justification = justification;
                                break;
                        }
                    }

                    // Text color.
                    var color = subNode.SelectSingleNode(".//w:color", ns);
                    if (color != null)
                    {
                        var val = IfNull(color.Attributes["w:val"].Value, "");
                        Color color1 = new Color() { Val = val };
                        runProperties.Append(color1);
                    }

                    // Font.
                    var fonts = subNode.SelectSingleNode(".//w:rFonts", ns);
                    if (fonts != null)
                    {
                        var val = IfNull(fonts.Attributes["w:asciiTheme"]?.Value, "");
                        RunFonts runFont = new RunFonts() { Ascii = val };
                        runProperties.RunFonts = runFont;
                    }

                    // Content
                    var val1 = subNode.InnerXml;
                    var container = new Text();
                    var ss = container.InnerXml;
                    // The child's plain text is kept and any nested markup is flattened.
                    container = new Text(subNode.InnerText);
                    var ss1 = container.InnerXml;
                    run.Append(container);
                    par.Append(run);
                }
            }

        return par;
    }

    /// <summary>
    /// Add an XML content after any specific Element.
    /// </summary>
    /// <param name="lastNode"></param>
    /// <param name="xmlContent"></param>
    public void AddAfter(OpenXmlElement lastNode, string xmlContent)
    {
        // Any exception, from malformed XML or a lastNode without a parent, is caught and ignored,
        // and the method returns with nothing inserted.
        try
        {
            // Use `InsertAfter` of OpenXML
            var newElm = new DocumentFormat.OpenXml.Wordprocessing.Paragraph();
            newElm = ParseXmlContent(lastNode, xmlContent);
            lastNode.Parent.InsertAfter(newElm, lastNode);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Add an XML content before any specific Element.
    /// </summary>
    /// <param name="lastNode"></param>
    /// <param name="xmlContent"></param>
    public void AddBefore(OpenXmlElement lastNode, string xmlContent)
    {
        try
        {
            // Works like AddAfter but inserts the paragraph as the preceding sibling; failures are
            // ignored the same way.
            lastNode.Parent.InsertBefore(ParseXmlContent(lastNode, xmlContent), lastNode);
        }
        catch
        {
        }
    }

    #endregion
}
