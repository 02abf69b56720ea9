/*
 * Turns a WordprocessingML XML string into an HTML fragment, and builds Open XML paragraphs from
 * such XML to place next to an existing element. ConvertToHtml makes three passes over one loaded
 * XmlDocument, for hyperlinks, then paragraphs, then section properties, and appends each pass's
 * markup to a single string in that order. CreateParagraph turns each child of each w:body into a
 * styled Run inside one new Paragraph. The two Insert methods put that paragraph beside the given
 * element within its parent, and ToStringOrDefault maps null values to a default string for all of
 * them.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml;

namespace Iron.Pdf.Extensions;

internal class WordXmlConverter
{
	public string ConvertToHtml(string xml)
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.LoadXml(xml);
		// Collects the whole HTML result, and stays empty when the XML has none of the selected
		// elements.
		string text = string.Empty;
		XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
		xmlNamespaceManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
		xmlNamespaceManager.AddNamespace("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
		xmlNamespaceManager.AddNamespace("wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing");
		xmlNamespaceManager.AddNamespace("wp", "http://schemas.openxmlformats.org/drawingml/2006/picture");
		XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//w:hyperlink", xmlNamespaceManager);
		if (xmlNodeList != null)
		{
			foreach (XmlNode item in xmlNodeList)
			{
				// Every w:hyperlink needs an r:id attribute, because a missing one makes the
				// indexer return null and reading Value then throws.
				string hyperlinkId = ToStringOrDefault(item.Attributes["r:id"].Value);
				// The raw element is carried, HTML-encoded, inside href after an opening tag that
				// declares the r and w prefixes, while the id serves as both target and link text.
				string hyperlinkXml = "<w:hyperlink xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\">" + item.OuterXml;
				text = text + "<a href=\"" + WebUtility.HtmlEncode(hyperlinkXml) + "\" target=\"" + WebUtility.HtmlEncode(hyperlinkId) + "\">" + WebUtility.HtmlEncode(hyperlinkId) + "</a>";
			}
		}
		XmlNodeList xmlNodeList2 = xmlDocument.SelectNodes("//w:p", xmlNamespaceManager);
		if (xmlNodeList2 != null)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (XmlNode item2 in xmlNodeList2)
			{
				XmlNode xmlNode = item2.SelectSingleNode("//w:spacing", xmlNamespaceManager);
				if (xmlNode != null)
				{
					double num = Convert.ToDouble(xmlNode.Attributes["w:line"].Value) / 20.0;
					stringBuilder.AppendFormat("line-height:{0}px;", num);
				}
				XmlNode xmlNode2 = item2.SelectSingleNode("//w:jc", xmlNamespaceManager);
				if (xmlNode2 != null)
				{
					string alignment = ToStringOrDefault(xmlNode2.Attributes["w:line"].Value);
					stringBuilder.AppendFormat("width:100%; text-align:{0};", WebUtility.HtmlEncode(alignment));
				}
				XmlNode xmlNode3 = item2.SelectSingleNode("//w:ind", xmlNamespaceManager);
				if (xmlNode3 != null)
				{
					string indent = ToStringOrDefault(xmlNode3.Attributes["w:line"].Value);
					stringBuilder.AppendFormat("text-indent: {0}px;", WebUtility.HtmlEncode(indent));
				}
				XmlNode xmlNode4 = item2.SelectSingleNode("//w:lvl", xmlNamespaceManager);
				if (xmlNode4 != null)
				{
					// The padding comes from the length of the w:ilvl text: "3" has length 1 and
					// gives "padding-left: 1px;", and a missing attribute gives an empty value
					// through ToStringOrDefault.
					string level = ToStringOrDefault(xmlNode4.Attributes["w:ilvl"]?.Value?.Length);
					stringBuilder.AppendFormat("padding-left: {0}px;", level);
				}
				string text2 = "<div style=\"" + stringBuilder.ToString();
				XmlNode xmlNode5 = item2.SelectSingleNode("//wp:docPr", xmlNamespaceManager);
				string text3 = string.Empty;
				if (xmlNode5 != null)
				{
					// Paragraphs without a wp:docPr node get empty link text.
					text3 = xmlNode5.InnerText;
				}
				text = text + "<a href=\"" + text2 + "\" >" + WebUtility.HtmlEncode(text3) + "</a></div>";
			}
		}
		XmlNodeList xmlNodeList3 = xmlDocument.SelectNodes("//w:sectPr", xmlNamespaceManager);
		if (xmlNodeList3 != null)
		{
			foreach (XmlNode item3 in xmlNodeList3)
			{
				// Each w:sectPr must carry w:type, wp14:anchorId, w14:textId and xmlns:w, because
				// a missing one makes Value throw.
				string sectionType = item3.Attributes["w:type"].Value;
				// Keeps only the text before the first '=', or the whole value when it has no '='.
				string anchorId = item3.Attributes["wp14:anchorId"].Value.Split('=')[0];
				string textId = item3.Attributes["w14:textId"].Value.Split('=')[0];
				string namespaceUri = item3.Attributes["xmlns:w"].Value;
				// w:type is read as ';'-separated segments. The first segment containing "pgSz" is
				// split at ':', and its second piece, with w=" removed, is divided by 20, so the
				// segment pgSz:w="15840 gives 792. If no segment contains pgSz, Find returns null
				// and the call throws.
				double pageHeight = Convert.ToDouble(sectionType.Split(';').ToList().Find(delegate(string x)
				{
					return x.Contains("pgSz");
				}).Split(':')[1]
					.Replace("w=\"", "")) / 20.0;
				text = text + "<div style=\"" + WebUtility.HtmlEncode(sectionType) + "\"></div>";
				// pageHeight is concatenated as a double, so its text follows the current
				// culture's number format. Each section yields a rule line followed by two blocks
				// of that height.
				text = text + "<hr style=\"height:" + pageHeight + "px;border:none;color:#333;background-color:#333;\"><div style=\"height:" + pageHeight + "px\"></div><div style=\"height:" + pageHeight + "px;page-break-after: initial;font-size: 20px;text-align: center;color: #1486c8;" + WebUtility.HtmlEncode(textId) + "\" class=\"" + WebUtility.HtmlEncode(namespaceUri) + "\" data-href=\"" + WebUtility.HtmlEncode(anchorId) + "\"></div>";
			}
		}
		return text;
	}

	/// <summary>
	/// Nullable values pass in boxed, so an absent int? arrives as null and maps to defaultValue.
	/// </summary>
	public static string ToStringOrDefault(object value, string defaultValue = "")
	{
		if (value == null)
		{
			return defaultValue;
		}
		return value.ToString();
	}

	public DocumentFormat.OpenXml.Wordprocessing.Paragraph CreateParagraph(OpenXmlElement element, string xml)
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.LoadXml(xml);
		XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
		xmlNamespaceManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
		xmlNamespaceManager.AddNamespace("wd", "http://schemas.microsoft.com/office/word/2004/10/wordml");
		xmlNamespaceManager.AddNamespace("v", "urn:schemas-microsoft-com:vml");
		xmlNamespaceManager.AddNamespace("v", "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882");
		XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//w:body", xmlNamespaceManager);
		// One paragraph collects a run for each child node of every w:body, and it comes back
		// empty when there is no body.
		DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph = new DocumentFormat.OpenXml.Wordprocessing.Paragraph();
		if (xmlNodeList != null)
		{
			foreach (object item in xmlNodeList)
			{
				foreach (XmlNode childNode in ((XmlNode)item).ChildNodes)
				{
					DocumentFormat.OpenXml.Wordprocessing.Run run = new DocumentFormat.OpenXml.Wordprocessing.Run();
					DocumentFormat.OpenXml.Wordprocessing.RunProperties runProperties = new DocumentFormat.OpenXml.Wordprocessing.RunProperties();
					// The run properties go in before the text appended below, because
					// WordprocessingML expects rPr as a run's first child.
					run.InsertBefore(runProperties, run.FirstChild);
					XmlNode xmlNode = childNode.SelectSingleNode("//w:sz", xmlNamespaceManager);
					if (xmlNode != null)
					{
						// w:sz is in half-points in WordprocessingML, and the value passes through
						// unchanged, so w:val="24" stays "24".
						double num = Convert.ToDouble(xmlNode.Attributes["w:val"].Value);
						DocumentFormat.OpenXml.Wordprocessing.FontSize fontSize = new DocumentFormat.OpenXml.Wordprocessing.FontSize
						{
							Val = num.ToString()
						};
						runProperties.Append(fontSize);
					}
					XmlNode xmlNode2 = childNode.SelectSingleNode("//w:u", xmlNamespaceManager);
					if (xmlNode2 != null)
					{
						string underlineValue = ToStringOrDefault(xmlNode2.Attributes["w:val"].Value);
						DocumentFormat.OpenXml.Wordprocessing.Underline underline = new DocumentFormat.OpenXml.Wordprocessing.Underline();
						// Matching ignores case, and only the three listed values add an
						// Underline, while any other value adds none.
						switch (underlineValue.ToLower())
						{
						case "double":
							underline.Val = DocumentFormat.OpenXml.Wordprocessing.UnderlineValues.Dotted;
							runProperties.Append(underline);
							break;
						case "single":
							underline.Val = DocumentFormat.OpenXml.Wordprocessing.UnderlineValues.Single;
							runProperties.Append(underline);
							break;
						case "words":
							underline.Val = DocumentFormat.OpenXml.Wordprocessing.UnderlineValues.Double;
							runProperties.Append(underline);
							break;
						}
					}
					XmlNode xmlNode3 = childNode.SelectSingleNode("//w:color", xmlNamespaceManager);
					if (xmlNode3 != null)
					{
						string colorValue = ToStringOrDefault(xmlNode3.Attributes["w:val"].Value);
						DocumentFormat.OpenXml.Wordprocessing.Color color = new DocumentFormat.OpenXml.Wordprocessing.Color
						{
							Val = colorValue
						};
						runProperties.Append(color);
					}
					XmlNode xmlNode4 = childNode.SelectSingleNode("//w:rFonts", xmlNamespaceManager);
					if (xmlNode4 != null)
					{
						// A missing w:ascii gives an empty Ascii font name instead of throwing.
						string asciiFont = ToStringOrDefault(xmlNode4.Attributes["w:ascii"]?.Value);
						DocumentFormat.OpenXml.Wordprocessing.RunFonts runFonts = new DocumentFormat.OpenXml.Wordprocessing.RunFonts
						{
							Ascii = asciiFont
						};
						runProperties.Append(runFonts);
					}
					_ = childNode.InnerXml;
					// Text takes the node's InnerText, so markup inside the child is dropped and
					// only its character content is kept.
					DocumentFormat.OpenXml.Wordprocessing.Text item2 = new DocumentFormat.OpenXml.Wordprocessing.Text(childNode.InnerText);
					_ = item2.InnerXml;
					run.Append(item2);
					paragraph.Append(run);
				}
			}
		}
		return paragraph;
	}

	/// <summary>
	/// Exceptions are passed on to the caller, for example when the element has no parent.
	/// </summary>
	public void InsertParagraphAfter(OpenXmlElement element, string xml)
	{
		DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph = new DocumentFormat.OpenXml.Wordprocessing.Paragraph();
		paragraph = CreateParagraph(element, xml);
		// The new paragraph becomes the element's next sibling within the same parent.
		element.Parent.InsertAfter(paragraph, element);
	}

	public void InsertParagraphBefore(OpenXmlElement element, string xml)
	{
		DocumentFormat.OpenXml.Wordprocessing.Paragraph newChild = CreateParagraph(element, xml);
		// Here the paragraph becomes the element's preceding sibling, and an element without a
		// parent makes Parent null, so the call throws.
		element.Parent.InsertBefore(newChild, element);
	}
}
