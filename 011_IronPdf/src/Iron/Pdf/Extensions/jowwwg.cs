/*
 * Builds one script that places stampers on a page sized in millimetres, and also groups stampers
 * and computes their offsets. Each stamper's markup is rendered for that page size and spliced
 * between fixed fragments looked up by key in the string table.
 */
using System.Collections.Generic;
using System.Linq;
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal class jowwwg
{
    internal static string BuildStampScript(IEnumerable<Stamper> stampers, double pageWidthMm, double pageHeightMm)
    {
        // Double quotes become single quotes and line breaks are dropped, so each stamp's markup
        // fits inside a double-quoted literal on one line; ToList lets the stamps be counted and
        // indexed below.
        var processedStamps = stampers.Select(s => s.jnkmvi(pageWidthMm, pageHeightMm).Replace("\"", "\'").Replace("\n", "").Replace("\r", "")).ToList();
        var script = jowwwj.GetString(190348);
        for (int i = jowwwk.AsInt32(1); i < processedStamps.Count; i += 1)
        {
            script += $"{jowwwj.GetString(189007)}{i}{jowwwj.GetString(188934)}{i}{jowwwj.GetString(188989)}";
        }

        script += jowwwj.GetString(189077);

        // The stamp count is written once, while both loops start at the index from
        // jowwwk.AsInt32(1) and add one block per stamp with its index substituted.
        script += $"{jowwwj.GetString(189084)}{processedStamps.Count}{jowwwj.GetString(189107)}";

        script += jowwwj.GetString(189109);

        for (int i = jowwwk.AsInt32(1); i < processedStamps.Count; i += 1)
        {
            script += $"{jowwwj.GetString(188592)}{i}{jowwwj.GetString(188763)}{processedStamps[i]}{jowwwj.GetString(188766)}{i}{jowwwj.GetString(188674)}{i}{jowwwj.GetString(188717)}";
            script += $"{jowwwj.GetString(188720)}{i}{jowwwj.GetString(188876)}{i}{jowwwj.GetString(188826)}{i}{jowwwj.GetString(192106)}";
            script += $"{jowwwj.GetString(192223)}{i}{jowwwj.GetString(192130)}{i}{jowwwj.GetString(192140)}{i}{jowwwj.GetString(192169)}{i}{jowwwj.GetString(192350)}{i}{jowwwj.GetString(192263)}{i}{jowwwj.GetString(192282)}{i}{jowwwj.GetString(192317)}";
        }

        script += jowwwj.GetString(192455);
        return script;
    }
    /// <summary>
    /// At most two keys result, true and false; a key is absent when no stamper has that value, so
    /// callers must check before indexing.
    /// </summary>
    internal static Dictionary<bool, List<Stamper>> GroupByStampBehindContent(IEnumerable<Stamper> stampers) =>
        stampers.GroupBy(s => s.IsStampBehindContent)
                .ToDictionary(g => g.Key, g => g.ToList());

    internal static (string Left, string Top) GetOffsets(Stamper stamper, double pageWidthMm, double pageHeightMm)
    {
        var width = new Length(pageWidthMm, MeasurementUnit.Millimeter);
        var height = new Length(pageHeightMm, MeasurementUnit.Millimeter);

        var left = stamper.HorizontalOffset.ToPixel(width.ToPixel()).ToString();
        var top = stamper.VerticalOffset.ToPixel(height.ToPixel()).ToString();

        return (left, top);
    }
}
