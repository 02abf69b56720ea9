/*
 * Builds one string from a set of Stamper objects for a page whose size is given in millimetres.
 * Two helpers sit beside it: one splits stampers by IsStampBehindContent, and one turns a
 * stamper's offsets into pixel strings. BuildStampsHtml first takes each stamper's kddbix result
 * for the page size and applies three fixed replacements. It then joins looked-up fragments around
 * each stamper's index and transformed text. The methods share no state; each works only on its
 * arguments.
 */
using System.Collections.Generic;
using System.Linq;
using IronPdf.Editing;


namespace Iron.Pdf.Extensions

{

    internal class StamperHtmlBuilder
    {
        internal static string BuildStampsHtml(IEnumerable<Stamper> stampers, double widthMm, double heightMm)
        {
            var pageWidthMm = widthMm;
            var pageHeightMm = heightMm;
            // ToList runs kddbix once per stamper, and both loops below depend on the list's Count
            // and indexing. The three Replace calls run in order, so a later one also sees text
            // that an earlier one produced.
            var stampHtmlList = stampers.Select(s => s.kddbix(pageWidthMm, pageHeightMm)
                                             .Replace(gkjycm.pqlepd(12419), gkjycm.pqlepd(12420))
                                             .Replace(gkjycm.pqlepd(12477), gkjycm.pqlepd(12470))
                                             .Replace(gkjycm.pqlepd(12450), gkjycm.pqlepd(12634)))
                                 .ToList();

            var htmlStamp = gkjycm.pqlepd(16206);
            // First pass writes one fragment per index. With no stampers both loops are skipped,
            // leaving only the fixed fragments and a count of 0.
            for (var i = 0; i < stampHtmlList.Count; i++)
            {
                htmlStamp += $"{gkjycm.pqlepd(14797)}{i}{gkjycm.pqlepd(14731)}{i}{gkjycm.pqlepd(14931)}";
            }

            htmlStamp += gkjycm.pqlepd(14906);
            htmlStamp += $"{gkjycm.pqlepd(14903)}{stampHtmlList.Count}{gkjycm.pqlepd(15003)}";
            htmlStamp += gkjycm.pqlepd(15001);
            for (var i = 0; i < stampHtmlList.Count; i++)
            {
                // Each index i appears several times around that stamper's transformed text, and
                // the same i values were used in the first loop.
                htmlStamp += $"{gkjycm.pqlepd(13500)}{i}{gkjycm.pqlepd(13642)}{stampHtmlList[i]}{gkjycm.pqlepd(13595)}{i}{gkjycm.pqlepd(13630)}{i}{gkjycm.pqlepd(13719)}";
                htmlStamp += $"{gkjycm.pqlepd(13706)}{i}{gkjycm.pqlepd(13908)}{i}{gkjycm.pqlepd(13866)}{i}{gkjycm.pqlepd(13962)}";
                htmlStamp += $"{gkjycm.pqlepd(14095)}{i}{gkjycm.pqlepd(14113)}{i}{gkjycm.pqlepd(14303)}{i}{gkjycm.pqlepd(14317)}{i}{gkjycm.pqlepd(14253)}{i}{gkjycm.pqlepd(12405)}{i}{gkjycm.pqlepd(12309)}{i}{gkjycm.pqlepd(12327)}";
            }

            htmlStamp += gkjycm.pqlepd(12489);
            
            return htmlStamp;

        }

        /// <summary>
        /// Only keys that occur are present. If no stamper is behind content there is no true key,
        /// so callers need TryGetValue or ContainsKey. Each list keeps input order.
        /// </summary>
        internal static Dictionary<bool, List<Stamper>> GroupByLayer(IEnumerable<Stamper> stampers)
        {
            return stampers.GroupBy(s => s.IsStampBehindContent)
                         .ToDictionary(g => g.Key, g => g.ToList());
        }

        internal static (string HorizontalOffset, string VerticalOffset) GetOffsets(
            Stamper stamper,
            double pageWidthMm,
            double pageHeightMm)
        {
            // Convert page dimensions from mm to Length objects with millimeter unit
            var pageWidthLength = new Length(pageWidthMm, MeasurementUnit.Millimeter);
            // Each page side is converted to pixels first and then passed to the offset's own
            // ToPixel as the reference: width for the horizontal offset, height for the vertical
            // one.
            var pageHeightLength = new Length(pageHeightMm, MeasurementUnit.Millimeter);
            
            // Calculate offsets in pixels
            string horizontalOffset = stamper.HorizontalOffset.ToPixel(pageWidthLength.ToPixel()).ToString();
            string verticalOffset = stamper.VerticalOffset.ToPixel(pageHeightLength.ToPixel()).ToString();
            
            return (horizontalOffset, verticalOffset);
        }
    }
}
