/*
 * Builds an HTML preview of selected PDF pages: each page is rendered to SVG through PdfToSvg,
 * cleaned of XML comments and, for single-page previews, of the root's preview attributes, then
 * wrapped in page divs. ToImages drives the flow, building the image div first because it reports
 * the widest page width through an out parameter, and that width then sizes the options div and
 * its generated style block. The SVG helpers each parse the markup with XDocument and write it
 * back without added indentation.
 */
using System.Xml.Linq;
using IronSoftware.Pdfium;
using HtmlAgilityPack;
using IronPdf.Editing;
using IronSoftware.Chrome;
using IronSoftware.Drawing;
using IronPdf.Logging;
using IronPdf.Rendering;
using SixLabors.ImageSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfToSvg; 
using IronPdf.Engines.Chrome;
using IronSoftware.Exceptions;
using rgba = SixLabors.ImageSharp.PixelFormats.Rgba32;
using IronPdf.Exceptions;
using System.Web;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions
{
     internal static class ExtMethods
    {
        internal static string RemoveComments(string svgContent)
        {
            // XDocument.Parse throws XmlException on malformed markup, so the SVG passed in must
            // be well-formed XML.
            var svgDoc = System.Xml.Linq.XDocument.Parse(svgContent);
            // ToList snapshots the comments first, since removing nodes while enumerating
            // DescendantNodes would alter the sequence being walked.
            foreach (var comment in svgDoc.DescendantNodes().OfType<System.Xml.Linq.XComment>().ToList()) comment.Remove();
            return svgDoc.ToString(SaveOptions.DisableFormatting);
        }

      
        /// <summary>
        /// Strips data-pdf-container-preview, style and class from the root svg element only;
        /// nested elements keep their own attributes.
        /// </summary>
        internal static string RemoveBackgroundRectangle(string svgContent)
        {
            var doc = System.Xml.Linq.XDocument.Parse(svgContent);
            var svg = doc.Root;
            if (svg != null)
            {
                // Remove the specific attributes
                var attributeToRemove = svg.Attribute("data-pdf-container-preview");
                if (attributeToRemove != null)
                {
                    attributeToRemove.Remove();
                }

                var styleAttribute = svg.Attribute("style");
                if (styleAttribute != null)
                {
                    styleAttribute.Remove();
                }

                var classAttribute = svg.Attribute("class");
                if (classAttribute != null)
                {
                    classAttribute.Remove();
                }
            }

            return doc.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Gets the width value from pdf's svg data
        /// </summary>
        /// <param name="svgContent"></param>
        /// <returns></returns>
        internal static int GetWidthFromSvgContent(string svgContent)
        {
            var doc = System.Xml.Linq.XDocument.Parse(svgContent);
            XElement? svg = doc.Root;

            if (svg != null)
            {
                XAttribute? widthAttribute = svg.Attribute("width");
                string? widthValue = widthAttribute?.Value;

                // int.TryParse accepts only whole numbers, so a width such as 595.5 or 595pt falls
                // through to 0, as does a root without a width attribute.
                if (widthValue != null && int.TryParse(widthValue, out int widthWithoutMargin))
                {
                    return widthWithoutMargin;
                }
            }

            return 0;  // Default width if not specified
        }

    
        /// <summary>
        /// Converts Document's Images Pdf Document (using PDFtoSvg) to Html.
        /// </summary>
        /// <param name="pdfDocumentStream">IronPdf PdfDocument</param>
        /// <param name="pdfFilePath">PdfDocument File Path.</param>
        /// <param name="highlightPdfPageIndices"></param>
        /// <param name="htmlFormatOptions"></param>
        /// <param name="isSinglePage">To Preview Only One Page Or Not.</param>
        /// <returns>Html as String</returns>
        internal static string ToImages(Stream pdfDocumentStream, string pdfFilePath,
            IEnumerable<int> highlightPdfPageIndices, IronPdf.HtmlFormatOptions? htmlFormatOptions, bool isSinglePage)
        {
            HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
            HtmlNode container = HtmlNode.CreateNode("<div class=\"container\" data-pdf-container-preview=\"1\">");
            // Built before the options div because it fills contentWidth, which
            // CreateDivWithTableOptions needs; the options div is still appended first, so it
            // comes first in the output.
            var divWithImages =CreateDivWithImages(pdfDocumentStream, pdfFilePath, highlightPdfPageIndices, isSinglePage, out int contentWidth);
            var divWithOptions= CreateDivWithTableOptions(htmlFormatOptions, isSinglePage, contentWidth);
            container.AppendChild(divWithOptions);
            container.AppendChild(divWithImages);
            htmlDocument.DocumentNode.AppendChild(container);
            return htmlDocument.DocumentNode.OuterHtml;
        }

        /// <summary>
        /// The computed content width is placed in the inline style as the width of the options
        /// div.
        /// </summary>
        internal static HtmlNode CreateDivWithTableOptions(IronPdf.HtmlFormatOptions? htmlFormatOptions, bool isSinglePage, int contentWidth)
        {
            // Wraps a table-options div whose inline width is the widest page width in pixels,
            // followed by the generated style element.
            HtmlNode tableOptionsDiv = HtmlNode.CreateNode("<div>");
            tableOptionsDiv.AppendChild(HtmlNode.CreateNode("<body>                     <div class=\"table-options\" style=\"width:" + contentWidth + "px;\">"));
            tableOptionsDiv.AppendChild(AddCssFormatOptionsToToHtml(htmlFormatOptions, isSinglePage, contentWidth));
            return tableOptionsDiv;
        }

        internal static HtmlNode CreateDivWithImages(Stream pdfDocumentStream, string pdfFilePath,
      IEnumerable<int> highlightPdfPageIndices, bool isSinglePage, out int contentWidth)
        {
            // The PdfToSvg document is disposed when the method returns, after every requested
            // page has been converted to a string.
            using var pdfDocument = PdfToSvg.PdfDocument.Open(pdfDocumentStream,false);
            contentWidth = 0;
            HtmlNode preview = HtmlNode.CreateNode("<div class=\"preview\">");
            // The file path is HTML-encoded so characters such as < or & in it cannot break the
            // markup.
            preview.AppendChild(HtmlNode.CreateNode($"<div class=\"document-name\">{HttpUtility.HtmlEncode(pdfFilePath)}</div>"));

            // Indices are used directly as zero-based page positions and as the div id, in the
            // order and with any repeats the caller supplies; no indices yields an empty preview
            // with contentWidth 0.
            foreach (var pageIndex in highlightPdfPageIndices)
            {

                HtmlNode pageNode = HtmlNode.CreateNode($"<div class=\"page\" id=\"{pageIndex}\">");
                var svgContent = RemoveComments(pdfDocument.Pages[pageIndex].ToSvgString());
                
                // Keeps the running maximum: pages 595 and 842 wide leave contentWidth at 842.
                contentWidth = Math.Max(GetWidthFromSvgContent(svgContent), contentWidth);

                // Only the single-page preview drops the root attributes; multi-page previews keep
                // them.
                if (isSinglePage) svgContent = RemoveBackgroundRectangle(svgContent);
               
                pageNode.InnerHtml = svgContent;
                preview.AppendChild(pageNode);
            }

            return preview;
        }

        /// <summary>
        /// Add CSS-Formats To Html
        /// </summary>
        /// <param name="htmlFormatOptions"></param>
        /// <param name="isSinglePage">Only One Page Preview.</param>
        /// <returns></returns>
        internal static HtmlNode AddCssFormatOptionsToToHtml(IronPdf.HtmlFormatOptions htmlFormatOptions, bool isSinglePage, int contentWidth)
        {
            // The * rule gives every element the background colour and a bottom margin of
            // PdfPageMargin pixels; the .page::after rule, emitted only for multi-page previews,
            // prints contentWidth centred after each page, and the .document-name rule takes
            // alignment, colour and size from the H1 options.
            return HtmlNode.CreateNode($"<style>{Environment.NewLine}" +
                          $"    * {{{Environment.NewLine}" +
                          $"        margin: 0;{Environment.NewLine}" +
                          $"        padding: 0;{Environment.NewLine}" +
                          $"        background-color:{htmlFormatOptions.BackgroundColor.ToHtmlCssColorCode()};{Environment.NewLine}" +
                          $"       margin-bottom:{htmlFormatOptions.PdfPageMargin}px;{Environment.NewLine}" +
                          $"    }}{Environment.NewLine}" +
                          $"{(!isSinglePage ? $".page::after {{ content: '{contentWidth}'; text-align: center; display: block; }}" : "")}" +
                          $"    .document-name {{" +
                          $"        text-align: {htmlFormatOptions.H1TextAlignment.ToCssName()};" +
                          $"        padding: 20px;" +
                          $"        color:{htmlFormatOptions.H1Color.ToHtmlCssColorCode()};" +
                          $"        font-size:{htmlFormatOptions.H1FontSize}px;" +
                          $"        position: relative;{Environment.NewLine}" +
                          $"    }}{Environment.NewLine}"

        );
        }

    }
}
