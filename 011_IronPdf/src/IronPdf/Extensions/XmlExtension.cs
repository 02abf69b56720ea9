/*
 * Converts chosen PDF pages to an HTML string through PdfToSvg and HtmlAgilityPack. ToHtml calls
 * FromIndexes first, which renders each zero-based page index to SVG, strips comments, tracks the
 * tallest SVG height and wraps every page in its own div. That height then feeds the CSS built by
 * CreateBodyCss and CreatePageCss. The resulting body holds the style node followed by the pages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using HtmlAgilityPack;
using System.Runtime.CompilerServices;
using PdfToSvg;
using PdfToSvg.Internal;

namespace IronPdf.Extensions
{
    internal static class XmlExtension
    {
        internal static XDocument XmlRemoveComment(String xmlString) 
        {
            var xd = XDocument.Parse(xmlString);
            // The comments are copied into a list first, because removing nodes while the live
            // descendant sequence is enumerated would change the tree under the iterator.
            foreach (var item in xd.DescendantNodes().OfType<XComment>().ToList())
            {
                item.Remove();
            };
            return xd;
        }
        
        internal static string RemoveXmlFixedDimention(string xmlString)
        {
            var xmlDoc = XDocument.Parse(xmlString);
            var root = xmlDoc.Root; // <svg>
            if (root != null)
            {
                // Only the root element loses its width, height and style attributes; nested
                // elements keep theirs.
                var widthAttribute = root.Attribute( "width");
                if (widthAttribute != null)
                {
                    widthAttribute.Remove();
                }
                var heightAttribute = root.Attribute( "height");
                if (heightAttribute != null)
                {
                    heightAttribute.Remove();
                }
                var styleAttribute = root.Attribute( "style");
                if (styleAttribute != null)
                {
                    styleAttribute.Remove();
                }
            }
            return xmlDoc.ToString();
        }

        internal static int XmlGetHeightAsInteger(string xmlString)
        {
            var xmlDoc = XDocument.Parse(xmlString);
            var root = xmlDoc.Root; // <svg>
            string? heightValue;
            if (root != null)
            {
                heightValue = root.Attribute( "height")?.Value;
                if (heightValue is not null)
                {
                    // Only plain integers count, so "792" gives 792 while "792.5" or "792pt" give
                    // 0. A missing root or attribute also gives 0.
                    if (int.TryParse(heightValue, out var height))
                    {
                        return height;
                    }
                }
            }
            return 0;
        }
        

        /// <summary>
        /// Convert PDF to Html in memeory using <see cref="PdfToSvg.PdfDocument"/>
        /// </summary>
        /// <param name="stream">Source Pdf Stream</param>
        /// <param name="password"></param>
        /// <param name="indexes">Show these pages</param>
        /// <param name="formatOptions">Format option</param>
        /// <param name="stripNonImageContent">if <c>True</c>, will removed paths from the svg</param>
        internal static string ToHtml(Stream stream, string password,
            IEnumerable<int> indexes, HtmlFormatOptions formatOptions, bool stripNonImageContent)
        {
            HtmlDocument doc = new HtmlDocument();
            HtmlNode body = HtmlNode.CreateNode("<body />");
            HtmlNode embeddedCss;
            var pageCount = 0;
            // FromIndexes must run before the CSS is built, because it supplies pageCount, which
            // holds the largest page height rather than a number of pages.
            embeddedCss = FromIndexes(stream, password, indexes,
                    stripNonImageContent, out pageCount);
            var topLevelCss = CreateBodyCss(formatOptions, stripNonImageContent, pageCount);
            
            body.AppendChild(topLevelCss);
            body.AppendChild(embeddedCss);
            doc.DocumentNode.AppendChild(body);

            return doc.DocumentNode.OuterHtml;
        }


        // ReSharper disable once InconsistentNaming
        internal static HtmlNode CreateBodyCss(HtmlFormatOptions formatOptions, bool stripNonImageContent, int pageCount)
        {
            HtmlNode css = HtmlNode.CreateNode("<style />");
            // The rule opened here is closed by CreatePageCss, which writes the body properties
            // and the closing brace, so the two must be used together.
            css.AppendChild(HtmlNode.CreateNode("body {"));
            css.AppendChild(CreatePageCss(formatOptions, stripNonImageContent, pageCount));
            return css;
        }

        internal static HtmlNode FromIndexes(Stream stream, string password,
            IEnumerable<int> indexes, bool stripNonImageContent, out int pageCount)
        {
            // With leaveOpen false, the caller's stream is closed when the document is disposed in
            // the finally block, even if a page fails to render.
            PdfToSvg.PdfDocument doc = PdfToSvg.PdfDocument.Open(stream, leaveOpen: false,
                options: new OpenOptions { Password = password });

            try
            {
                // ReSharper disable once InconsistentNaming
                pageCount = 0;
                HtmlNode divElementNode = HtmlNode.CreateNode("<div />");
                divElementNode.AppendChild(HtmlNode.CreateNode("<div id=\"page\" />"));
                foreach (var item in indexes)
                {
                    // Each page index becomes its own div id, so index 2 gives id "page2". Indexes
                    // are used as given and in order, and duplicates are rendered twice.
                    HtmlNode divNode = HtmlNode.CreateNode($"<div class=\"page\" id=\"page{item}\" style=\"\" />");
                    var xml = XmlRemoveComment(doc.Pages[item].ToSvgString()).ToString();
                    // The height is read before RemoveXmlFixedDimention runs, because that step
                    // deletes the height attribute and would otherwise leave it at 0.
                    pageCount = Math.Max(XmlGetHeightAsInteger(xml), pageCount);
                    if (stripNonImageContent)
                    {
                        xml = RemoveXmlFixedDimention(xml);
                    }
                    divNode.InnerHtml = xml;
                    divElementNode.AppendChild(divNode);
                }
                return divElementNode;
            }
            finally
            {
                doc?.Dispose();
            }
        }

        internal static HtmlNode CreatePageCss(HtmlFormatOptions formatOptions,
            bool stripNonImageContent, int pageCount)
        {
            HtmlNode css = HtmlNode.CreateNode("<style />");
            // The .page height is set only when content is not stripped. For example, a tallest
            // page of 792 gives "height: 792px;", while stripped pages get no height.
            css.AppendChild(
                HtmlNode.CreateNode("background-color: " + formatOptions.BackgroundColor.ToHtmlCssColorCode() +
                                    ";margin:" + formatOptions.PdfPageMargin + ";}" +
                                    ".page {" + (stripNonImageContent ? "" : $"height: {pageCount}px;") +
                                    "text-align: " + formatOptions.H1TextAlignment.ToCssValue() + ";color: " +
                                    (formatOptions.H1Color.ToHtmlCssColorCode() + ";font-size: ") + formatOptions.H1FontSize + "; margin:  auto;padding: 0; }"));
            return css;
        }
    }
}
