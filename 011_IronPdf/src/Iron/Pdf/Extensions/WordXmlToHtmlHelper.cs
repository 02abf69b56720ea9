/*
 * Turns a Word XML fragment into markup text, and builds Open XML TableCell elements from one.
 * ConvertXmlToHtml loads the XML, registers namespace prefixes and then runs three XPath queries
 * in a fixed order: paragraphs, tables, then merged cells. It appends one fragment per match to a
 * single string, so the output follows query order rather than document order. CreateTableCell
 * turns each child of each selected row node into a TableRow carrying width, justification and
 * vertical-merge properties plus a paragraph. The two Insert methods place that cell beside a
 * given element.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Iron.Pdf.Extensions
{
    internal class WordXmlToHtmlHelper
    {
        public WordXmlToHtmlHelper()
        {
        }

        public string ConvertXmlToHtml(string xml)
        {
            var xmlDoc = new System.Xml.XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities that
            // the input refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
            var htmlResult = string.Empty;
            // Prefixes must be registered before any SelectNodes call, because prefixed names in
            // an XPath query cannot be resolved without them.
            var nsManager = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);

            nsManager.AddNamespace(lqgugw.ohwepe(8035), lqgugw.ohwepe(7970));
            nsManager.AddNamespace(lqgugw.ohwepe(8156), lqgugw.ohwepe(8093));
            nsManager.AddNamespace(lqgugw.ohwepe(7734), lqgugw.ohwepe(7736));
            nsManager.AddNamespace(lqgugw.ohwepe(7734), lqgugw.ohwepe(7904));

            // Find all the paragraphs nodes inside the Word document 
            var paragraphNodeList = xmlDoc.SelectNodes(lqgugw.ohwepe(7878), nsManager);
            if (paragraphNodeList != null)
                foreach (System.Xml.XmlNode paraNode in paragraphNodeList)
                {
                    // ToStringOrDefault turns a null Value into "", so color is never null when it
                    // is concatenated below.
                    var color = ToStringOrDefault(paraNode.Attributes[lqgugw.ohwepe(7902)].Value, "");
                    // Create a tag for the paragraph 
                    var para = lqgugw.ohwepe(7846) + paraNode.OuterXml;
                    // Each paragraph adds one fragment: fixed text, the node's full OuterXml (tags
                    // included, not just its text), then the same color value written twice
                    // between fixed pieces.
                    htmlResult += lqgugw.ohwepe(7809) + para + lqgugw.ohwepe(7818) + color + lqgugw.ohwepe(7826) + color + lqgugw.ohwepe(7836);
                }

            // find only stiched tables
            var tablesNodeList = xmlDoc.SelectNodes(lqgugw.ohwepe(7518), nsManager);
            if (tablesNodeList != null)
            {
                System.Text.StringBuilder styleMerge = new System.Text.StringBuilder();
                foreach (System.Xml.XmlNode paraNode in tablesNodeList)
                {
                    //find TableCellMarginDefault tag to get padding from it
                    var paddingNode = paraNode.SelectSingleNode(lqgugw.ohwepe(7651), nsManager);
                    if (paddingNode != null)
                    {
                        var padding = Convert.ToDouble(paddingNode.Attributes[lqgugw.ohwepe(7590)].Value) / 10.0;
                        styleMerge.AppendFormat(lqgugw.ohwepe(7275), padding);
                    }
                    // find TableCellWidth tag get width from it
                    var widthNode = paraNode.SelectSingleNode(lqgugw.ohwepe(7225), nsManager);
                    if (widthNode != null)
                    {
                        // Width and background are copied as raw strings with no unit conversion,
                        // unlike padding.
                        var width = ToStringOrDefault(widthNode.Attributes[lqgugw.ohwepe(7590)].Value, "");
                        styleMerge.AppendFormat(lqgugw.ohwepe(7396), width);
                    }
                    // find Shading tag get background from it
                    var backgroundNode = paraNode.SelectSingleNode(lqgugw.ohwepe(7420), nsManager);
                    if (backgroundNode != null)
                    {
                        var backgroud = ToStringOrDefault(backgroundNode.Attributes[lqgugw.ohwepe(7590)].Value, "");
                        styleMerge.AppendFormat(lqgugw.ohwepe(7374), backgroud);
                    }
                    //find borders tag to get border from it
                    var borderNode = paraNode.SelectSingleNode(lqgugw.ohwepe(7386), nsManager);
                    if (borderNode != null)
                    {
                        // This lookup uses ?., so an absent border attribute gives an empty string
                        // in the style.
                        var border = ToStringOrDefault(borderNode.Attributes[lqgugw.ohwepe(7340)]?.Value, "");
                        styleMerge.AppendFormat(lqgugw.ohwepe(7355), border);
                    }
                    var style = lqgugw.ohwepe(7308) + styleMerge.ToString();
                    // notesValue stays empty when no matching node exists. Otherwise it is the
                    // node's InnerText: the concatenated text of its descendants, with markup
                    // removed.
                    var notes = paraNode.SelectSingleNode(lqgugw.ohwepe(7317), nsManager);

                    string notesValue = string.Empty;
                    if (notes != null)
                        notesValue = notes.InnerText;
                    htmlResult += lqgugw.ohwepe(7322) + style + lqgugw.ohwepe(884) + notesValue + lqgugw.ohwepe(895);
                }
            }
            var mergeCellList = xmlDoc.SelectNodes(lqgugw.ohwepe(840), nsManager);
            if (mergeCellList != null)
                foreach (System.Xml.XmlNode paraNode in mergeCellList)
                {
                    var css = paraNode.Attributes[lqgugw.ohwepe(851)].Value;
                    // Only the text before the first separator character is kept. If the separator
                    // is absent, the whole attribute value is used, so "3" and "3" followed by the
                    // separator and more text both give "3".
                    var rowSpan = paraNode.Attributes[lqgugw.ohwepe(857)].Value.Split((char)lqgugx.ohweph(116))[0];
                    var colSpan = paraNode.Attributes[lqgugw.ohwepe(803)].Value.Split((char)lqgugx.ohweph(116))[0];
                    var border = paraNode.Attributes[lqgugw.ohwepe(815)].Value;

                    // The width is taken from css in four steps: split it on one character, pick
                    // the first piece containing a marker text, split that piece on another
                    // character, take the second part, remove a substring, then parse the result
                    // and divide by 10. An extracted value of 250 gives a width of 25.
                    double width = Convert.ToDouble(css.Split((char)lqgugx.ohweph(117)).ToList().Find(x => x.Contains(lqgugw.ohwepe(2429))).Split((char)lqgugx.ohweph(118))[1].Replace(lqgugw.ohwepe(826), "")) / 10.0;
                    htmlResult += lqgugw.ohwepe(1018) + css + lqgugw.ohwepe(900);
                    // width fills the first three format arguments, followed by colSpan, border
                    // and rowSpan in that order. Reordering the arguments changes which
                    // placeholder receives which value.
                    htmlResult += string.Format(lqgugw.ohwepe(580), width, width, width, colSpan, border, rowSpan);
                }
            return htmlResult;
        }

        /// <summary>
        /// defaultValue is returned only for null. An empty string stays empty, and any other
        /// object returns its own ToString result.
        /// </summary>
        public static string ToStringOrDefault(object value, string defaultValue = "")
        {
            if (value == null)
                return defaultValue;
            return value.ToString();
        }
        /// <summary>
        /// Every child of every selected row node becomes its own TableRow inside one shared
        /// TableCell, so 2 row nodes with 3 children each produce 6 rows in that cell. An empty
        /// TableCell is returned when the query matches nothing.
        /// </summary>
        public TableCell CreateTableCell(OpenXmlElement element, string xml)
        {
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
            var nsManager = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);

            nsManager.AddNamespace(lqgugw.ohwepe(1846), lqgugw.ohwepe(2039));
            nsManager.AddNamespace(lqgugw.ohwepe(1649), lqgugw.ohwepe(1651));
            nsManager.AddNamespace(lqgugw.ohwepe(1617), lqgugw.ohwepe(1550));
            nsManager.AddNamespace(lqgugw.ohwepe(1617), lqgugw.ohwepe(1717));
               //select all rows
            var nodeList = xmlDoc.SelectNodes(lqgugw.ohwepe(1366), nsManager);
            TableCell cell = new();
            if (nodeList != null)
                foreach (var oNodeRows in nodeList)
                {
                    //select all cell inside rows
                    foreach (System.Xml.XmlNode rowChild in ((System.Xml.XmlNode)oNodeRows).ChildNodes)
                    {
                        TableRow row = new();
                        TableRowProperties rowProp = new();
                        // rowProp is placed as the row's first child before anything else is
                        // added, and later properties go into rowProp. The paragraph is appended
                        // to the row afterwards, so the properties always come before the content.
                        row.InsertBefore(rowProp, row.FirstChild);
                        // get the width of column
                        var width = rowChild.SelectSingleNode(lqgugw.ohwepe(1307), nsManager);
                        if (width != null)
                        {
                            // The value is parsed as a double and written back with ToString() in
                            // the current culture. "2400" stays "2400", and "2400.0" becomes
                            // "2400".
                            double intWidth = Convert.ToDouble(width.Attributes[lqgugw.ohwepe(1502)].Value);
                          
                            TableCellWidth cellWidth = new TableCellWidth() { Width = intWidth.ToString() };
                            rowProp.Append(cellWidth);
                        }
                        var alignmentNode = rowChild.SelectSingleNode(lqgugw.ohwepe(1123), nsManager);
                        if (alignmentNode != null)
                        {
                            string alignment = ToStringOrDefault(alignmentNode.Attributes[lqgugw.ohwepe(1502)].Value,"");

                            Justification justification = new Justification();
                            // Matching is done on the lower-cased value. Only the three recognised
                            // keys add a Justification; any other value adds nothing to rowProp.
                            string alignmentKey = alignment.ToLower();
                            if (alignmentKey == lqgugw.ohwepe(1062))
                            {
                                justification.Val = JustificationValues.Center;
                                rowProp.Append(justification);
                            }
                            else if (alignmentKey == lqgugw.ohwepe(1258))
                            {
                                justification.Val = JustificationValues.Left;
                                rowProp.Append(justification);
                            }
                            else if (alignmentKey == lqgugw.ohwepe(1196))
                            {
                                justification.Val = JustificationValues.Right;
                                rowProp.Append(justification);
                            }
                        }
                        // Vertical Merge
                        var cellStyle = rowChild.SelectSingleNode(lqgugw.ohwepe(2929), nsManager);
                        if (cellStyle != null)
                        {
                            string vMergeStyle = ToStringOrDefault(cellStyle.Attributes[lqgugw.ohwepe(1502)].Value,"");
                            var vertMerge = new VerticalMerge();
                            // The raw attribute text is assigned through InnerText, so it is not
                            // checked against the MergedCellValues members at this point.
                            vertMerge.Val = new EnumValue<MergedCellValues> { InnerText = vMergeStyle };
                            rowProp.Append(vertMerge);
                        }
                        //get style of the cell
                        var cellText = rowChild.SelectSingleNode(lqgugw.ohwepe(2873), nsManager);
                        if (cellText != null)
                        {
                            var text = ToStringOrDefault(cellText.Attributes[lqgugw.ohwepe(3008)]?.Value,"");
                            var runProperties = new RunFonts() { Ascii = text };
                        }
                        var rowInnerText = rowChild.InnerXml;
                        var cellParagraphProp = new Paragraph(rowChild.InnerText);
                        var cellInnerText = cellParagraphProp.InnerXml;
                        row.Append(cellParagraphProp);
                        // Rows accumulate in the one cell created before the loops, in the order
                        // the nodes are visited.
                        cell.Append(row);
                    }
                }
           return cell;
        }
            
        public void InsertTableCellAfter(OpenXmlElement element, string xml)
        {
            TableCell cell = new();
            cell = CreateTableCell(element, xml);
            // element must have a parent. The new cell becomes element's next sibling under that
            // parent.
            element.Parent.InsertAfter(cell, element);
        }


        public void InsertTableCellBefore(OpenXmlElement element, string xml)
        {
               
            // Builds the same cell as InsertTableCellAfter, but places it as element's previous
            // sibling.
            element.Parent.InsertBefore(CreateTableCell(element, xml),element);

        }
    }
}
