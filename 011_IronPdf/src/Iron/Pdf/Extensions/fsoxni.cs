/*
 * Builds page-stamping pieces from Stamper objects: cyksiw emits a JavaScript string that creates
 * one sized element per stamper under parentDiv, cyksiy turns a stamper's offsets into pixel
 * strings relative to the page size, and cyksix splits stampers by whether they sit behind
 * content.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IronPdf.Editing;
using IronPdf.Rendering;

namespace Iron.Pdf.Extensions
{
    internal class fsoxni
    {
        internal static string cyksiw(IEnumerable<Stamper> stamperEquations, double pageWidthMm, double pageHeightMm, PdfPageRotation pageRotation)
        {
            // Each stamper's HTML from ewaagt goes through three string replacements before it is
            // placed inside a backtick literal further down.
            List<string> listEquationsHtmls = stamperEquations.Select(s => s.ewaagt(pageWidthMm, pageHeightMm, pageRotation)
                                                                       .Replace(fsoxnl.jgnkqo(228986), fsoxnl.jgnkqo(228983))
                                                                       .Replace(fsoxnl.jgnkqo(228979), fsoxnl.jgnkqo(228977))
                                                                       .Replace(fsoxnl.jgnkqo(228942), fsoxnl.jgnkqo(228940))).ToList();

            // The page size is written with the invariant culture, so the decimal separator does
            // not depend on the machine's locale.
            string watermarksConfigurationJs = fsoxnl.jgnkqo(222423) + pageWidthMm.ToString(CultureInfo.InvariantCulture) + fsoxnl.jgnkqo(223036) + pageHeightMm.ToString(CultureInfo.InvariantCulture) + fsoxnl.jgnkqo(223144);
            for (int i = 0; i < listEquationsHtmls.Count; i++)
            {
                watermarksConfigurationJs += string.Format(fsoxnl.jgnkqo(223135), i, i);
            }

            watermarksConfigurationJs += fsoxnl.jgnkqo(227540);
            watermarksConfigurationJs += string.Format(fsoxnl.jgnkqo(227519), listEquationsHtmls.Count);
            watermarksConfigurationJs += fsoxnl.jgnkqo(227462);

            for (int i = 0; i < listEquationsHtmls.Count; i++)
            {
                // The index names the variables, so each stamper gets distinct div and iframe
                // names; the iframe variable holds a deep clone of the div, and that clone is what
                // gets sized and appended.
                watermarksConfigurationJs += string.Format("var div{0} = document.createElement(\"div\");\n" +
                        "div{0}.innerHTML = `{1}`;" +
                        "var iframe{2} = div{3}.cloneNode(true);", i, listEquationsHtmls[i], i, i);
                watermarksConfigurationJs += string.Format("iframe{0}.style.width = templateWidth;" +
                        "iframe{1}.style.height = templateHeight;" +
                        "parentDiv.appendChild(iframe{2});", i, i, i);
                watermarksConfigurationJs += string.Format(fsoxnl.jgnkqo(228713), i, i, i, i, i, i, i);
            }

            watermarksConfigurationJs += fsoxnl.jgnkqo(228754);

            return watermarksConfigurationJs;
        }

        internal static (string, string) cyksiy(Stamper stamper, double pageWidthMm, double pageHeightMm)
        {
            // Both page sides become pixel values that serve as the reference lengths for the
            // offsets' ToPixel calls.
            Length pageWidthLength = new Length(pageWidthMm, MeasurementUnit.Millimeter, 72);
            Length pageHeightLength = new Length(pageHeightMm, MeasurementUnit.Millimeter, 72);
            string horizontalOffset = stamper.HorizontalOffset.ToPixel(pageWidthLength.ToPixel()).ToString();
            string verticalOffset = stamper.VerticalOffset.ToPixel(pageHeightLength.ToPixel()).ToString();

            return (horizontalOffset, verticalOffset);
        }

        /// <summary>Splits stampers into before-content (true) and after-content (false) buckets, preserving input order within each bucket.</summary>
        internal static Dictionary<bool, List<Stamper>> cyksix(IEnumerable<Stamper> stampers)
        {
            // A bucket with no stampers has no key, so an input of only behind-content stampers
            // yields just the true key, and an empty input an empty dictionary.
            return stampers.GroupBy(s => s.IsStampBehindContent).ToDictionary(g => g.Key, g => g.ToList());
        }
    }
}
