using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using HtmlAgilityPack;
using IronPdf;
using mgw = HtmlAgilityPack.mgw;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Helpers for building HTML from PDF pages converted to SVG.
/// </summary>
internal static class SvgHtmlBuilder
{
    /// <summary>
    /// Removes comment nodes from the SVG content and returns the updated SVG as a string.
    /// </summary>
    internal static string RemoveComments(string svg)
    {
        // XDocument.Parse throws on malformed XML. Nothing here catches it.
        var xml = XDocument.Parse(svg);
        // The comments are copied to a list before removal, so the query is not walked while the
        // tree changes.
        var comments = xml.DescendantNodes().OfType<XComment>().ToList();
        foreach (var c in comments)
        {
            c.Remove();
        }
        return xml.ToString((SaveOptions)mqergn.iuroxk(0));
    }


    /// <summary>
    /// Removes three fixed attributes from the root element of an SVG document represented as a string.
    /// </summary>
    /// <param name="svg">The SVG content as a string. Cannot be null.</param>
    /// <returns>A string containing the SVG content with the attributes removed from the root element.</returns>
    internal static string RemoveRootAttributes(string svg)
    {
        var xml = XDocument.Parse(svg);
        var root = xml.Root;
        if (root != null)
        {
            // The attributes are looked up with no namespace, so namespaced attributes with the
            // same local name stay.
            var idAttr = root.Attribute(XName.Get(mqergm.iuroxh(167223)));
            if (idAttr != null)
            {
                idAttr.Remove();
            }

            var widthAttr = root.Attribute(XName.Get(mqergm.iuroxh(167241)));
            if (widthAttr != null)
            {
                widthAttr.Remove();
            }

            var heightAttr = root.Attribute(XName.Get(mqergm.iuroxh(167232)));
            if (heightAttr != null)
            {
                heightAttr.Remove();
            }
        }
        return xml.ToString((SaveOptions)mqergn.iuroxk(0));
    }


    /// <summary>
    /// Extracts the width value from the root element of an SVG document.
    /// </summary>
    /// <remarks>Note:
    /// Parses the input as XML and attempts to read the width attribute from the root element. If the attribute is missing or cannot be parsed, the method returns a default value.
    /// </remarks>
    /// <param name="svg">The SVG content as a string. Cannot be null.</param>
    /// <returns>The width value specified in the root element, or the default value.</returns>
    internal static int GetRootWidth(string svg)
    {
        var xml = XDocument.Parse(svg);
        var root = xml.Root;
        if (root != null)
        {
            string widthValue = root.Attribute(XName.Get(mqergm.iuroxh(167252)))?.Value;
            // Only plain integers parse. Values with units or decimals fall back to the default.
            if (widthValue != null && int.TryParse(widthValue, out int width))
            {
                return width;
            }
        }
        return mqergn.iuroxk(1);
    }


    /// <summary>
    /// Builds an HTML document holding a style node and the SVG of the selected pages.
    /// </summary>
    internal static string BuildHtml(Stream pdfStream, string escapedSvg,
        IEnumerable<int> inputPages, HtmlFormatOptions options,
        bool formPdf)
    {
        var htmlDocument = new HtmlAgilityPack.mgs();
        var dom = mgw.CreateNode(mqergm.iuroxh(167278));
        mgw boundingBox;
        int maxWidth;
        // The bounding box is built first because the style node needs the maxWidth it computes.
        boundingBox = CreateBoundingBox(pdfStream, escapedSvg, inputPages, formPdf, out maxWidth);

        var styleNode = CreateStyleNode(escapedSvg, options, formPdf, maxWidth);
        // The style node is appended before the page content.
        dom.AppendChild(styleNode);
        dom.AppendChild(boundingBox);
        htmlDocument.DocumentNode.AppendChild(dom);

        return htmlDocument.DocumentNode.OuterHtml;
    }

    /// <summary>
    /// Generates a style node containing the CSS rules for rendering the pages.
    /// </summary>
    /// <param name="escapedSvg">Text placed inside the first rule node.</param>
    /// <param name="options">The formatting options for the generated CSS.</param>
    /// <param name="formPdf">Whether the output is a form PDF.</param>
    /// <param name="maxWidth">The largest width of the page SVGs.</param>
    /// <returns>A style node containing the CSS rules.</returns>
    internal static mgw CreateStyleNode(string escapedSvg, HtmlFormatOptions options, bool formPdf, int maxWidth)
    {
        var styleNode = mgw.CreateNode(mqergm.iuroxh(167288));
        styleNode.AppendChild(mgw.CreateNode(mqergm.iuroxh(167306) + escapedSvg + mqergm.iuroxh(167298)));
        styleNode.AppendChild(CreatePageStyleNode(options, formPdf, maxWidth));
        return styleNode;
    }

    /// <summary>
    /// Creates a node containing the SVG of each selected page.
    /// </summary>
    /// <param name="pdfStream">The PDF document stream.</param>
    /// <param name="escapedSvg">Text placed inside the first child node.</param>
    /// <param name="inputPages">The page indexes to convert.</param>
    /// <param name="formPdf">Whether root attributes are removed from each page SVG.</param>
    /// <param name="maxWidth">Receives the largest width of the page SVGs.</param>
    /// <returns>A node containing the converted pages.</returns>
    internal static mgw CreateBoundingBox(Stream pdfStream, string escapedSvg,
        IEnumerable<int> inputPages, bool formPdf,
        out int maxWidth)
    {
        // The PdfToSvg document is disposed when the pages are done.
        using (PdfToSvg.PdfDocument pdfDocument = PdfToSvg.PdfDocument.Open(pdfStream, mqergn.iuroxk(1) != 0))
        {
            maxWidth = mqergn.iuroxk(1);
            var boundingBox = mgw.CreateNode(mqergm.iuroxh(167323));
            boundingBox.AppendChild(mgw.CreateNode(mqergm.iuroxh(167317) + escapedSvg + mqergm.iuroxh(167356)));
            // Each value indexes Pages directly, so the pages must be validated before this, for
            // example with PageIndexValidator.
            foreach (int pageNumber in inputPages)
            {
                // Each page gets its own wrapper that carries its page number.
                var g = mgw.CreateNode(string.Format(mqergm.iuroxh(167350), pageNumber));
                var pageSvg = RemoveComments(pdfDocument.Pages[pageNumber].ToSvgString());
                // maxWidth ends as the widest page among the selected ones, or the default when no
                // width parses.
                maxWidth = System.Math.Max(GetRootWidth(pageSvg), maxWidth);
                if (formPdf)
                {
                    pageSvg = RemoveRootAttributes(pageSvg);
                }
                g.InnerHtml = pageSvg;
                boundingBox.AppendChild(g);
            }
            return boundingBox;
        }
    }

    /// <summary>
    /// Creates a node containing the CSS rules for the page background, margin, headings and width.
    /// </summary>
    /// <param name="options">The formatting options.</param>
    /// <param name="formPdf">Whether the output is a form PDF; if so, no width rule is added.</param>
    /// <param name="maxWidth">The largest width of the page SVGs.</param>
    /// <returns>A node containing the CSS rules.</returns>
    internal static mgw CreatePageStyleNode(HtmlFormatOptions options, bool formPdf, int maxWidth)
    {
        string format = mqergm.iuroxh(167393);
        // The slots are filled out of order. Each index must match its placeholder in the format
        // string.
        object[] args = new object[mqergn.iuroxk(8)];
        args[mqergn.iuroxk(1)] = options.BackgroundColor.ToHtmlCssColorCode();
        args[mqergn.iuroxk(0)] = options.PdfPageMargin;
        // Form output leaves this slot empty, so no width rule is written.
        args[mqergn.iuroxk(5)] = formPdf ? "" : string.Format(mqergm.iuroxh(168925), maxWidth);
        args[mqergn.iuroxk(4)] = mqerfm.dtvsce(options.H1TextAlignment);
        args[mqergn.iuroxk(16)] = options.H1Color.ToHtmlCssColorCode();
        args[mqergn.iuroxk(2)] = options.H1FontSize;
        return mgw.CreateNode(string.Format(format, args));
    }
}
