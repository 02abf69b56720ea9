/*
 * Builds one script that applies a set of stampers to a page, plus two helpers for those stampers.
 * bughbn asks each stamper for its own fragment through ramono, passing the page size in
 * millimetres and the rotation. It then wraps the fragments in a fixed header, per-index preamble
 * pieces, a count and per-index blocks, all in stamper order. bughbo splits stampers by whether
 * they go behind content, and bughbp turns a stamper's offsets into pixel strings measured against
 * the page size.
 */
using System.Collections.Generic;
using System.Linq;
using IronPdf;
using IronPdf.Editing;
using IronPdf.Rendering;

namespace Iron.Pdf.Extensions
{
    internal class esmect
    {
        internal static string bughbn(IEnumerable<Stamper> stampers, double pageWidthMm, double pageHeightMm, PdfPageRotation pageRotation)
        {
            // The three Replace calls run in sequence, so each one sees the output of the one
            // before. The list index is the number spliced into every per-stamper piece below, so
            // fragment i always pairs with index i.
            List<string> stamperScripts = stampers.Select((Stamper s) => s.ramono(pageWidthMm, pageHeightMm, pageRotation).Replace(esmecw.sdlaot(253581), esmecw.sdlaot(253568)).Replace(esmecw.sdlaot(253572), esmecw.sdlaot(253690)).Replace(esmecw.sdlaot(253689), esmecw.sdlaot(253695))).ToList();

            string[] header = new string[esmecx.sdlaow(7)];
            header[esmecx.sdlaow(0)] = esmecw.sdlaot(251531);
            // Invariant culture keeps the decimal point fixed whatever the user's locale, so 210.5
            // is written as 210.5 and never as 210,5.
            header[esmecx.sdlaow(1)] = pageWidthMm.ToString(System.Globalization.CultureInfo.InvariantCulture);
            header[esmecx.sdlaow(5)] = esmecw.sdlaot(252036);
            header[esmecx.sdlaow(4)] = pageHeightMm.ToString(System.Globalization.CultureInfo.InvariantCulture);
            header[esmecx.sdlaow(22)] = esmecw.sdlaot(252148);
            // string.Concat treats any slot left unassigned as empty text, so only the assigned
            // entries appear in the header.
            string script = string.Concat(header);

            for (int index = esmecx.sdlaow(0); index < stamperScripts.Count; index += esmecx.sdlaow(1))
            {
                script += $"{esmecw.sdlaot(252109)}{index}{esmecw.sdlaot(251905)}{index}{esmecw.sdlaot(251970)}";
            }

            script += esmecw.sdlaot(252394);
            // The count written here equals the number of fragments, so it matches the number of
            // blocks appended below. With no stampers both loops are skipped and the count is 0.
            script += $"{esmecw.sdlaot(252385)}{stamperScripts.Count}{esmecw.sdlaot(252362)}";
            script += esmecw.sdlaot(252366);

            for (int index = esmecx.sdlaow(0); index < stamperScripts.Count; index += esmecx.sdlaow(1))
            {
                script += $"{esmecw.sdlaot(252875)}{index}{esmecw.sdlaot(252704)}{stamperScripts[index]}{esmecw.sdlaot(252709)}{index}{esmecw.sdlaot(252786)}{index}{esmecw.sdlaot(252747)}";
                script += $"{esmecw.sdlaot(252748)}{index}{esmecw.sdlaot(253101)}{index}{esmecw.sdlaot(253130)}{index}{esmecw.sdlaot(253054)}";
                script += $"{esmecw.sdlaot(253325)}{index}{esmecw.sdlaot(253414)}{index}{esmecw.sdlaot(253404)}{index}{esmecw.sdlaot(253243)}{index}{esmecw.sdlaot(253186)}{index}{esmecw.sdlaot(253285)}{index}{esmecw.sdlaot(253262)}{index}{esmecw.sdlaot(253615)}";
            }

            script += esmecw.sdlaot(253605);
            return script;
        }

        /// <summary>
        /// Keys exist only for values that actually occur, so when no stamper is behind content the
        /// true key is missing. Empty input gives an empty dictionary.
        /// </summary>
        internal static Dictionary<bool, List<Stamper>> bughbo(IEnumerable<Stamper> stampers) => (from s in stampers group s by s.IsStampBehindContent).ToDictionary((IGrouping<bool, Stamper> g) => g.Key, (IGrouping<bool, Stamper> g) => g.ToList());

        /// <summary>
        /// Wraps each page dimension in a Length and converts it to pixels, then uses that as the
        /// reference size when converting the stamper's horizontal and vertical offsets to pixels.
        /// </summary>
        internal static (string Left, string Top) bughbp(Stamper stamper, double pageWidthMm, double pageHeightMm)
        {
            Length length = new Length(pageWidthMm, (MeasurementUnit)esmecx.sdlaow(1), esmecx.sdlaow(18));
            Length length2 = new Length(pageHeightMm, (MeasurementUnit)esmecx.sdlaow(1), esmecx.sdlaow(18));
            string item = stamper.HorizontalOffset.ToPixel(length.ToPixel()).ToString();
            string item2 = stamper.VerticalOffset.ToPixel(length2.ToPixel()).ToString();
            return (item, item2);
        }
    }
}
