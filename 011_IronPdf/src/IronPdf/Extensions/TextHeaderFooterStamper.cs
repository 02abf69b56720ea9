/*
 * Stamps plain-text headers and footers onto the pages of a PdfDocument. ApplyTextHeaderFooter
 * walks every page and, for each chosen page, builds an fvdzyr and an fvdzzt. It makes a font for
 * the header and for the footer, expands merge fields in the left, center and right texts, and
 * passes each slot to DrawText. DrawText places the text from the render option margins and
 * spacing, and draws a divider line when asked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal class TextHeaderFooterStamper
    {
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

        /// <summary>
        /// Returns false without changes when there is no header or footer, or when all six texts
        /// are blank. Otherwise it returns true, even if pageIndexes matches no page. A null
        /// pageIndexes stamps every page.
        /// </summary>
        public static bool ApplyTextHeaderFooter(
            PdfDocument document,
            IronPdf.Rendering.Abstractions.BasePdfRenderOptions options,
            ICollection<int> pageIndexes = null,
            string url = null)
        {
            fvdzyj hdfRenderFont1 = null;
            fvdzyj hdfRenderFont2 = null;
            TextHeaderFooter textHeader = options.TextHeader;
            TextHeaderFooter textFooter = options.TextFooter;
            if (textHeader == null && textFooter == null)
                return false;
            if (string.IsNullOrWhiteSpace(textHeader?.LeftText) && string.IsNullOrWhiteSpace(textHeader?.CenterText) && (string.IsNullOrWhiteSpace(textHeader?.RightText) && string.IsNullOrWhiteSpace(textFooter?.LeftText)) && (string.IsNullOrWhiteSpace(textFooter?.CenterText) && string.IsNullOrWhiteSpace(textFooter?.RightText)))
                return false;
            // pageCount counts the whole document, so {total-pages} ignores the pageIndexes
            // filter.
            int pageCount = document.cbcyaz.quynlt;
            int pageIndex = -1;
            foreach (fvdzou pdfPage in document.cbcyaz.quynlw)
            {
                // The index is advanced before the filter, so it stays the zero-based position in
                // the whole document; pageIndexes and {page} both use that numbering.
                ++pageIndex;
                if (pageIndexes != null && !pageIndexes.Contains(pageIndex))
                    continue;
                // A new fvdzyr is made for each page; it measures text and draws the divider,
                // while the fvdzzt built on it draws the text.
                fvdzyr iTextMargins = fvdzyr.kpnkap(pdfPage);
                fvdzzt iTextPosition = new fvdzzt(iTextMargins);
                if (textHeader != null)
                {
                    TextHeaderFooter textHeaderFooter = textHeader;
                    // The font is rebuilt on every stamped page, and header and footer each get
                    // their own.
                    hdfRenderFont1 = CreateFont(textHeaderFooter);
                    DrawText(HorizontalAspect.Left, VerticalAspect.Header, ReplaceMergeFields(textHeaderFooter.LeftText, pageIndex, pageCount, options, url), textHeaderFooter.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, textHeaderFooter.DrawDividerLine, iTextMargins, iTextPosition, hdfRenderFont1, pdfPage);
                    DrawText(HorizontalAspect.Center, VerticalAspect.Header, ReplaceMergeFields(textHeaderFooter.CenterText, pageIndex, pageCount, options, url), textHeaderFooter.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, textHeaderFooter.DrawDividerLine, iTextMargins, iTextPosition, hdfRenderFont1, pdfPage);
                    DrawText(HorizontalAspect.Right, VerticalAspect.Header, ReplaceMergeFields(textHeaderFooter.RightText, pageIndex, pageCount, options, url), textHeaderFooter.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, textHeaderFooter.DrawDividerLine, iTextMargins, iTextPosition, hdfRenderFont1, pdfPage);
                }
                if (textFooter != null)
                {
                    TextHeaderFooter textHeaderFooter = textFooter;
                    hdfRenderFont2 = CreateFont(textHeaderFooter);
                    DrawText(HorizontalAspect.Left, VerticalAspect.Footer, ReplaceMergeFields(textHeaderFooter.LeftText, pageIndex, pageCount, options, url), textHeaderFooter.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, textHeaderFooter.DrawDividerLine, iTextMargins, iTextPosition, hdfRenderFont2, pdfPage);
                    DrawText(HorizontalAspect.Center, VerticalAspect.Footer, ReplaceMergeFields(textHeaderFooter.CenterText, pageIndex, pageCount, options, url), textHeaderFooter.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, textHeaderFooter.DrawDividerLine, iTextMargins, iTextPosition, hdfRenderFont2, pdfPage);
                    DrawText(HorizontalAspect.Right, VerticalAspect.Footer, ReplaceMergeFields(textHeaderFooter.RightText, pageIndex, pageCount, options, url), textHeaderFooter.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, textHeaderFooter.DrawDividerLine, iTextMargins, iTextPosition, hdfRenderFont2, pdfPage);
                }
            }
            return true;
        }

        /// <summary>
        /// Tries each trimmed, non-blank comma-separated name with fvdzwy.rjxvul, rjxvui, rjxvum
        /// and rjxvud, in that order. Any exception moves on to the next try, so "Georgia, Verdana"
        /// makes four Georgia attempts before Verdana. A blank FontFamily, or total failure, falls
        /// back to CreateDefaultFont.
        /// </summary>
        private static fvdzyj CreateFont(TextHeaderFooter textHeaderFooter)
        {
            if (string.IsNullOrWhiteSpace(textHeaderFooter.FontFamily))
                return CreateDefaultFont(textHeaderFooter);
            foreach (string fontName in textHeaderFooter.FontFamily.Split(','))
            {
                if (string.IsNullOrWhiteSpace(fontName))
                    continue;
                try
                {
                    return new fvdzyj(fontName.Trim(), textHeaderFooter.FontSize, fvdzwy.rjxvul);
                }
                catch
                {
                }
                try
                {
                    return new fvdzyj(fontName.Trim(), textHeaderFooter.FontSize, fvdzwy.rjxvui);
                }
                catch
                {
                }
                try
                {
                    return new fvdzyj(fontName.Trim(), textHeaderFooter.FontSize, fvdzwy.rjxvum);
                }
                catch
                {
                }
                try
                {
                    return new fvdzyj(fontName.Trim(), textHeaderFooter.FontSize, fvdzwy.rjxvud);
                }
                catch
                {
                }
            }
            return CreateDefaultFont(textHeaderFooter);
        }

        private static fvdzyj CreateDefaultFont(TextHeaderFooter textHeaderFooter)
        {
            try
            {
                return new fvdzyj("Arial", textHeaderFooter.FontSize, fvdzwy.rjxvul);
            }
            catch
            {
            }
            try
            {
                return new fvdzyj("Helvetica", textHeaderFooter.FontSize, fvdzwy.rjxvul);
            }
            catch
            {
            }
            try
            {
                return new fvdzyj("Tahoma", textHeaderFooter.FontSize, fvdzwy.rjxvul);
            }
            catch
            {
            }
            // Arial, Helvetica and Tahoma failures are swallowed, but this last attempt is not
            // guarded, so its exception reaches ApplyTextHeaderFooter's caller.
            return new fvdzyj("Times New Roman", textHeaderFooter.FontSize, fvdzwy.rjxvul);
        }

        /// <summary>
        /// Tokens are expanded by sequential Replace calls, so a value from an earlier token, such
        /// as a url containing {date}, is expanded again by a later one.
        /// </summary>
        private static string ReplaceMergeFields(
            string text,
            int pageIndex,
            int pageCount,
            IronPdf.Rendering.Abstractions.BasePdfRenderOptions options,
            string url)
        {
            // Null is passed through so DrawText skips the slot; text without '{' is returned
            // unchanged.
            if (text == null)
                return null;
            if (text.IndexOf('{') == -1)
                return text;
            // FirstPageNumber offsets the zero-based index: with 1, index 0 prints 1; with 5,
            // index 2 prints 7.
            int pageNumber = pageIndex + options.FirstPageNumber;
            text = text.Replace("{page}", pageNumber.ToString());
            text = text.Replace("{total-pages}", pageCount.ToString());
            text = text.Replace("{url}", url ?? "");
            // Both title tokens use options.Title; a null Title makes Replace remove the token.
            text = text.Replace("{html-title}", options.Title);
            text = text.Replace("{pdf-title}", options.Title);
            // DateTime.Now is read on each call and formatted with the current culture's short
            // patterns.
            text = text.Replace("{time}", DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));
            text = text.Replace("{date}", DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));
            return text;
        }

        /// <summary>
        /// Draws one slot's text, converting every margin and spacing with fvdzzm.ghjhqo first, and
        /// optionally a horizontal divider line.
        /// </summary>
        private static void DrawText(
            HorizontalAspect horizontalAspect,
            VerticalAspect verticalAspect,
            string text,
            double spacing,
            double marginLeft,
            double marginTop,
            double marginRight,
            double marginBottom,
            bool drawDividerLine,
            fvdzyr iTextMargins,
            fvdzzt iTextPosition,
            fvdzyj font,
            fvdzou pdfPage)
        {
            // Blank text returns before the divider is drawn, so a line appears only once for each
            // non-blank slot in a row.
            if (string.IsNullOrWhiteSpace(text))
                return;
            fvdzzi textSize = iTextMargins.kpnkde(text, font);
            double x;
            switch (horizontalAspect)
            {
                case HorizontalAspect.Left:
                    x = fvdzzm.ghjhqo(marginLeft);
                    break;
                case HorizontalAspect.Center:
                    // Centers the text between the converted margins, using awjelx as its width:
                    // width 600, margins 40 and 20, and text width 100 give 300 + 20 - 10 - 50 =
                    // 260. The text's midpoint, 310, lies halfway between 40 and 580.
                    x = (double) pdfPage.eemudq / 2.0 + (double) fvdzzm.ghjhqo(marginLeft) / 2.0 - (double) fvdzzm.ghjhqo(marginRight) / 2.0 - textSize.awjelx / 2.0;
                    break;
                case HorizontalAspect.Right:
                    // The text ends at the right margin: 600 - 20 - 100 = 480.
                    x = (double) pdfPage.eemudq - (double) fvdzzm.ghjhqo(marginRight) - textSize.awjelx;
                    break;
                default:
                    throw new ArgumentException("Invalid HorizontalAspect : " + horizontalAspect.ToString());
            }
            double y;
            // The header y is the top margin less the text height and spacing: 50 - 12 - 5 = 33.
            // The footer y is eemudi less the bottom margin plus spacing: 800 - 50 + 5 = 755.
            if (verticalAspect == VerticalAspect.Header)
                y = (double) fvdzzm.ghjhqo(marginTop) - textSize.awjelv - (double) fvdzzm.ghjhqo(spacing);
            else if (verticalAspect == VerticalAspect.Footer)
                y = (double) pdfPage.eemudi - (double) fvdzzm.ghjhqo(marginBottom) + (double) fvdzzm.ghjhqo(spacing);
            else
                throw new ArgumentException("Invalid VerticalAspect : " + verticalAspect.ToString());
            // The text is always drawn in fvdzye.okgycx, inside a box sized by a second
            // measurement and passed with fvdzzl.xfxcrd.
            fvdzzj textColor = fvdzye.okgycx;
            fvdzzi measuredSize = iTextMargins.kpnkde(text, font);
            fvdzzh textBounds = new fvdzzh(x, y, measuredSize.awjelx, measuredSize.awjelv);
            iTextPosition.pmtnlz(text, font, textColor, textBounds, fvdzzl.xfxcrd);
            if (!drawDividerLine)
                return;
            double lineY;
            // Here ghjhqo converts the combined margin and spacing. For the footer, eemudi 800 and
            // a converted sum of 55 put the line at 745.
            if (verticalAspect == VerticalAspect.Header)
                lineY = fvdzzm.ghjhqo(marginTop - spacing);
            else if (verticalAspect == VerticalAspect.Footer)
                lineY = (double) pdfPage.eemudi - (double) fvdzzm.ghjhqo(marginBottom + spacing);
            else
                throw new ArgumentException("Invalid VerticalAspect : " + verticalAspect.ToString());
            // The line is drawn in fvdzyh.apcrlx with thickness 3, level from the left margin to
            // eemudq less the right margin.
            fvdzzd strokeColorWithThickness = new fvdzzd(fvdzyh.apcrlx, 3f);
            iTextMargins.kpnkax(strokeColorWithThickness, fvdzzm.ghjhqo(marginLeft), lineY, (double) pdfPage.eemudq - (double) fvdzzm.ghjhqo(marginRight), lineY);
        }
    }
}
