/*
 * Turns chosen pages of a PDF stream into one HTML document whose body holds each page as inline
 * SVG from PdfToSvg. In bqsmsk, bqsmsm opens the PDF and converts each requested page. It strips
 * XML comments from each page with bqsmsh and, when removeSize is set, drops root sizing
 * attributes with bqsmsi, while keeping the largest value bqsmsj reads. That value then goes into
 * the style sheet that bqsmsl and bqsmsn put in the head.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HtmlAgilityPack;
using IronPdf;
using IronPdf.Extensions;
using PdfToSvg;

namespace Iron.Pdf.Extensions
{
    internal static class easikw
    {
        internal static string bqsmsh(string svg)
        {
            var document = XDocument.Parse(svg);
            // ToList collects the comments first, so removing them does not change the sequence
            // being enumerated.
            foreach (var comment in document.DescendantNodes().OfType<XComment>().ToList()) comment.Remove();
            return document.ToString(SaveOptions.DisableFormatting);
        }

        internal static string bqsmsi(string svg)
        {
            var document = XDocument.Parse(svg);
            var root = document.Root;
            if (root != null)
            {
                // Only the root element loses height, width and style; nested elements keep
                // theirs, and absent attributes are skipped.
                var height = root.Attribute(XName.Get("height"));
                if (height != null) height.Remove();

                var width = root.Attribute(XName.Get("width"));
                if (width != null) width.Remove();

                var style = root.Attribute(XName.Get("style"));
                if (style != null) style.Remove();
            }

            return document.ToString(SaveOptions.DisableFormatting);
        }

        internal static int bqsmsj(string svg)
        {
            var document = XDocument.Parse(svg);
            var root = document.Root;
            if (root != null)
            {
                var viewBox = root.Attribute(XName.Get("viewBox"))?.Value;
                // The whole viewBox value must parse as one integer. Any other value, or no
                // viewBox at all, yields 0, which leaves the running maximum in bqsmsm unchanged.
                if (viewBox != null && int.TryParse(viewBox, out var width)) return width;
            }

            return 0;
        }

        internal static string bqsmsk(Stream pdfStream, string title, IEnumerable<int> pageIndexes, HtmlFormatOptions formatOptions,
            bool removeSize)
        {
            var htmlDocument = new HtmlDocument();
            var html = HtmlNode.CreateNode("<html>");
            // The body is built first because it sets maxWidth, which the head's style sheet
            // needs.
            var body = bqsmsm(pdfStream, title, pageIndexes, removeSize, out var maxWidth);
            var head = bqsmsl(title, formatOptions, removeSize, maxWidth);

            html.AppendChild(head);
            html.AppendChild(body);
            htmlDocument.DocumentNode.AppendChild(html);

            return htmlDocument.DocumentNode.OuterHtml;
        }

        internal static HtmlNode bqsmsl(string title, HtmlFormatOptions formatOptions, bool removeSize, int maxWidth)
        {
            var head = HtmlNode.CreateNode("<head>");

            head.AppendChild(HtmlNode.CreateNode("<title>" + title + "</title>"));
            head.AppendChild(bqsmsn(formatOptions, removeSize, maxWidth));

            return head;
        }

        internal static HtmlNode bqsmsm(Stream pdfStream, string title, IEnumerable<int> pageIndexes, bool removeSize,
            out int maxWidth)
        {
            using var pdf = PdfToSvg.PdfDocument.Open(pdfStream);
            maxWidth = 0;
            var body = HtmlNode.CreateNode("<body>");
            body.AppendChild(HtmlNode.CreateNode($"<p class='title'>{title}</p>"));

            foreach (var pageIndex in pageIndexes)
            {
                // Each index is used as a position in Pages and is shown unchanged in the
                // page-count paragraph.
                var container = HtmlNode.CreateNode($"<div class=container><p class=\"page-count\">{pageIndex}</p>");
                var svg = bqsmsh(pdf.Pages[pageIndex].ToSvgString());
                maxWidth = Math.Max(bqsmsj(svg), maxWidth);
                if (removeSize) svg = bqsmsi(svg);

                container.InnerHtml = svg;
                body.AppendChild(container);
            }

            return body;
        }

        internal static HtmlNode bqsmsn(HtmlFormatOptions formatOptions, bool removeSize, int maxWidth)
        {
            // When removeSize is false, h1 gets a hanging indent of maxWidth pixels: for example,
            // 612 gives padding-left: 612px; text-indent: -612px;. When removeSize is true, that
            // part is empty.
            var style = HtmlNode.CreateNode(
                $"<style> html {{ background-color: {formatOptions.BackgroundColor.ToHtmlCssColorCode()} }} body{{margin : {formatOptions.PdfPageMargin}px; color: white;}} h1 {{ {(!removeSize ? $"padding-left: {maxWidth}px; text-indent: -{maxWidth}px;" : "")} text-align: {easiko.gdkmql(formatOptions.H1TextAlignment)}; color: {formatOptions.H1Color.ToHtmlCssColorCode()}; font-size : {formatOptions.H1FontSize}pt; }} </style>");
            return style;
        }
    }
}
