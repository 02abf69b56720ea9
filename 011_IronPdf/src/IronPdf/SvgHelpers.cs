/*
 * Renders chosen pages of a PDF stream as one HTML document in which each page is an inline SVG.
 * WriteHtmlContent builds the body first, because CreateBodyNode reports the widest page width
 * through its out parameter and CreateHeadNode needs that width for the page style. The head is
 * then appended before the body. Each page's SVG comes from PdfToSvg and has its XML comments
 * stripped. When fullContentWidth is set, the root width, height and preserveAspectRatio are also
 * removed so that the SVG sizes to its container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HtmlAgilityPack;
using IronPdf.Extensions;
using PdfToSvg;

namespace IronPdf;

/// <summary>
/// Provides utility methodes for SVG content.
/// </summary>
internal static class SvgHelpers
{
    /// <summary>
    /// Removes the HTML comments from <paramref name="svgContent"/>.
    /// </summary>
    /// <param name="svgContent">The SVG content.</param>
    /// <returns>The SVG content without HTML comments.</returns>
    internal static string RemoveSvgComments(string svgContent)
    {
        // Parsing as XML means content that is not well-formed XML throws from XDocument.Parse.
        var svgDoc = XDocument.Parse(svgContent);

        // remove comment nodes
        foreach (var comment in svgDoc.DescendantNodes().OfType<XComment>().ToList())
        {
            // Removing is done over the ToList snapshot, so the DescendantNodes sequence is not
            // changed while it is being walked.
            comment.Remove();
        }

        // DisableFormatting writes the XML without adding indentation or line breaks.
        return svgDoc.ToString(SaveOptions.DisableFormatting);
    }

    /// <summary>
    /// Removes width and height attributes from the root node of the SVG content.
    /// It help the svgs to respect svgWidthWithHeaderAndFooterMargins.
    /// </summary>
    /// <param name="svgContent">The SVG content.</param>
    /// <returns>The SVG content without HTML comments.</returns>
    internal static string SetSvgContentToFullWidth(string svgContent)
    {
        // Only attributes on the root element are removed; nested elements keep theirs. Without
        // width and height the SVG sizes to its container, and removing preserveAspectRatio
        // restores the SVG default for that attribute.
        var svgDoc = XDocument.Parse(svgContent);

        var rootNode = svgDoc.Root;
        if (rootNode != null)
        {
            // removes width and height attributes on root node
            var widthAttribute = rootNode.Attribute("width");
            if (widthAttribute != null)
            {
                widthAttribute.Remove();
            }
            
            var heightAttribute = rootNode.Attribute("height");
            if (heightAttribute != null)
            {
                heightAttribute.Remove();
            }

            var preserveAspectRatio = rootNode.Attribute("preserveAspectRatio");
            if (preserveAspectRatio != null)
            {
                preserveAspectRatio.Remove();
            }
        }

        return svgDoc.ToString(SaveOptions.DisableFormatting);
    }
    
    /// <summary>
    /// Returns the root width only when it parses as a whole number. A missing root, a missing
    /// attribute, or a value such as "612.5" or "100pt" gives 0, which never raises the maximum in
    /// CreateBodyNode.
    /// </summary>
    internal static int GetSvgRootWidth(string svgContent)
    {
        var svgDoc = XDocument.Parse(svgContent);

        var rootNode = svgDoc.Root;
        if (rootNode != null)
        {
            var widthValue = rootNode.Attribute("width")?.Value;
            if (widthValue != null)
            {
                if (int.TryParse(widthValue, out int width))
                {
                    return width;
                }
            }
        }
        return 0;
    }

    internal static string WriteHtmlContent(Stream stream, string title, IEnumerable<int> pageIndexes, HtmlFormatOptions htmlFormatOptions, bool fullContentWidth)
    {
        var html = new HtmlDocument();
        
        var htmlNode = HtmlNode.CreateNode("<html></html>");
        var bodyNode = CreateBodyNode(stream, title, pageIndexes,fullContentWidth, out var maxContentWidth);
        var headNode = CreateHeadNode(title, htmlFormatOptions, fullContentWidth, maxContentWidth);
        
        htmlNode.AppendChild(headNode);
        htmlNode.AppendChild(bodyNode);
        
        // The result is the outer HTML of the html element, with no doctype added.
        html.DocumentNode.AppendChild(htmlNode);

        return html.DocumentNode.OuterHtml;
    }

    internal static HtmlNode CreateHeadNode(string title, HtmlFormatOptions htmlFormatOptions, bool fullContentWidth, int maxContentWidth)
    {
        var headNode = HtmlNode.CreateNode("<head></head>");
        headNode.AppendChild(HtmlNode.CreateNode("<title>" + title + "</title>"));
        headNode.AppendChild(CreateStyleNode(htmlFormatOptions, fullContentWidth, maxContentWidth));
        return headNode;
    }

    internal static HtmlNode CreateBodyNode(Stream stream, string title, IEnumerable<int> pageIndexes, bool fullContentWidth, out int maxContentWidth)
    {
        // pageIndexes are used in the given order as zero-based indexes into Pages, so a duplicate
        // index renders the same page twice. Their range is not checked here.
        using (var pdfDocument = PdfToSvg.PdfDocument.Open(stream))
        {
            maxContentWidth = 0;
            var bodyNode = HtmlNode.CreateNode("<body></body>");
            bodyNode.AppendChild(HtmlNode.CreateNode("<h1 class='pdf-title'>" + title + "</h1>"));
            foreach (var i in pageIndexes)
            {
                var divNode = HtmlNode.CreateNode($"<div class='pdf-page' id='pdf-page-{i}'></div>");
                string svgContent = RemoveSvgComments(pdfDocument.Pages[i].ToSvgString());  
                // The width is read before the full-width rewrite removes it, so the maximum
                // reflects the real page sizes in both modes.
                maxContentWidth = Math.Max(GetSvgRootWidth(svgContent), maxContentWidth);
                if (fullContentWidth) 
                {
                     svgContent = SetSvgContentToFullWidth(svgContent);
                }
                // Each page goes into its own div whose id carries the index, e.g. pdf-page-0 for
                // the first page.
                divNode.InnerHtml = svgContent;
                bodyNode.AppendChild(divNode);
            }

            return bodyNode;

        }
    }

    /// <summary>
    /// The width rule is emitted only when fullContentWidth is false, so every page div shares the
    /// widest page's width. In full-width mode the rule is omitted and the size-stripped SVGs fill
    /// their divs. Doubled braces are literal CSS braces inside the interpolated string.
    /// </summary>
    internal static HtmlNode CreateStyleNode(HtmlFormatOptions htmlFormatOptions, bool fullContentWidth, int maxContentWidth)
    {
        return HtmlNode.CreateNode($@"
                <style>
                    body {{
                        background-color: {htmlFormatOptions.BackgroundColor.ToHtmlCssColorCode()};
                    }}
                    div.pdf-page {{
                        margin: auto;
                        padding: {htmlFormatOptions.PdfPageMargin}px;
                        {(fullContentWidth ? "" : $"width: {maxContentWidth};")}
                    }}
                    h1.pdf-title {{
                        text-align: {htmlFormatOptions.H1TextAlignment.ToCSSPropertyValue()};
                        color: {htmlFormatOptions.H1Color.ToHtmlCssColorCode()};
                        font-size: {htmlFormatOptions.H1FontSize}px;
                    }}
                </style>");
    }
}
