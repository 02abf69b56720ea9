using HtmlAgilityPack;                       
using IronPdf;                               
using System;                                
using System.Collections.Generic;            
using System.IO;                             
using System.Linq;                           
using System.Net;                            
using System.Xml.Linq;                       

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Converts PDF pages to SVG based HTML
    /// </summary>
    internal static class SvgHtmlConverter
    {
        /// <summary>
        /// Removes all comment nodes from the SVG content.
        /// </summary>
        /// <param name="svgContent"></param>
        /// <returns></returns>
        internal static string RemoveComments(string svgContent)
        {
            // Parsing throws on malformed XML. The output is serialized without added indentation.
            XDocument doc = XDocument.Parse(svgContent);

            // Remove all the comment nodes in the XML document
            foreach (XComment comment in doc.DescendantNodes().OfType<XComment>().ToList())
            {
                comment.Remove();
            }

            return doc.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Removes the width, height and id attributes of the root node
        /// </summary>
        /// <param name="svgContent"></param>
        /// <returns></returns>
        internal static string RemoveSizeAttributes(string svgContent)
        {
            // Without width and height on the root, the SVG scales to its container. The id is
            // dropped along with them.
            XDocument doc = XDocument.Parse(svgContent);

            var rootElement = doc.Root;

            if (rootElement != null)
            {
                // Remove the width attribute if it exists
                var widthAttribute = rootElement.Attribute("width");
                if (widthAttribute != null)
                {
                    widthAttribute.Remove();
                }

                // Remove the height attribute if it exists
                var heightAttribute = rootElement.Attribute("height");
                if (heightAttribute != null)
                {
                    heightAttribute.Remove();
                }

                // Remove the id attribute if it exists
                var Id = rootElement.Attribute("id");
                if (Id != null)
                {
                    Id.Remove();
                }
            }
            return doc.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Get width of SVG Content
        /// </summary>
        /// <param name="svgContent"></param>
        /// <returns></returns>
        internal static int GetWidthOfSvg(string svgContent)
        {
            // Only a plain integer width counts. Widths with units or decimals, such as "595.5",
            // give 0.
            XDocument doc = XDocument.Parse(svgContent);

            var rootElement = doc.Root;

            if (rootElement != null)
            {
                var widthValue = rootElement.Attribute("width")?.Value;
                if (widthValue != null && int.TryParse(widthValue, out int width))
                    return width;
            }
            return 0;
        }

        /// <summary>
        /// Convert Svg to HTML
        /// </summary>
        /// <param name="pdfDocStream"></param>
        /// <param name="title"></param>
        /// <param name="onlyPages"></param>
        /// <param name="options"></param>
        /// <param name="measureWidth"></param>
        internal static string ConvertSvgToHTML(Stream pdfDocStream, string title, IEnumerable<int> onlyPages, HtmlFormatOptions options, bool measureWidth)
        {
            HtmlDocument htmlDoc = new HtmlDocument();
            HtmlNode root = HtmlNode.CreateNode("<html><body>");
            HtmlNode html;
            int width;
            // The pages are converted first because the header style needs their maximum width.
            html = ConvertPagesToHTML(pdfDocStream, title, onlyPages, measureWidth, out width);
            HtmlNode headerHTML = CreateHtmlHeader(title, options, measureWidth, width);
            root.AppendChild(headerHTML);
            root.AppendChild(html);
            htmlDoc.DocumentNode.AppendChild(root);
            String htmlDocStr = htmlDoc.DocumentNode.OuterHtml;
            return htmlDocStr;
        }

        /// <summary>
        /// Generates Header HTML For PDF to HTML
        /// </summary>
        /// <param name="title"></param>
        /// <param name="options"></param>
        /// <param name="measureWidth"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        internal static HtmlNode CreateHtmlHeader(string title, HtmlFormatOptions options, bool measureWidth, int width)
        {
            var header = HtmlNode.CreateNode("<head>");
            
            header.AppendChild(HtmlNode.CreateNode("<meta http-equiv=\"Content-Type\" content=\"text/html;charset=UTF-8\">"));
            header.AppendChild(HtmlNode.CreateNode("<title>" + System.Net.WebUtility.HtmlEncode(title) + "</title>"));
            header.AppendChild(CreateStyle(options, measureWidth, width));
            return header;
        }

        /// <summary>
        /// Gen Html Inner Body
        /// </summary>
        /// <param name="pdfDocStream"></param>
        /// <param name="title"></param>
        /// <param name="onlyPages"></param>
        /// <param name="measureWidth"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        internal static HtmlNode ConvertPagesToHTML(Stream pdfDocStream, string title, IEnumerable<int> onlyPages, bool measureWidth, out int width)
        {
            using (PdfToSvg.PdfDocument document = PdfToSvg.PdfDocument.Open(pdfDocStream))
            {
                width = 0;
                var body = HtmlNode.CreateNode("<body>");
                if (!string.IsNullOrWhiteSpace(title))
                    body.AppendChild(HtmlNode.CreateNode($"<h1>{WebUtility.HtmlEncode(title)}</h1>"));
                // onlyPages must not be null here. Each index is used directly as a zero-based
                // index into document.Pages.
                foreach (var pageNum in onlyPages)
                {
                    var div = HtmlNode.CreateNode($"<div id=\"page{pageNum}\" class=\"page\">");

                    //Generate SVG String
                    var svg = RemoveComments(document.Pages[pageNum].ToSvgString());

                    // The width is taken before the size attributes are removed, so it reflects
                    // the original SVG.
                    width = Math.Max(GetWidthOfSvg(svg), width);
                    if (measureWidth)
                    {
                        svg = RemoveSizeAttributes(svg);
                    }
                    div.InnerHtml = svg;
                    body.AppendChild(div);
                }
                return body;
            }
        }

        /// <summary>
        /// Generates style for the html 
        /// </summary>
        /// <param name="options"></param>
        /// <param name="measureWidth"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        internal static HtmlNode CreateStyle(HtmlFormatOptions options, bool measureWidth, int width)
        {
            var sb = new System.Text.StringBuilder();
            // When measureWidth is true the SVGs keep no fixed width. Otherwise every page is
            // forced to the widest page's width.
            sb.AppendLine($"svg {{ background-color: {options.BackgroundColor.ToHtmlCssColorCode()}; margin: {options.PdfPageMargin}px; {(measureWidth ? "" : $"width: {width}px!important;")} }}");
            sb.AppendLine($"h1 {{ text-align: {options.H1TextAlignment.GetDescription()}; color: {options.H1Color.ToHtmlCssColorCode()}; font-family: arial; font-size: {options.H1FontSize}px; }}");

            var htmlString = "<style type=\"text/css\">" + sb + "</style>";
            
            return HtmlNode.CreateNode(htmlString);
        }
    }
}
