/*
 * Turns namespaced Word XML into an HTML-like string, and turns a small XML fragment into an Open
 * XML paragraph. ConvertXmlToHtml reads the document in three passes and appends their output in a
 * fixed order: styles first, then section settings, then vector shapes. HtmlToParagraph builds one
 * formatted run for each child of each html element, and the two Insert methods place that
 * paragraph next to an existing element in its parent. The class keeps no fields, so calls do not
 * share state.
 */
using System;
using System.Linq;
using System.Net;
using System.Xml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;
using System.Text;
using static Iron.Pdf.Extensions.KeyPool;

namespace Iron.Pdf.Extensions
{
    internal class WordXmlHtmlConverter
    {
        /// <summary>
        /// Builds the result by plain string concatenation. Any node that lacks an attribute read
        /// here through a bare Value throws a NullReferenceException, and malformed XML throws from
        /// LoadXml.
        /// </summary>
        public string ConvertXmlToHtml(string xml)
        {
            //convert the custom xml(docx form) to be html
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(xml);

            string returnresult = string.Empty;

            // XPath prefixes resolve only through this manager, so queries such as //w:style match
            // elements whose namespace URI is the one mapped here, not the prefix written in the
            // source.
            var ns = new XmlNamespaceManager(xmlDocument.NameTable);
            ns.AddNamespace("w", "urn:schemas-microsoft-com:office:word");
            ns.AddNamespace("mso", "urn:schemas-microsoft-com:office:office");
            ns.AddNamespace("aml", "urn:schemas-microsoft-com:office:word");
            ns.AddNamespace("aml", "http://schemas.microsoft.com/aml/2001/core");
            ns.AddNamespace("v", "urn:schemas-microsoft-com:vml");

            XmlNodeList nodeListStyle = xmlDocument.SelectNodes("//w:style", ns);//styles

            if (nodeListStyle != null)
            {
                foreach (XmlNode nodeStyle in nodeListStyle)
                {
                    string styleID = ValueOrDefault(nodeStyle.Attributes["w:styleId"].Value, "");
                    string styleContentPartString = nodeStyle.OuterXml;

                    // Each style's original XML is kept verbatim in the output, next to an empty
                    // marker div. That div carries the encoded style id both as docxstyleid and as
                    // its CSS class, so later steps can match the style by id.
                    returnresult += string.Format(@"<div> {0} <div docxstyleid='{1}' class='{2}' ></div></div>", styleContentPartString, WebUtility.HtmlEncode(styleID), WebUtility.HtmlEncode(styleID));
                }
            }

            XmlNodeList nodeListSect = xmlDocument.SelectNodes("//w:sectPr", ns); //Section: pageSize, margins, textingDirection

            if (nodeListSect != null)
            {
                // The builder is shared across the loop, so each section's style string also
                // carries every entry appended for the sections before it.
                var sectsb = new StringBuilder();
                foreach (XmlNode nodeSect in nodeListSect)
                {
                    // w:pgSz w:w  : pageWidth (Inch)
                    var nodeSectpgSz_FindSingleNode_w_w = nodeSect.SelectSingleNode("w:pgSz", ns); //pageSize
                    if (nodeSectpgSz_FindSingleNode_w_w != null)
                    {
                        // Word stores page width in twentieths of a point, 1440 per inch. For
                        // example, w:w="12240" gives 12240 / 1440 = 8.5, which is emitted as
                        // width:8.5in.
                        var pageWidthValue = Convert.ToDouble(nodeSectpgSz_FindSingleNode_w_w.Attributes["w:w"].Value) / 1440;//Inch
                        sectsb.AppendFormat(@" width:{0}in;", pageWidthValue);
                    }


                    var nodeSect_FindSingleNode_w_left = nodeSect.SelectSingleNode("w:pgMar", ns);
                    if (nodeSect_FindSingleNode_w_left != null)
                    {
                        // The margin values are copied as stored, without the 1440 division used
                        // for the width, and the "in" suffix is added. A missing attribute becomes
                        // an empty string, which yields "margin-left:in;".
                        var pagemarLeftRightValue = ValueOrDefault(nodeSect_FindSingleNode_w_left.Attributes["w:left"]?.Value, "");
                        sectsb.AppendFormat(@"margin-left:{0}in; ", WebUtility.HtmlEncode(pagemarLeftRightValue));
                    }


                    var nodeSect_FindSingleNode_w_header = nodeSect.SelectSingleNode("w:pgMar", ns);
                    if (nodeSect_FindSingleNode_w_header != null)
                    {
                        var pagemarHeaderValue = ValueOrDefault(nodeSect_FindSingleNode_w_header.Attributes["w:header"]?.Value, "");
                        sectsb.AppendFormat(@" margin-top:{0}in;", WebUtility.HtmlEncode(pagemarHeaderValue));
                    }

                    var nodeSect_FindSingleNode_w_footer = nodeSect.SelectSingleNode("w:pgMar", ns);
                    if (nodeSect_FindSingleNode_w_footer != null)
                    {
                        var pagemarFooterValue = ValueOrDefault((nodeSect_FindSingleNode_w_footer.Attributes["w:footer"]?.Value), "");
                        sectsb.AppendFormat(@"margin-bottom:{0}in;  ", pagemarFooterValue);
                    }

                    // The style attribute is left open here. The format string in the return step
                    // closes it and appends the text-direction element inside the same div.
                    var section = @"<div id=""sect1"" class=""WordSection1"" style="" " + sectsb.ToString();


                    var textDirection = nodeSect.SelectSingleNode("w:textDirection", ns);
                    var textingDirection = string.Empty;
                    if (textDirection != null)
                    {
                        // InnerText is the element's text content, not its w:val attribute, so a
                        // text direction stored only as an attribute produces an empty value.
                        textingDirection = textDirection.InnerText;
                    }


                    // Every section produces a div with the same id and class, one after another
                    // in document order.
                    returnresult += string.Format(" {0}\"><textDirection w:val=\"{1}\" /></div>", section, WebUtility.HtmlEncode(textingDirection));
                }
            }


            // Only v:shape elements are read, and each must carry the style, id, o:gfxdata and
            // v:shapes attributes, or the bare Value access throws.
            XmlNodeList nodeListImage = xmlDocument.SelectNodes("//v:shape", ns); //v:imagedata  since v namespace is lost, so use this

            if (nodeListImage != null)
            {
                foreach (XmlNode shape in nodeListImage)
                {
                    var shapeStyle = shape.Attributes["style"].Value;
                    //style="width:15.95pt;height:33pt;z-index:251660288;mso-position-horizontal:right;
                    //mso-position-horizontal-relative:text;mso-position-vertical:top;mso-position-vertical-relative:text"
                    var width_height = shape.Attributes["id"].Value.Split((char)118, StringSplitOptions.RemoveEmptyEntries)[1];//v:id="Picture_x0020_2"
                    var imgpath = shape.Attributes["o:gfxdata"].Value.Split((char)118, StringSplitOptions.RemoveEmptyEntries)[1];//o:gfxdata="UEsDBBQABgAIA
                    var imageStyle = shape.Attributes["v:shapes"].Value;//v:shapes="Shape_x0020__x0020_1383"

                    // Splits the style on one fixed character, keeps the first piece that contains
                    // "pt", splits it on another fixed character, keeps its first part, strips
                    // quotes, parses it as a double and divides by 1440. If no piece contains
                    // "pt", Find returns null and the chain throws.
                    var pagemarLeftRightValue = Convert.ToDouble(shapeStyle.Split((char)34, StringSplitOptions.RemoveEmptyEntries).ToList().Find(x => x.Contains("pt")).Split((char)61, StringSplitOptions.RemoveEmptyEntries)[0].Replace("\"", "").ToString()) / 1440;//Inch
                    returnresult += "<span style='" + WebUtility.HtmlEncode(shapeStyle) + "'>";

                    // The single derived value fills width, height and the width attribute, so the
                    // emitted image is always square.
                    returnresult += string.Format(@"<img style='position:relative;width:{0}in;height:{0}in;z-index:251659776' width='{0}' src='{1}' v:shapes='{2}' alt='{3}' /></span>", pagemarLeftRightValue, WebUtility.HtmlEncode(imgpath), WebUtility.HtmlEncode(imageStyle), WebUtility.HtmlEncode(width_height));

                }
            }

            return returnresult;

        }

        #region util 
        /// <summary>
        /// Returns the default only for a null object. An empty string is returned as it is, and
        /// other objects go through ToString.
        /// </summary>
        public static string ValueOrDefault(object value, string defaultValue = "")
        {
            if (value == null)
            {
                return defaultValue;
            }
            return value.ToString();
        }
        #endregion util
        #region HTML to DocX

        /// <summary>
        /// The html argument must be well-formed XML, because it is loaded with XmlDocument. The
        /// element argument is not read here.
        /// </summary>
        public Paragraph HtmlToParagraph(OpenXmlElement element, string html)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(html);

            var ns = new XmlNamespaceManager(xmlDocument.NameTable);

            ns.AddNamespace("w", "urn:schemas-microsoft-com:office:word");
            ns.AddNamespace("mso", "urn:schemas-microsoft-com:office:office");
            ns.AddNamespace("aml", "urn:schemas-microsoft-com:office:word");
            ns.AddNamespace("aml", "http://schemas.microsoft.com/aml/2001/core");


            XmlNodeList paragraphList = xmlDocument.SelectNodes("//html", ns);
            Paragraph paragraph = new Paragraph();

            if (paragraphList != null)
            {
                foreach (var node in paragraphList)
                {
                    // Each direct child, including text and whitespace nodes, becomes its own run,
                    // in document order.
                    foreach (XmlNode part in (node as XmlNode).ChildNodes)
                    {
                        Run run = new Run();
                        RunProperties runProperties = new RunProperties();
                        // Run properties are placed ahead of the text appended later, which is the
                        // order WordprocessingML expects inside a run.
                        run.InsertBefore(runProperties, run.FirstChild);

                        //fontsize
                        XmlNode fontSize = part.SelectSingleNode("w:sz", ns);

                        if (fontSize != null)
                        {
                            // The value is parsed and then written back as a string, so "24.0"
                            // becomes "24". Word reads this as half-points, so 24 means 12pt.
                            double actualSpace = Convert.ToDouble(fontSize.Attributes["w:val"].Value);

                            var fontsizeFinal = new FontSize()
                            {
                                Val = actualSpace.ToString()
                            };

                            runProperties.Append(fontsizeFinal);
                        }

                        //Bold
                        XmlNode boldSize = part.SelectSingleNode("w:b", ns);
                        if (boldSize != null)
                        {
                            var boldValue = ValueOrDefault(boldSize.Attributes["w:val"]?.Value, "");

                            Bold bold = new Bold();
                            // Only "off", compared case-insensitively, turns bold off. "on", any
                            // other value and a missing w:val (empty string) all set bold on.
                            switch (boldValue.ToLower())
                            {
                                case "off":
                                    {
                                        bold.Val = OnOffValue.FromBoolean(false);
                                        runProperties.Append(bold);
                                    }
                                    break;
                                case "on":
                                    {
                                        bold.Val = OnOffValue.FromBoolean(true);
                                        runProperties.Append(bold);
                                    }
                                    break;
                                default:
                                    {
                                        bold.Val = OnOffValue.FromBoolean(true);
                                        runProperties.Append(bold);
                                    }
                                    break;
                            }
                        }

                        //fontStyle
                        XmlNode fontStyleSize = part.SelectSingleNode("w:rStyle", ns);


                        if (fontStyleSize != null)
                        {
                            var fontstyleValue = ValueOrDefault(fontStyleSize.Attributes["w:val"].Value, "");
                            RunStyle runStyle = new RunStyle();
                            runStyle.Val = fontstyleValue;
                            runProperties.Append(runStyle);
                        }

                        //fontfamily
                        XmlNode fontfamilySize = part.SelectSingleNode("w:rFonts", ns);

                        if (fontfamilySize != null)
                        {
                            // Only the ASCII font slot is set, taken from w:val. A missing
                            // attribute yields an empty font name, not a skipped element.
                            var fontfamilyValue = ValueOrDefault(fontfamilySize.Attributes["w:val"]?.Value, "");

                            RunFonts runFonts = new RunFonts();
                            runFonts.Ascii = fontfamilyValue;
                            runProperties.Append(runFonts);
                        }

                        // InnerText joins the text of all descendants, so text inside the
                        // formatting child elements also ends up in the run.
                        var text1 = new Text(part.InnerText);
                        run.Append(text1);
                        paragraph.Append(run);
                    }
                }
            }

            return paragraph;
        }

        /// <summary>
        /// The new paragraph becomes the next sibling of element. element must have a parent, or
        /// the insert throws.
        /// </summary>
        public void InsertParagraphAfter(OpenXmlElement element, string html)
        {
            var pa1 = new Paragraph();
            pa1 = this.HtmlToParagraph(element, html);

            element.Parent.InsertAfter(pa1, element);

        }

        public void InsertParagraphBefore(OpenXmlElement element, string html)
        {
            // Same as the after-variant, but the paragraph is placed directly before element
            // within its parent.
            element.Parent.InsertBefore(this.HtmlToParagraph(element, html), element);

        }

        #endregion
    }
}
