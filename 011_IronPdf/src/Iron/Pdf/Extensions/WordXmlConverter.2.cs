/*
 * Turns WordprocessingML XML held in strings into new markup. ConvertToWordXml rebuilds footnotes,
 * table properties and inline pictures into one concatenated fragment string, and CreateTableRow
 * turns the rows of a table fragment into an Open XML SDK TableRow. Both parse their input with
 * XmlDocument and resolve XPath prefixes through a namespace manager they build themselves, so
 * nodes are found only when the source uses those namespace URIs. InsertTableAfter and
 * InsertTableBefore call CreateTableRow and place its result next to a given element. No state is
 * kept between calls.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace Iron.Pdf.Extensions
{
    internal class WordXmlConverter
    {
        /// <summary>
        /// The input must be well-formed XML or LoadXml throws. The result joins footnote output,
        /// then table output, then picture output, with no enclosing root element; if nothing
        /// matches, it is an empty string.
        /// </summary>
        public string ConvertToWordXml(string xml)
        {
            XmlDocument mPELTERA_XDocument = new XmlDocument();
            mPELTERA_XDocument.LoadXml(xml);
            string str = string.Empty;
            // The prefixes only bind the XPath queries below to namespace URIs, so the source
            // document may use any prefixes of its own for the same URIs.
            XmlNamespaceManager pelteRa_NameSpaceManager = new XmlNamespaceManager(mPELTERA_XDocument.NameTable);
            pelteRa_NameSpaceManager.AddNamespace("c", "http://schemas.openxmlformats.org/drawingml/2006/chart");
            pelteRa_NameSpaceManager.AddNamespace("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
            pelteRa_NameSpaceManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            pelteRa_NameSpaceManager.AddNamespace("v", "urn:schemas-microsoft-com:vml");
            XmlNodeList xmlNodeList = mPELTERA_XDocument.SelectNodes("//w:footnote", pelteRa_NameSpaceManager);
            if (xmlNodeList != null)
            {
                foreach (XmlNode xmlNode1 in xmlNodeList)
                {
                    // The attribute indexer matches on the qualified name as written in the
                    // source, so a footnote without an attribute named exactly "w:id" yields null
                    // here and the .Value access throws.
                    string index = ToStringOrDefault(xmlNode1.Attributes["w:id"].Value, "");
                    string outerXml = "<w:r>" + xmlNode1.OuterXml;
                    // For id "2" this appends a footnoteRef with id 2, then "<w:r>" followed by
                    // the whole original footnote element, then a footnoteReference with id 2 and
                    // a closing "</w:r>".
                    str += $"<w:footnoteRef w:id=\"{index}\"/>{outerXml}<w:footnoteReference w:id=\"{index}\"/></w:r>";
                }
            }
            XmlNodeList xmlNodeList1 = mPELTERA_XDocument.SelectNodes("//w:tbl", pelteRa_NameSpaceManager);
            if (xmlNodeList1 != null)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // The matched nodes are copied into a list before the loop, so the loop does not
                // run over the live XmlNodeList.
                foreach (XmlNode xmlNode2 in xmlNodeList1.Cast<XmlNode>().ToList<XmlNode>())
                {
                    XmlNode xmlNode3 = xmlNode2.SelectSingleNode("w:tblPr/w:tblW", pelteRa_NameSpaceManager);
                    if (xmlNode3 != null)
                    {
                        double num = Convert.ToDouble(xmlNode3.Attributes["w:w"].Value) / 20.0;
                        stringBuilder.AppendFormat("<w:tblW w:w=\"{0:0}\" w:type=\"pct\" />", num);
                    }
                    XmlNode xmlNode4 = xmlNode2.SelectSingleNode("w:tblPr/w:tblBorders", pelteRa_NameSpaceManager);
                    if (xmlNode4 != null)
                    {
                        string index = ToStringOrDefault(xmlNode4.Attributes["w:val"].Value, "");
                        // A single w:val value read from tblBorders is written to all four sides,
                        // top, left, bottom and right.
                        stringBuilder.AppendFormat("<w:tblBorders><w:top w:val=\"{0}\" /><w:left w:val=\"{0}\" /><w:bottom w:val=\"{0}\" /><w:right w:val=\"{0}\" /></w:tblBorders>", index);
                    }
                    XmlNode xmlNode5 = xmlNode2.SelectSingleNode("w:tblPr/w:tblCellMar", pelteRa_NameSpaceManager);
                    if (xmlNode5 != null)
                    {
                        string index = ToStringOrDefault(xmlNode5.Attributes["w:type"].Value, "");
                        // Only the margin type is taken from the source; top and bottom are set to
                        // 0 and left and right to 108.
                        stringBuilder.AppendFormat("<w:tblCellMar><w:top w:w=\"0\" w:type=\"{0}\" /><w:left w:w=\"108\" w:type=\"{0}\" /><w:bottom w:w=\"0\" w:type=\"{0}\" /><w:right w:w=\"108\" w:type=\"{0}\" /></w:tblCellMar>", index);
                    }
                    XmlNode xmlNode6 = xmlNode2.SelectSingleNode("w:tblPr/w:tblLook", pelteRa_NameSpaceManager);
                    if (xmlNode6 != null)
                    {
                        string index = ToStringOrDefault(xmlNode6.Attributes["w:val"].Value, "");
                        stringBuilder.AppendFormat("<w:tblLook w:val=\"{0}\" />", index);
                    }
                    string str3 = "<w:tblPr>" + stringBuilder.ToString();
                    // Only the text of the first w:t found in the first row, cell, paragraph and
                    // run path is kept, so the rest of the table content is not carried into the
                    // output.
                    XmlNode xmlNode7 = xmlNode2.SelectSingleNode("w:tr/w:tc/w:p/w:r/w:t", pelteRa_NameSpaceManager);
                    string str2 = string.Empty;
                    if (xmlNode7 != null)
                        str2 = xmlNode7.InnerText;
                    str += $"<w:tbl><w:tblPr>{str3}</w:tblPr>{str2}</w:tbl>";
                }
            }
            XmlNodeList xmlNodeList2 = mPELTERA_XDocument.SelectNodes("//a:graphic", pelteRa_NameSpaceManager);
            if (xmlNodeList2 != null)
            {
                foreach (XmlNode xmlNode8 in xmlNodeList2)
                {
                    string str2 = xmlNode8.Attributes["a:cNvPr"].Value;
                    // The a:blip and a:ext attribute values are split on ':' with empty pieces
                    // dropped, and the second piece is kept; for example, "x:rId7" gives "rId7". A
                    // value with no second piece throws IndexOutOfRangeException.
                    string str3 = xmlNode8.Attributes["a:blip"].Value.Split(':', StringSplitOptions.RemoveEmptyEntries)[1];
                    string str5 = xmlNode8.Attributes["a:ext"].Value.Split(':', StringSplitOptions.RemoveEmptyEntries)[1];
                    string str6 = xmlNode8.Attributes["a:source"].Value;
                    // The width comes from the ';'-separated entry in a:cNvPr that contains "cx=",
                    // divided by 20. If no entry contains it, Find returns null and the chained
                    // Split throws.
                    double num = Convert.ToDouble(str2.Split(';', StringSplitOptions.RemoveEmptyEntries).ToList<string>().Find(x => x.Contains("cx=")).Split('=', StringSplitOptions.RemoveEmptyEntries)[0].Replace("cx=", "")) / 20.0;
                    // A fixed inline-picture template in which num is used as both width and
                    // height, so every picture is written as a square; str3 fills the docPr id and
                    // the blip embed, while str5 and str6 fill the descriptions.
                    str += $"<w:drawing><w:inline distT=\"0\" distB=\"0\" distL=\"0\" distR=\"0\" wp14:anchorId=\"4DD31793\" wp14:editId=\"7ACEBAB0\"><wp:extent cx=\"{num}\" cy=\"{num}\" /><wp:effectExtent l=\"0\" t=\"0\" r=\"0\" b=\"0\" /><wp:docPr id=\"{str3}\" name=\"Picture 1\" descr=\"{str5}\" /><wp:cNvGraphicFramePr><a:graphicFrameLocks xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" noChangeAspect=\"1\" /></wp:cNvGraphicFramePr><a:graphic xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\"><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><pic:pic xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><pic:nvPicPr><pic:cNvPr id=\"{str5}\" name=\"Picture 1\" descr=\"{str6}\" /><pic:cNvPicPr><a:picLocks noChangeAspect=\"1\" /></pic:cNvPicPr></pic:nvPicPr><pic:blipFill><a:blip r:embed=\"{str3}\"><a:extLst /></a:blip><a:stretch><a:fillRect /></a:stretch></pic:blipFill><pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\" /><a:ext cx=\"{num}\" cy=\"{num}\" /></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst /></a:prstGeom></pic:spPr></pic:pic></a:graphicData></a:graphic></wp:inline></w:drawing>";
                }
            }
            return str;
        }

        /// <summary>
        /// Returns value.ToString() when value is not null and defaultValue otherwise, so the empty
        /// string is the default when none is given.
        /// </summary>
        public static string ToStringOrDefault(object value, string defaultValue = "") => value == null ? defaultValue : value.ToString();

        /// <summary>
        /// The element parameter is not read; the result is built only from the xml string.
        /// </summary>
        public TableRow CreateTableRow(OpenXmlElement element, string xml)
        {
            XmlDocument mPELTERA_XDocument = new XmlDocument();
            mPELTERA_XDocument.LoadXml(xml);
            XmlNamespaceManager pelteRa_NameSpaceManager = new XmlNamespaceManager(mPELTERA_XDocument.NameTable);
            pelteRa_NameSpaceManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            pelteRa_NameSpaceManager.AddNamespace("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            pelteRa_NameSpaceManager.AddNamespace("c", "http://schemas.openxmlformats.org/drawingml/2006/chart");
            pelteRa_NameSpaceManager.AddNamespace("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
            // The query looks for w:tr directly under an element named w:table. If none match, the
            // method returns an empty TableRow.
            XmlNodeList xmlNodeList = mPELTERA_XDocument.SelectNodes("//w:table/w:tr", pelteRa_NameSpaceManager);
            TableRow pelteraTableRow = new TableRow();
            if (xmlNodeList != null)
            {
                foreach (XmlNode xmlNode1 in xmlNodeList)
                {
                    foreach (XmlNode childNode in xmlNode1.ChildNodes)
                    {
                        // Each child node of each matched row becomes its own TableRow, nested
                        // inside the single pelteraTableRow that is returned.
                        TableRow tableRow = new TableRow();
                        TableRowProperties rowProperties = new TableRowProperties();
                        // Putting the properties element first keeps it ahead of the Run appended
                        // later, because properties precede content in WordprocessingML.
                        tableRow.InsertBefore(rowProperties, tableRow.FirstChild);
                        XmlNode xmlNode2 = childNode.SelectSingleNode("w:tcPr/w:tcW", pelteRa_NameSpaceManager);
                        if (xmlNode2 != null)
                        {
                            // The width is parsed with the current culture and converted back with
                            // ToString, so "2000" stays "2000", but a non-numeric value throws
                            // FormatException.
                            double num = Convert.ToDouble(xmlNode2.Attributes["w:w"].Value);
                            TableWidth tableWidth = new TableWidth()
                            {
                                Width = num.ToString()
                            };
                            rowProperties.Append(tableWidth);
                        }
                        XmlNode xmlNode3 = childNode.SelectSingleNode("w:tcPr/w:vAlign", pelteRa_NameSpaceManager);
                        if (xmlNode3 != null)
                        {
                            string verticalAlignment = ToStringOrDefault(xmlNode3.Attributes["w:val"].Value);
                            TableCellVerticalAlignment cellVerticalAlignment = new TableCellVerticalAlignment();
                            // The match ignores case, and any value other than bottom, center or
                            // top adds no alignment element.
                            switch (verticalAlignment.ToLower())
                            {
                                case "bottom":
                                    cellVerticalAlignment.Val = TableVerticalAlignmentValues.Bottom;
                                    rowProperties.Append(cellVerticalAlignment);
                                    break;
                                case "center":
                                    cellVerticalAlignment.Val = TableVerticalAlignmentValues.Center;
                                    rowProperties.Append(cellVerticalAlignment);
                                    break;
                                case "top":
                                    cellVerticalAlignment.Val = TableVerticalAlignmentValues.Top;
                                    rowProperties.Append(cellVerticalAlignment);
                                    break;
                            }
                        }
                        XmlNode xmlNode4 = childNode.SelectSingleNode("w:tcPr/w:hMerge", pelteRa_NameSpaceManager);
                        if (xmlNode4 != null)
                        {
                            string mergeValue = ToStringOrDefault(xmlNode4.Attributes["w:val"].Value);
                            HorizontalMerge horizontalMerge = new HorizontalMerge()
                            {
                                Val = new EnumValue<MergedCellValues>() { InnerText = mergeValue }
                            };
                            rowProperties.Append(horizontalMerge);
                        }
                        // The run is built from the child node's InnerText, which joins the text
                        // of all its descendants.
                        DocumentFormat.OpenXml.Wordprocessing.Run run = new DocumentFormat.OpenXml.Wordprocessing.Run(childNode.InnerText);
                        tableRow.Append(run);
                        pelteraTableRow.Append(tableRow);
                    }
                }
            }
            return pelteraTableRow;
        }

        /// <summary>
        /// Any exception from parsing, from CreateTableRow, or from a null element.Parent is
        /// discarded, so the caller gets no signal when nothing was inserted.
        /// </summary>
        public void InsertTableAfter(OpenXmlElement element, string xml)
        {
            try
            {
                TableRow tableRow = CreateTableRow(element, xml);
                // The new row becomes the next sibling of element under the same parent.
                element.Parent.InsertAfter(tableRow, element);
            }
            catch
            {
            }
        }

        public void InsertTableBefore(OpenXmlElement element, string xml)
        {
            try
            {
                TableRow tableRow = CreateTableRow(element, xml);
                // Same as InsertTableAfter, except the row becomes the previous sibling of
                // element.
                element.Parent.InsertBefore(tableRow, element);
            }
            catch
            {
            }
        }
    }
}
