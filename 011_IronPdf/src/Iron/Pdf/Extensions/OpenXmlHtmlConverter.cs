/*
 * Turns XHTML or WordprocessingML-flavoured markup strings into two targets: an HTML fragment
 * built from the images, tables and table-header settings found in the markup, and an OpenXML
 * Paragraph built from the children of span elements. ExtractHtml only reads the parsed document
 * and concatenates strings, while ConvertHtmlToParagraph creates one Run per span child. The two
 * insert methods pass the Paragraph from ConvertHtmlToParagraph to the placeholder's parent, which
 * places it next to the placeholder. No state is kept between calls; each method parses its own
 * input string.
 */
namespace Iron.Pdf.Extensions
{
	using System;
	using System.IO.Packaging;
	using System.Linq;
	using System.Net;
	using System.Xml;
	using System.Xml.Linq;
	using DocumentFormat.OpenXml;
	using DocumentFormat.OpenXml.Packaging;
	using DocumentFormat.OpenXml.Wordprocessing;
	using OpenXmlPowerTools;

	/// <summary>
	/// Stateless: every public method builds its own XmlDocument and namespace manager from the
	/// string it is given.
	/// </summary>
	internal class OpenXmlHtmlConverter
	{
		/// <summary>
		/// Extract Html from OOXML
		/// </summary>
		public string ExtractHtml(string xHtml)
		{
			// Setting XmlResolver to null stops the loader from resolving external DTDs or
			// entities referenced by the input.
			var xhtmlDocument = new XmlDocument { XmlResolver = null };
			xhtmlDocument.LoadXml(xHtml);
			var returnValue = string.Empty;
			var nameSpaceManager = new XmlNamespaceManager(xhtmlDocument.NameTable);
			nameSpaceManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
			nameSpaceManager.AddNamespace("w14", "http://schemas.microsoft.com/office/word/2010/wordml");
			nameSpaceManager.AddNamespace("aaml", "http://schemas.microsoft.com/aml/2001/core");
			nameSpaceManager.AddNamespace("aaml", "http://schemas.microsoft.com/aml/2001/core");
			// The query has no prefix, so it matches only img elements in no namespace; an
			// XHTML-namespaced img would not be found.
			XmlNodeList lstImages = xhtmlDocument.SelectNodes("//img", nameSpaceManager);
			if (lstImages != null)
			{
				foreach (XmlNode imgNode in lstImages)
				{
					// A missing width gives an empty string, which produces "width:pt" in the
					// wrapper div.
					string width = WebUtility.HtmlEncode(ValueOrDefault(imgNode.Attributes["width"]?.Value, ""));
					string imgSourceHtml = imgNode.OuterXml;
					// Each image keeps its original markup unchanged and is only wrapped in a
					// sized div, in document order.
					returnValue = returnValue + "<div style='width:" + width + "pt'>" + imgSourceHtml + "</div>";
				}
			}

			var lstTbl = xhtmlDocument.SelectNodes("//w:tbl", nameSpaceManager);
			if (lstTbl != null)
			{
				var returnValueTbl = new System.Text.StringBuilder();

				foreach (XmlNode tbl in lstTbl)
				{
					returnValueTbl.Clear();
					string tblWidthStyle = string.Empty;
					var xnWidth = tbl.SelectSingleNode(".//w:tblW", nameSpaceManager);
					if (xnWidth != null)
					{
						// The value is divided by 20, so a w:val of 7200 becomes 360pt; a tblW
						// without w:val throws here.
						double tblWidth = Convert.ToDouble(xnWidth.Attributes["w:val"].Value) / 20.00;
						tblWidthStyle = string.Format(" style='width:{0}pt;'", tblWidth);
					}

					var xnExtTblStyle = tbl.SelectSingleNode(".//w:tblStyle", nameSpaceManager);
					if (xnExtTblStyle != null)
					{
						// Unlike the Font lookup below, a tblStyle element without w:val throws
						// before ValueOrDefault runs.
						string tblExtStyle = WebUtility.HtmlEncode(ValueOrDefault(xnExtTblStyle.Attributes["w:val"].Value, ""));
						returnValueTbl.AppendFormat(@"<style type='text/css'>.iip-table,.iip-table td{{{0}}}</style>", tblExtStyle);
					}

					// When both this element and tblStyle are present, two style blocks are
					// emitted and the later one wins for equal selectors.
					var xnTblStyle = tbl.SelectSingleNode(".//w:tbl.Style", nameSpaceManager);
					if (xnTblStyle != null)
					{
						string tblStyle = WebUtility.HtmlEncode(ValueOrDefault(xnTblStyle.Attributes["w:val"].Value, ""));
						returnValueTbl.AppendFormat(@"<style type='text/css'>.iip-table,.iip-table td{{{0}}}</style>", tblStyle);
					}

					var xnTblFont = tbl.SelectSingleNode(".//w:tbl.Font", nameSpaceManager);
					if (xnTblFont != null)
					{
						// The font name is not HTML-encoded, unlike the other style values.
						string tblFont = ValueOrDefault(xnTblFont.Attributes["CSS"]?.Value, "");
						returnValueTbl.AppendFormat(@"<style type='text/css'>.iip-table td{{font-family:{0}}}</style>", tblFont);
					}

					string res1 = returnValueTbl.ToString() + "<table class='iip-table'" + tblWidthStyle;
					XmlNode tblBorders = tbl.SelectSingleNode(".//w:tblBorders", nameSpaceManager);
					string tableBorders = string.Empty;
					if (tblBorders != null)
					{
						tableBorders = WebUtility.HtmlEncode(tblBorders.InnerText);
					}

					// The table element carries only the encoded text content of tblBorders and
					// has no rows; the opening tag is closed here with the ">" after res1.
					returnValue = returnValue + "<div class='tbc'>" + res1 + ">" + tableBorders + "</table></div>";
				}
			}

			///getting table header elements
			var lstTrHeaders = xhtmlDocument.SelectNodes("//w:tr//w:tbl//w:tblHeader", nameSpaceManager);
			// Each matched header element must carry w:color, w:fill, w:border and w:style, or
			// reading .Value throws NullReferenceException.
			if (lstTrHeaders != null)
			{
				foreach (XmlNode tblHeader in lstTrHeaders)
				{
					string th_rgbColor = tblHeader.Attributes["w:color"].Value;
					// Only the text before the first '#' is kept; the format string later adds its
					// own '#' prefix.
					string th_backGrounfColor = tblHeader.Attributes["w:fill"].Value.Split('#')[0];
					string th_border = tblHeader.Attributes["w:border"].Value.Split('#')[0];
					string th_style = tblHeader.Attributes["w:style"].Value;
					string paddingEntry = th_style.Split(';').ToList().Find(x => x.Contains("padding:"));
					// For w:style "color:red;padding:200" the entry is "padding:200", which splits
					// to "200" and divides to 10pt; with no padding entry the value is 0.
					double padding = paddingEntry == null ? 0 : Convert.ToDouble(paddingEntry.Split(new char[] { ':' })[1].Replace("padding:", "")) / 20.00;

					returnValue = returnValue + "<style>th{color:" + th_rgbColor + ";";
					// The padding value fills the top, horizontal and bottom slots of the
					// shorthand, and the full style string is also inserted as given, so its own
					// padding declaration follows the computed one.
					returnValue = returnValue + string.Format("padding: {0}pt {1}pt {2}pt;border-collapse:collapse;border-color:#{3};{4};background-color:#{5};text-align:center;font-weight: bold;white-space: pre-line;}}</style>", padding, padding, padding, th_border, th_style, th_backGrounfColor);
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Returns the text of the given value, or the default when it is null
		/// </summary>
		/// <param name="obj">value to convert</param>
		/// <param name="objDefault">to display the default value</param>
		public static string ValueOrDefault(object obj, string objDefault = "")
		{
			// Any non-null object is converted through its ToString; an empty string is returned
			// as it is, not replaced by the default.
			if (obj == null)
			{
				return objDefault;
			}

			return obj.ToString();
		}

		/// <summary>
		/// Formatting text where given styles
		/// </summary>
		/// <param name="bodyElement"> metrics values</param>
		/// <param name="xHtml"> datahtml to register source images</param>
		public Paragraph ConvertHtmlToParagraph(OpenXmlElement bodyElement, string xHtml)
		{
			var xhtmlDocument = new XmlDocument { XmlResolver = null };
			xhtmlDocument.LoadXml(xHtml);
			var nameSpaceManager = new XmlNamespaceManager(xhtmlDocument.NameTable);
			nameSpaceManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
			nameSpaceManager.AddNamespace("w14", "http://schemas.microsoft.com/office/word/2010/wordml");
			nameSpaceManager.AddNamespace("aaml", "http://schemas.microsoft.com/aml/2001/core");
			nameSpaceManager.AddNamespace("aaml", "http://schemas.microsoft.com/aml/2001/core");
			XmlNodeList lstSpans = xhtmlDocument.SelectNodes("//span", nameSpaceManager);
			var paragraph = new Paragraph();
			if (lstSpans != null)
			{
				// Every child node of every matched span is flattened into one sequence, so text
				// nodes and nested elements each become their own run.
				foreach (XmlNode spanNode in lstSpans.Cast<XmlNode>().SelectMany(spanNodeOuter => spanNodeOuter.ChildNodes.Cast<XmlNode>()))
				{
					var run = new DocumentFormat.OpenXml.Wordprocessing.Run();
					var runProperties = new RunProperties();
					// The run properties are placed ahead of any content, before the Text element
					// is added at the end of the loop body.
					run.InsertBefore(runProperties, run.FirstChild);

					///To get font size
					XmlNode xnFontSz = spanNode.SelectSingleNode(".//span.Size", nameSpaceManager);
					if (xnFontSz != null)
					{
						double fontSize = Convert.ToDouble(xnFontSz.Attributes["CSS"].Value);
						var fontSz = new FontSize { Val = fontSize.ToString() };
						runProperties.Append(fontSz);
					}

					///To get vertical align
					var xnVertical = spanNode.SelectSingleNode(".//span.VertAlign", nameSpaceManager);
					if (xnVertical != null)
					{
						string vertAlign = ValueOrDefault(xnVertical.Attributes["CSS"].Value, "");
						var verticalAlignment = new VerticalTextAlignment();

						// The comparison ignores case; any value other than sup, sub or baseline
						// adds no alignment element.
						switch (vertAlign.ToLower())
						{
							case "sup":
								verticalAlignment.Val = VerticalPositionValues.Superscript;
								runProperties.Append(verticalAlignment);
								break;
							case "sub":
								verticalAlignment.Val = VerticalPositionValues.Subscript;
								runProperties.Append(verticalAlignment);
								break;
							case "baseline":
								verticalAlignment.Val = VerticalPositionValues.Baseline;
								runProperties.Append(verticalAlignment);
								break;
						}
					}

					///To get color
					var xnColor = spanNode.SelectSingleNode(".//span.Content", nameSpaceManager);
					if (xnColor != null)
					{
						string colr = ValueOrDefault(xnColor.Attributes["CSS"].Value, "");
						var color = new Color { Val = colr };
						runProperties.Append(color);
					}

					///To get font family
					var xnFontFamily = spanNode.SelectSingleNode(".//span.Font", nameSpaceManager);
					if (xnFontFamily != null)
					{
						string fontFamily = ValueOrDefault(xnFontFamily.Attributes["CSS"]?.Value, "");
						var font = new RunFonts { Ascii = fontFamily };
						// Fonts are prepended, so they come before the size, alignment and colour
						// appended earlier, matching the element order WordprocessingML expects in
						// run properties.
						runProperties.PrependChild(font);
					}

					var text = new Text(spanNode.InnerText);
					run.Append(text);
					paragraph.Append(run);
				}
			}

			return paragraph;
		}

		/// <summary>
		/// Insert tags(Html content) after a placeholders
		/// </summary>
		/// <param name="placeholder"> metrics values</param>
		/// <param name="xHtml"> datahtml to register source images</param>
		public void InsertHtmlAfter(OpenXmlElement placeholder, string xHtml)
		{
			var convertedHtml = new Paragraph();
			// The paragraph created on the line above is replaced by the converted one.
			convertedHtml = this.ConvertHtmlToParagraph(placeholder, xHtml);
			// The placeholder must already have a parent; the new paragraph becomes its next
			// sibling.
			placeholder.Parent.InsertAfter(convertedHtml, placeholder);
		}

		/// <summary>
		/// Insert tags(Html content) before a placeholders
		/// </summary>
		/// <param name="placeholder"> metrics values</param>
		/// <param name="xHtml"> datahtml to register source images</param>
		public void InsertHtmlBefore(OpenXmlElement placeholder, string xHtml)
		{
			var convertedHtml = new Paragraph();
			convertedHtml = this.ConvertHtmlToParagraph(placeholder, xHtml);
			// Mirrors InsertHtmlAfter but puts the paragraph directly ahead of the placeholder.
			placeholder.Parent.InsertBefore(convertedHtml, placeholder);
		}
	}
}
