/*
 * Draws text headers and footers onto the pages of a PdfDocument, using the text, fonts, spacing
 * and margins from the render options. lcjwfs first checks that there is any non-blank header or
 * footer text, then walks the pages in order. For each selected page it makes one graphics surface
 * and one text formatter. All six left, center and right slots for that page share them. Each
 * slot's text goes through ReplacePlaceholders and then DrawText, which positions it against the
 * margins and may add a divider line. Fonts are resolved per page and section by GetFont, which
 * falls back to GetFallbackFont.
 */
using IronPdf.Rendering.Abstractions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class dqupli
    {
        /// <summary>
        /// Returns false only when both sections are missing or all six text slots are blank.
        /// Otherwise it returns true, even if pageIndexes matches no page. pageIndexes holds
        /// zero-based page positions, and null selects every page.
        /// </summary>
        public static bool lcjwfs(PdfDocument document, BasePdfRenderOptions options, ICollection<int> pageIndexes = null, string url = null)
        {
            // These are reassigned on every selected page, so GetFont runs once per page for each
            // present section.
            dquuwd headerFont = default, footerFont = default;
            TextHeaderFooter header = options.TextHeader;
            TextHeaderFooter footer = options.TextFooter;
            if (header == null && footer == null) return false;
            // The null-conditional access makes a missing header or footer count as blank text.
            if (string.IsNullOrWhiteSpace(header?.LeftText) && string.IsNullOrWhiteSpace(header?.CenterText) && string.IsNullOrWhiteSpace(header?.RightText)
                && string.IsNullOrWhiteSpace(footer?.LeftText) && string.IsNullOrWhiteSpace(footer?.CenterText) && string.IsNullOrWhiteSpace(footer?.RightText)) return false;

            // The total is read once and passed to every placeholder replacement as the page
            // count.
            int pageCount = document.olpvod.ofwrjn;
            // Starting at -1 and incrementing before the skip test keeps the index in step with
            // skipped pages. For example, with pageIndexes {1}, page 0 is skipped and page 1 is
            // drawn with index 1.
            int pageIndex = -1;
            foreach (var page in document.olpvod.ofwrjq)
            {
                pageIndex++;
                if (pageIndexes != null && !pageIndexes.Contains(pageIndex)) continue;

                var graphics = dquuwl.vrqfbs(page);
                var textFormatter = new dquuxn(graphics);

                // The header slots are drawn before the footer slots on each page. A slot whose
                // replaced text is null or whitespace draws nothing.
                if (header != null)
                {
                    headerFont = GetFont(header);
                    DrawText(HorizontalAspect.Left, VerticalAspect.Header, ReplacePlaceholders(header.LeftText, pageIndex, pageCount, options, url), header.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, header.DrawDividerLine, graphics, textFormatter, headerFont, page);
                    DrawText(HorizontalAspect.Center, VerticalAspect.Header, ReplacePlaceholders(header.CenterText, pageIndex, pageCount, options, url), header.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, header.DrawDividerLine, graphics, textFormatter, headerFont, page);
                    DrawText(HorizontalAspect.Right, VerticalAspect.Header, ReplacePlaceholders(header.RightText, pageIndex, pageCount, options, url), header.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, header.DrawDividerLine, graphics, textFormatter, headerFont, page);
                }

                if (footer != null)
                {
                    footerFont = GetFont(footer);
                    DrawText(HorizontalAspect.Left, VerticalAspect.Footer, ReplacePlaceholders(footer.LeftText, pageIndex, pageCount, options, url), footer.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, footer.DrawDividerLine, graphics, textFormatter, footerFont, page);
                    DrawText(HorizontalAspect.Center, VerticalAspect.Footer, ReplacePlaceholders(footer.CenterText, pageIndex, pageCount, options, url), footer.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, footer.DrawDividerLine, graphics, textFormatter, footerFont, page);
                    DrawText(HorizontalAspect.Right, VerticalAspect.Footer, ReplacePlaceholders(footer.RightText, pageIndex, pageCount, options, url), footer.Spacing, options.MarginLeft, options.MarginTop, options.MarginRight, options.MarginBottom, footer.DrawDividerLine, graphics, textFormatter, footerFont, page);
                }
            }

            return true;
        }

        /// <summary>
        /// Splits FontFamily on a separator character and tries each non-blank entry, trimmed, in
        /// order. Each entry is tried with four style values in turn. The first construction that
        /// does not throw is returned, and all exceptions are swallowed. If every entry fails, or
        /// FontFamily is blank, the fallback is used.
        /// </summary>
        private static dquuwd GetFont(TextHeaderFooter headerFooter)
        {
            if (string.IsNullOrWhiteSpace(headerFooter.FontFamily)) return GetFallbackFont(headerFooter);
            var families = headerFooter.FontFamily.Split((char)dquyjj.rdaihh(77));
            for (var i = dquyjj.rdaihh(0); i < families.Length; i++)
            {
                var font = families[i];
                if (string.IsNullOrWhiteSpace(font)) continue;
                try { return new dquuwd(font?.Trim() ?? "", headerFooter.FontSize, (dquuus)dquyjj.rdaihh(0)); } catch { }
                try { return new dquuwd(font?.Trim() ?? "", headerFooter.FontSize, (dquuus)dquyjj.rdaihh(1)); } catch { }
                try { return new dquuwd(font?.Trim() ?? "", headerFooter.FontSize, (dquuus)dquyjj.rdaihh(2)); } catch { }
                try { return new dquuwd(font?.Trim() ?? "", headerFooter.FontSize, (dquuus)dquyjj.rdaihh(3)); } catch { }
            }
            return GetFallbackFont(headerFooter);
        }

        /// <summary>
        /// Tries three fixed family names in order with the first style value. The last attempt is
        /// not wrapped, so if it throws, the exception reaches the caller of GetFont.
        /// </summary>
        private static dquuwd GetFallbackFont(TextHeaderFooter headerFooter)
        {
            try { return new dquuwd(dquyji.rdaihe(31019), headerFooter.FontSize, (dquuus)dquyjj.rdaihh(0)); } catch { }
            try { return new dquuwd(dquyji.rdaihe(31021), headerFooter.FontSize, (dquuus)dquyjj.rdaihh(0)); } catch { }
            try { return new dquuwd(dquyji.rdaihe(31013), headerFooter.FontSize, (dquuus)dquyjj.rdaihh(0)); } catch { }
            return new dquuwd(dquyji.rdaihe(31071), headerFooter.FontSize, (dquuus)dquyjj.rdaihh(0));
        }

        /// <summary>
        /// Null text stays null. Text that lacks the marker character is returned unchanged without
        /// any replacement.
        /// </summary>
        private static string ReplacePlaceholders(string text, int pageIndex, int pageCount, BasePdfRenderOptions options, string url)
        {
            if (text == null) return null;

            if (text.IndexOf((char)dquyjj.rdaihh(51)) == -1) return text;

            // The page number is the zero-based index plus FirstPageNumber. For example, index 2
            // with FirstPageNumber 1 gives "3".
            text = text.Replace(dquyji.rdaihe(31055), (pageIndex + options.FirstPageNumber).ToString());
            text = text.Replace(dquyji.rdaihe(31046), pageCount.ToString());
            text = text.Replace(dquyji.rdaihe(31088), url ?? "");
            // Date and time are read from DateTime.Now on each call and formatted with the current
            // culture's short patterns.
            text = text.Replace(dquyji.rdaihe(31079), DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));
            text = text.Replace(dquyji.rdaihe(31114), DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));
            // Two different tokens are both replaced with options.Title.
            text = text.Replace(dquyji.rdaihe(31082), options.Title);
            text = text.Replace(dquyji.rdaihe(31134), options.Title);
            return text;
        }

        /// <summary>
        /// Blank text returns before anything is drawn, including the divider line. Margins and
        /// spacing are converted with dquuxg.huvfyf before use, so the text and the page extents
        /// share units.
        /// </summary>
        private static void DrawText(HorizontalAspect horizontal, VerticalAspect vertical, string text, double spacing, double marginLeft, double marginTop, double marginRight, double marginBottom, bool drawDividerLine, dquuwl graphics, dquuxn textFormatter, dquuwd font, dquumo page)
        {
            if (string.IsNullOrWhiteSpace(text)) return;

            dquuxc size = graphics.vrqfeh(text, font);
            double x; switch (horizontal)
            {
                case HorizontalAspect.Left: x = (double)dquuxg.huvfyf(marginLeft); break;
                // Each of the page extent, left margin, right margin and text width is divided by
                // the same rdaihk(1) value and then combined.
                case HorizontalAspect.Center: x = (double)page.pbfsvp / dquyjj.rdaihk(1) + (double)dquuxg.huvfyf(marginLeft) / dquyjj.rdaihk(1) - (double)dquuxg.huvfyf(marginRight) / dquyjj.rdaihk(1) - size.bbxlnk / dquyjj.rdaihk(1); break;
                // The text width is subtracted so that the text ends at the right margin.
                case HorizontalAspect.Right: x = (double)page.pbfsvp - (double)dquuxg.huvfyf(marginRight) - size.bbxlnk; break;
                default: throw new ArgumentException(dquyji.rdaihe(31117) + horizontal.ToString());
            }

            double y; switch (vertical)
            {
                // The header text is placed above the converted top margin by its own height plus
                // the spacing.
                case VerticalAspect.Header: y = (double)dquuxg.huvfyf(marginTop) - size.bbxlni - (double)dquuxg.huvfyf(spacing); break;
                // The footer text starts below the bottom-margin line, pushed down further by the
                // spacing.
                case VerticalAspect.Footer: y = (double)page.pbfsvh - (double)dquuxg.huvfyf(marginBottom) + (double)dquuxg.huvfyf(spacing); break;
                default: throw new ArgumentException(dquyji.rdaihe(31155) + vertical.ToString());
            }

            var brush = dquuvy.vtkrvw;
            dquuxc measured = graphics.vrqfeh(text, font);
            // The bounds come from a second measurement of the same text and font, so they fit the
            // text exactly at (x, y).
            var bounds = new dquuxb(x, y, measured.bbxlnk, measured.bbxlni);
            textFormatter.visydz(text, font, brush, bounds, dquuxf.aidudz);

            // The line is drawn once per non-blank slot. A section with three filled slots
            // therefore draws the same line three times.
            if (!drawDividerLine) return;

            double lineY; switch (vertical)
            {
                // Here the margin and spacing are combined before conversion, while the text
                // position converts them separately.
                case VerticalAspect.Header: lineY = (double)dquuxg.huvfyf(marginTop - spacing); break;
                case VerticalAspect.Footer: lineY = (double)page.pbfsvh - (double)dquuxg.huvfyf(marginBottom + spacing); break;
                default: throw new ArgumentException(dquyji.rdaihe(31155) + vertical.ToString());
            }

            var pen = new dquuwx(dquuwb.yehviu, dquyjj.rdaihk(31));
            // The line spans from the left margin to the pbfsvp extent minus the right margin, at
            // height lineY.
            graphics.vrqfca(pen, (double)dquuxg.huvfyf(marginLeft), lineY, (double)page.pbfsvp - (double)dquuxg.huvfyf(marginRight), lineY);
        }

        /// <summary>
        /// Selects the x formula in DrawText. Any other value throws ArgumentException.
        /// </summary>
        private enum HorizontalAspect
        {
            Left, Center, Right
        }
        private enum VerticalAspect
        {
            Header, Footer
        }
    }
}
