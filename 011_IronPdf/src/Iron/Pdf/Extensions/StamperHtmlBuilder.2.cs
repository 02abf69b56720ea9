/*
 * Builds one HTML document that places several stamps on a page, and helps callers split stampers
 * by layer and convert their offsets. BuildHtml renders each stamper through rruruu with the page
 * size in millimetres and applies three string replacements. It then assembles the document from
 * table fragments, splicing in each stamp's index and, at one point, the stamp count.
 */
using System.Collections.Generic;
using System.Linq;
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal class StamperHtmlBuilder
{
    internal static string BuildHtml(IEnumerable<Stamper> stampers, double pageWidthMm, double pageHeightMm)
    {
        var stamps = stampers.Select(delegate(Stamper s)
        {
            var html = s.rruruu(pageWidthMm, pageHeightMm);
            html = html.Replace(StringTable.Get(190564), StringTable.Get(190555));
            html = html.Replace(StringTable.Get(190559), StringTable.Get(190557));
            return html.Replace(StringTable.Get(190544), StringTable.Get(190550));
        }).ToList();
        var text = StringTable.Get(192439);
        // Both loops start at a table index and number each stamp by its position in the list, so
        // the same index numbers appear in the fragments emitted here and below.
        for (var i = ConstantTable.GetInt32(1); i < stamps.Count; i += ConstantTable.GetInt32(0))
        {
            text += StringTable.Get(191988) + i + StringTable.Get(191805) + i +
                    StringTable.Get(191750);
        }

        text += StringTable.Get(191662);
        text += StringTable.Get(191655) + stamps.Count + StringTable.Get(191624);
        text += StringTable.Get(191630);
        for (var j = ConstantTable.GetInt32(1); j < stamps.Count; j += ConstantTable.GetInt32(0))
        {
            text += StringTable.Get(191115) + j + StringTable.Get(191200) + stamps[j] +
                    StringTable.Get(191205) + j + StringTable.Get(191033) + j + StringTable.Get(190998);
            text += StringTable.Get(190987) + j + StringTable.Get(191095) + j + StringTable.Get(190881) +
                    j + StringTable.Get(190929);
            text += StringTable.Get(190820) + j + StringTable.Get(190649) + j + StringTable.Get(190647) +
                    j + StringTable.Get(190610) + j + StringTable.Get(190693) + j + StringTable.Get(190524) + j +
                    StringTable.Get(190497) + j + StringTable.Get(190470);
        }

        return text + StringTable.Get(190588);
    }

    internal static Dictionary<bool, List<Stamper>> GroupByLayer(IEnumerable<Stamper> stampers)
    {
        // Only layers that occur get a key, so looking up the absent one throws
        // KeyNotFoundException.
        return stampers.GroupBy((Stamper s) => s.IsStampBehindContent).ToDictionary((IGrouping<bool, Stamper> g) => g.Key,
            (IGrouping<bool, Stamper> g) => g.ToList());
    }

    internal static (string, string) GetOffsetsPx(Stamper stamper, double pageWidth, double pageHeight)
    {
        // The page size becomes a Length in a table unit and DPI, and its pixel size is the
        // reference the offsets are resolved against; ToString formats with the current culture.
        var length = new Length(pageWidth, (MeasurementUnit)ConstantTable.GetInt32(0), ConstantTable.GetInt32(14));
        var length2 = new Length(pageHeight, (MeasurementUnit)ConstantTable.GetInt32(0), ConstantTable.GetInt32(14));
        var item = stamper.HorizontalOffset.ToPixel(length.ToPixel(null)).ToString();
        var item2 = stamper.VerticalOffset.ToPixel(length2.ToPixel(null)).ToString();
        return (item, item2);
    }
}
