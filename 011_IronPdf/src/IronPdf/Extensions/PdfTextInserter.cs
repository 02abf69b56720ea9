using System;
using System.Collections.Generic;
using IronPdf.Rendering.Abstractions;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper class for inserting text headers or footers to <see cref="PdfDocument"/>
    /// </summary>
    internal class PdfTextInserter
    {
        /// <summary>
        /// Inserts text headers or footers to given <paramref name="document"/>
        /// </summary>
        /// <param name="document">Target PDF document</param>
        /// <param name="prenderOptions">Options which includes text headers or footers</param>
        /// <param name="pageIndices">Available page indices for inserting text headers or footers</param>
        /// <param name="documentTitle">Value for the "{url}" placeholder</param>
        /// <returns><c>false</c> if there is no header or footer text to insert; otherwise <c>true</c></returns>
        public static bool InsertTextHeaderFooter(PdfDocument document, BasePdfRenderOptions prenderOptions, ICollection<int> pageIndices = null, string documentTitle = null)
        {
            var header = prenderOptions.TextHeader;
            var footer = prenderOptions.TextFooter;

            // If user has not defined header or footer
            // or lack all fields like left, center or right text
            // then return directly
            if (header == null && footer == null)
                return false;
            if (string.IsNullOrWhiteSpace(header?.LeftText)
                && string.IsNullOrWhiteSpace(header?.CenterText)
                && string.IsNullOrWhiteSpace(header?.RightText)
                && string.IsNullOrWhiteSpace(footer?.LeftText)
                && string.IsNullOrWhiteSpace(footer?.CenterText)
                && string.IsNullOrWhiteSpace(footer?.RightText))
                return false;

            // Store page count here for performance
            var pageCount = document.PdfSharpDocument.PageCount;
            var pageIndex = -1;

            foreach (var page in document.PdfSharpDocument.Pages)
            {
                // Increase for accurate index
                pageIndex++;

                // Only apply those indices if not contains
                // current index
                if (pageIndices != null && pageIndices.Contains(pageIndex) == false)
                    continue;

                var gfx  = XGraphics.FromPdfPage(page);
                var dest = new XTextFormatter(gfx);

                if (header != null)
                {
                    var headerFont = GetFont(header);
                    InsertTextField(HorizontalAspect.Left,   VerticalAspect.Header, SubstituteText(header.LeftText,   pageIndex, pageCount, prenderOptions, documentTitle), header.Spacing, prenderOptions.MarginLeft, prenderOptions.MarginTop, prenderOptions.MarginRight, prenderOptions.MarginBottom, header.DrawDividerLine, gfx, dest, headerFont, page);
                    InsertTextField(HorizontalAspect.Center, VerticalAspect.Header, SubstituteText(header.CenterText, pageIndex, pageCount, prenderOptions, documentTitle), header.Spacing, prenderOptions.MarginLeft, prenderOptions.MarginTop, prenderOptions.MarginRight, prenderOptions.MarginBottom, header.DrawDividerLine, gfx, dest, headerFont, page);
                    InsertTextField(HorizontalAspect.Right,  VerticalAspect.Header, SubstituteText(header.RightText,  pageIndex, pageCount, prenderOptions, documentTitle), header.Spacing, prenderOptions.MarginLeft, prenderOptions.MarginTop, prenderOptions.MarginRight, prenderOptions.MarginBottom, header.DrawDividerLine, gfx, dest, headerFont, page);
                }
                if (footer != null)
                {
                    var footerFont = GetFont(footer);
                    InsertTextField(HorizontalAspect.Left,   VerticalAspect.Footer, SubstituteText(footer.LeftText,   pageIndex, pageCount, prenderOptions, documentTitle), footer.Spacing, prenderOptions.MarginLeft, prenderOptions.MarginTop, prenderOptions.MarginRight, prenderOptions.MarginBottom, footer.DrawDividerLine, gfx, dest, footerFont, page);
                    InsertTextField(HorizontalAspect.Center, VerticalAspect.Footer, SubstituteText(footer.CenterText, pageIndex, pageCount, prenderOptions, documentTitle), footer.Spacing, prenderOptions.MarginLeft, prenderOptions.MarginTop, prenderOptions.MarginRight, prenderOptions.MarginBottom, footer.DrawDividerLine, gfx, dest, footerFont, page);
                    InsertTextField(HorizontalAspect.Right,  VerticalAspect.Footer, SubstituteText(footer.RightText,  pageIndex, pageCount, prenderOptions, documentTitle), footer.Spacing, prenderOptions.MarginLeft, prenderOptions.MarginTop, prenderOptions.MarginRight, prenderOptions.MarginBottom, footer.DrawDividerLine, gfx, dest, footerFont, page);
                }
            }

            return true;
        }

        /// <summary>
        /// Builds <see cref="XFont"/> to given <paramref name="context"/>
        /// </summary>
        /// <param name="context">Container for providing the font family and size of text.</param>
        /// <returns>Font <see cref="XFont"/> of text</returns>
        private static XFont GetFont(TextHeaderFooter context)
        {
            if (string.IsNullOrWhiteSpace(context.FontFamily))
                return GetSansSerifFont(context);

            var choices = context.FontFamily.Split(',');
            foreach (var c in choices)
            {
                var name = c;
                if (string.IsNullOrWhiteSpace(name))
                    continue;

                try { return new XFont((name ?? "").Trim(), context.FontSize, XFontStyle.Regular); } catch { }
                try { return new XFont((name ?? "").Trim(), context.FontSize, XFontStyle.Bold); } catch { }
                try { return new XFont((name ?? "").Trim(), context.FontSize, XFontStyle.Italic); } catch { }
                try { return new XFont((name ?? "").Trim(), context.FontSize, XFontStyle.BoldItalic); } catch { }
            }

            return GetSansSerifFont(context);
        }

        /// <summary>
        /// Returns sans serif font with given size
        /// </summary>
        /// <param name="context">Container for providing the font size of text.</param>
        /// <returns>Font <see cref="XFont"/> of text</returns>
        private static XFont GetSansSerifFont(TextHeaderFooter context)
        {
            try { return new XFont("Arial Unicode MS", context.FontSize, XFontStyle.Regular); } catch { }
            try { return new XFont("Microsoft Sans Serif", context.FontSize, XFontStyle.Regular); } catch { }
            try { return new XFont("tahoma", context.FontSize, XFontStyle.Regular); } catch { }
            return new XFont("Arial", context.FontSize, XFontStyle.Regular);
        }

        /// <summary>
        /// Substitutes text by given <paramref name="textPattern"/>
        /// </summary>
        /// <param name="textPattern">Pattern for substitution</param>
        /// <param name="pageIndex">current page index (not +1)</param>
        /// <param name="pageCount">total page count</param>
        /// <param name="renderOptions">Render options</param>
        /// <param name="documentTitle">Value for the "{url}" placeholder</param>
        /// <returns>Substituted text, or <c>null</c> if <paramref name="textPattern"/> is <c>null</c></returns>
        private static string? SubstituteText(
            string               textPattern,
            int                  pageIndex,
            int                  pageCount,
            BasePdfRenderOptions renderOptions,
            string               documentTitle)
        {
            if (textPattern == null)
                return null;

            var text = textPattern;

            if (text.IndexOf('{') == -1)
                return text;

            // Available substitution patterns:
            // {page} = Current page number
            // {total-pages} = Total amount of pages in document
            // {url} = URL/filepath of the document being printed
            // {date} = Printing date in short system format
            // {time} = Printing time in short system format
            // {html-title}, {pdf-title} = Title from render options

            text = text.Replace("{page}", (pageIndex + renderOptions.FirstPageNumber).ToString());
            text = text.Replace("{total-pages}", pageCount.ToString());
            text = text.Replace("{url}", documentTitle ?? "");
            text = text.Replace("{date}", DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));
            text = text.Replace("{time}", DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));
            text = text.Replace("{html-title}", renderOptions.Title);
            text = text.Replace("{pdf-title}", renderOptions.Title);

            return text;
        }

        /// <summary>
        /// Inserts text header or footer to given <paramref name="page"/> at given <paramref name="hAspect"/> and <paramref name="vAspect"/>
        /// </summary>
        /// <param name="hAspect">Horizontal aspect of text</param>
        /// <param name="vAspect">Vertical aspect of text</param>
        /// <param name="text">Already substituted text which will be inserted to given page</param>
        /// <param name="bDrawDividerLine">Whether a divider line is drawn between text and content</param>
        private static void InsertTextField(
            HorizontalAspect hAspect,
            VerticalAspect   vAspect,
            string           text,
            double           spacing,
            double           renderOptionsMarginLeft,
            double           renderOptionsMarginTop,
            double           renderOptionsMarginRight,
            double           renderOptionsMarginBottom,
            bool             bDrawDividerLine,
            XGraphics        gfx,
            XTextFormatter   dest,
            XFont            font,
            PdfPage          page)
        {
            // there's nothing to do if there's no text
            if (string.IsNullOrWhiteSpace(text))
                return;

            var size = gfx.MeasureString(text, font);

            double x;
            switch (hAspect)
            {
                case HorizontalAspect.Left:
                    x = (double)XUnit.FromCentimeter(renderOptionsMarginLeft);
                    break;

                case HorizontalAspect.Center:
                    x = (double)page.Width / 2 + (double)XUnit.FromCentimeter(renderOptionsMarginLeft) / 2 - (double)XUnit.FromCentimeter(renderOptionsMarginRight) / 2 - size.Width / 2;
                    break;

                case HorizontalAspect.Right:
                    x = (double)page.Width - (double)XUnit.FromCentimeter(renderOptionsMarginRight) - size.Width;
                    break;

                default:
                    throw new ArgumentException("Invalid enum value for HorizontalAspect: " + hAspect);
            }

            double y;
            switch (vAspect)
            {
                case VerticalAspect.Header:
                    y = (double)XUnit.FromCentimeter(renderOptionsMarginTop) - size.Height - (double)XUnit.FromCentimeter(spacing);
                    break;

                case VerticalAspect.Footer:
                    y = (double)page.Height - (double)XUnit.FromCentimeter(renderOptionsMarginBottom) + (double)XUnit.FromCentimeter(spacing);
                    break;

                default:
                    throw new ArgumentException("Invalid enum value for VerticalAspect: " + vAspect);
            }

            var textRect = new XRect(x, y, size.Width, size.Height);
            dest.DrawString(text, font, XBrushes.Black, textRect, XStringFormats.TopLeft);

            if (!bDrawDividerLine) return;

            double lineY;
            switch (vAspect)
            {
                case VerticalAspect.Header:
                    lineY = (double)XUnit.FromCentimeter(renderOptionsMarginTop - spacing);
                    break;

                case VerticalAspect.Footer:
                    lineY = (double)page.Height - (double)XUnit.FromCentimeter(renderOptionsMarginBottom + spacing);
                    break;

                default:
                    throw new ArgumentException("Invalid enum value for VerticalAspect: " + vAspect);
            }

            var pen = new XPen(XColors.Black, 0.5);
            gfx.DrawLine(pen, (double)XUnit.FromCentimeter(renderOptionsMarginLeft), lineY, (double)page.Width - (double)XUnit.FromCentimeter(renderOptionsMarginRight), lineY);
        }

        private enum HorizontalAspect
        {
            Left,
            Center,
            Right
        }

        private enum VerticalAspect
        {
            Header,
            Footer
        }
    }
}
