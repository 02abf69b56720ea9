/*
 * Turns selected pages of a PDF stream into one HTML document in which each page is an inline SVG.
 * BuildHtml drives the flow: GetHtmlBody opens the stream with PdfToSvg, converts each requested
 * page to SVG, strips its comments and optionally its width and height, and reports the widest
 * page. FormatHeadNode then builds the head, using GetFormatOption to fill a CSS template from the
 * format options and that width. PageRange turns a null page list into every index and rejects
 * empty or out-of-range lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HtmlAgilityPack;
using IronPdf;
using PdfToSvg;

namespace Iron.Pdf.Extensions
{
    internal static class ToHtml
    {
        /// <summary>
        /// Parses the SVG and drops every XML comment. The comments are copied into a list first so
        /// that removing them does not change the tree while it is still being walked.
        /// XDocument.ToString leaves out any XML declaration and, with formatting disabled, adds no
        /// indentation, so the result can sit inside a div.
        /// </summary>
        internal static string ExtractSvgTag(string svg)
        {
            var document = XDocument.Parse(svg);
            foreach (var comment in document.DescendantNodes().OfType<XComment>().ToList())
            {
                comment.Remove();
            }
            return document.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Only the root element loses its width and height; nested elements keep theirs.
        /// </summary>
        internal static string RemoveWidthHeightTags(string svg)
        {
            var document = XDocument.Parse(svg);
            var root = document.Root;
            if (root != null)
            {
                root.Attribute("width")?.Remove();
                root.Attribute("height")?.Remove();
            }
            return document.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Returns the root width as a whole number, or 0 when it is missing or not a plain
        /// integer: "612" gives 612, while "612.5" or "612pt" give 0.
        /// </summary>
        internal static int GetPageWidth(string svg)
        {
            var document = XDocument.Parse(svg);
            var root = document.Root;
            if (root != null)
            {
                var width = root.Attribute("width")?.Value;
                if (width != null && int.TryParse(width, out var value))
                {
                    return value;
                }
            }
            return 0;
        }

        internal static string BuildHtml(Stream stream, string title, IEnumerable<int> pages, HtmlFormatOptions option, bool PreserveAspectRatio)
        {
            var document = new HtmlAgilityPack.HtmlDocument();
            var root = HtmlNode.CreateNode("<html>");

            // The body is built before the head because the head's CSS needs the widest page width
            // that GetHtmlBody reports. The head is still appended first so that it comes before
            // the body in the output.
            var body = GetHtmlBody(stream, title, pages, PreserveAspectRatio, out int maxWidth);
            var head = FormatHeadNode(title, option, PreserveAspectRatio, maxWidth);
            root.AppendChild(head);
            root.AppendChild(body);
            document.DocumentNode.AppendChild(root);

            return document.DocumentNode.OuterHtml;
        }

        internal static HtmlNode FormatHeadNode(string title, HtmlFormatOptions option, bool PreserveAspectRatio, int maxWidth)
        {
            var head = HtmlNode.CreateNode("<head>");
            // The CSS built by GetFormatOption goes inside the style node; the closing style and
            // head tags at its end are dropped when it is parsed into a text node.
            head.AppendChild(HtmlNode.CreateNode("<style type=\"text/css\">"));
            head.AppendChild(HtmlNode.CreateNode("<title>" + System.Net.WebUtility.HtmlEncode(title) + "</title>"));
            // FirstChild is the style node appended first, so the CSS text lands inside style
            // rather than inside title.
            head.FirstChild.AppendChild(GetFormatOption(option, PreserveAspectRatio, maxWidth));
            return head;
        }

        /// <summary>
        /// The caller passes its PreserveAspectRatio flag as extractWidth. Page numbers are
        /// zero-based indices into document.Pages.
        /// </summary>
        internal static HtmlNode GetHtmlBody(Stream stream, string title, IEnumerable<int> pages, bool extractWidth, out int maxWidth)
        {
                var document = PdfToSvg.PdfDocument.Open(stream);
                try
                {
                    maxWidth = 0;
                var pageBody = HtmlNode.CreateNode($"<body>");
                if (!string.IsNullOrWhiteSpace(title))
                    {
                        pageBody.AppendChild(HtmlNode.CreateNode($"<h1>{System.Net.WebUtility.HtmlEncode(title)}</h1>"));
                    }
                    foreach (var pageNumber in pages)
                    {
                        var pageDiv = HtmlNode.CreateNode($"<div>");
                        var index = document.Pages[pageNumber];
                        var html = ExtractSvgTag(index.ToSvgString()); // Cleaning Up: removing XML comments from the Svg
                        // Width is read before RemoveWidthHeightTags runs, because afterwards
                        // GetPageWidth would return 0. Pages 612 and 792 wide leave maxWidth at
                        // 792.
                        maxWidth = Math.Max(GetPageWidth(html), maxWidth);
                        if (extractWidth)
                        {
                        // removing Width and Height attributes from svg
                            html = RemoveWidthHeightTags(html); 
                        }
                        
                        pageDiv.InnerHtml = html;
                        pageBody.AppendChild(pageDiv);
                    }

                    return pageBody;
                }
                finally
                {
                    // The PdfToSvg document is disposed even when a page fails to convert. The
                    // returned nodes were built from strings and keep no reference to it.
                    document?.Dispose();
                }
            
        }

        internal static HtmlNode GetFormatOption(HtmlFormatOptions option, bool PreserveAspectRatio, int maxWidth)
        {
            // Doubled braces are literal CSS braces for string.Format. Slots 0 to 5 take the
            // background colour, the div margin, the optional height rules, and the h1 alignment,
            // colour and size.
            var defaultFormat = @".page-container {{
                    background-color: {0}
                    }}
                    div {{
                    margin : {1};
                    }}
                    {2}
                    h1{{
                        text-align : {3};
                        color: {4};
                        font-size:{5};
                    }}
                    </style>
                    </head>";

            var divFormat = @".s{{
                    height: {0}px;
                    overflow: hidden !important;
                    }}
                    .col{{
                    max-height: {0}px !important;
                    overflow : hidden;
                    }}";

            // When PreserveAspectRatio is false, .s and .col are clipped to maxWidth pixels of
            // height, so maxWidth 792 gives height: 792px. When it is true, slot 2 is left empty.
            var format = string.Format(defaultFormat,
                option.BackgroundColor.ToHtmlCssColorCode(),
                option.PdfPageMargin,
                PreserveAspectRatio ? string.Empty : string.Format(divFormat, maxWidth),
                option.H1TextAlignment.ConvertToString(),
                option.H1Color.ToHtmlCssColorCode(),
                option.H1FontSize);
            return HtmlNode.CreateNode(format);
        }
    }

    internal static class PageRange
    {
        /// <summary>
        /// A null list means every page: totalPageCount 3 gives 0, 1, 2. Otherwise the list is
        /// returned as given, keeping its order and duplicates, after rejecting an empty list or
        /// any index outside 0 to totalPageCount-1. For example, {0, 3} with 3 pages throws.
        /// </summary>
        internal static IEnumerable<int> ExtractPage(IEnumerable<int> pages, int totalPageCount)
        {
            if (pages == null)
            {
                return Enumerable.Range(0, totalPageCount);
            }

            if (!pages.Any())
            {
                throw new ArgumentException("The PageRange should include at least one page", "PageRange");
            }

            // If any number in pageRange array is out of range, throw exception.
            if (pages.Any(index => index < 0 || index >= totalPageCount))
            {
                throw new ArgumentOutOfRangeException("PageRange", "The PageRange is out of this pdf's range.");
            }

            return pages;
        }
    }
}
