/*
 * Reconciles CSS @page margin rules in HTML with the margins held on ChromePdfRenderOptions,
 * according to the options' CssPageRulePolicy. ProcessCssPageRules is the entry point. It may log
 * a paper-size warning, then takes one of two paths. It either rewrites the HTML, stripping @page
 * declarations and injecting a synthesized margin rule, or parses global @page margins into
 * millimetres and copies them onto the options. The four compiled regexes are shared by every call
 * and match case-insensitively.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using IronPdf;

namespace IronPdf.Extensions;

/// <summary>
///     Applies the CSS <c>@page</c> rule policy of <see cref="ChromePdfRenderOptions" /> to HTML
///     before it is rendered by Chromium.
/// </summary>
/// <remarks>
///     <para>
///         <b>RenderingOptionsWin</b> removes the declarations of every <c>@page</c> block and
///         injects a page rule built from the margins of the render options.
///     </para>
///     <para>
///         <b>CssPageWin</b> reads the margins of global <c>@page</c> blocks and writes them into
///         <see cref="ChromePdfRenderOptions" /> Top/Right/Bottom/Left. The HTML is returned unchanged.
///     </para>
/// </remarks>
internal static partial class CssPageRuleHandler
{
    /// <summary>
    /// Unitless zero is the only unitless length cssLengthInMillimetres accepts. The other
    /// constants convert to millimetres, with points, picas and pixels all derived through the
    /// inch.
    /// </summary>
    private const double DOUBLE_ZERO = 0;
    private const double MILLIMETRES_PER_CENTIMETRE = 10;
    private const double MILLIMETRES_PER_INCH = 25.4;
    private const double POINTS_PER_INCH = 72;
    private const double PICAS_PER_INCH = 6;
    private const double PIXELS_PER_INCH = 96;
    private const double MILLIMETRES_PER_QUARTER_MILLIMETRE = 0.25;

    private static readonly Regex AtPageBlock =
        new Regex(Constants.CSS_PAGE_BLOCK_PATTERN, RegexOptions.IgnoreCase | RegexOptions.Compiled);

    private static readonly Regex BodyKeyValue =
        new Regex(Constants.CSS_PAGE_DECLARATION_PATTERN, RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// Supplies the "num" and "unit" groups that cssLengthInMillimetres converts.
    /// </summary>
    private static readonly Regex LengthToken =
        new Regex(Constants.CSS_LENGTH_PATTERN, RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// Used only to decide whether PotentialPaperSizeWarning logs.
    /// </summary>
    private static readonly Regex HasAtPageBlocks =
        new Regex(Constants.CSS_PAGE_SIZE_DETECTION_PATTERN, RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    ///     Applies <see cref="PrintOptions.CssPageRulePolicy" /> and returns the HTML for Chromium
    ///     (rewritten only under <see cref="CssPageRulePolicy.RenderingOptionsWin" />).
    /// </summary>
    /// <param name="html">Raw HTML or CSS markup.</param>
    /// <param name="options">Render options; updated in place per policy.</param>
    internal static string ProcessCssPageRules(string html, ChromePdfRenderOptions options)
    {
        // Null options or empty HTML return the input at once, so nothing is logged and no option
        // changes.
        if (options == null || string.IsNullOrEmpty(html)) return html;

        // Default leaves the HTML untouched; skip the warning.
        if (options.CssPageRulePolicy != CssPageRulePolicy.Default) PotentialPaperSizeWarning(html);

        switch (options.CssPageRulePolicy)
        {
            // The option margins are passed by value, so the options object is not modified on
            // this path.
            case CssPageRulePolicy.RenderingOptionsWin:
                // Strip @page declarations and inject a page rule carrying the option margins.
                return applyMarginSnapshot(html, options.MarginTop, options.MarginRight,
                    options.MarginBottom, options.MarginLeft);
            case CssPageRulePolicy.CssPageWin:
                // Write the @page margins into ChromePdfRenderOptions, then return the HTML as is.
                var cssWinSnapshot = extractCssGlobals(html);
                // Only sides found in global @page blocks overwrite the options; a side with no
                // valid length keeps its current value. For example, a global block yielding only
                // a top length of 1in sets MarginTop to 25.4 and leaves the other three alone.
                if (cssWinSnapshot.MarginTop.HasValue) options.MarginTop = cssWinSnapshot.MarginTop.Value;
                if (cssWinSnapshot.MarginRight.HasValue) options.MarginRight = cssWinSnapshot.MarginRight.Value;
                if (cssWinSnapshot.MarginBottom.HasValue) options.MarginBottom = cssWinSnapshot.MarginBottom.Value;
                if (cssWinSnapshot.MarginLeft.HasValue) options.MarginLeft = cssWinSnapshot.MarginLeft.Value;
                return html;
            // Default, and any other policy value, leave both the HTML and the options unchanged.
            default:
                return html;
        }
    }


    private static void PotentialPaperSizeWarning(string html)
    {
        // The HTML is only inspected here, never changed.
        if (!HasAtPageBlocks.IsMatch(html)) return;
        IronSoftware.Logger.Log("Warning: CSS contains paper dimensions in @page size rule. " +
                   "CssPageRuleHandler will be used to ignore CSS @page size definition and use the paper size set on ChromePdfRenderOptions" +
                   "To allow CSS @page size definition to override options.PaperSize set CssPageRulePolicy to CssPageRulePolicy.CssPageWin.",
            ConsoleColor.DarkYellow);
    }

    internal static CssPageGlobals extractCssGlobals(string html)
    {
        var g = default(CssPageGlobals);
        if (string.IsNullOrEmpty(html)) return g;

        foreach (Match blk in AtPageBlock.Matches(html))
        {
            // Trimming makes a selector of only whitespace count as global; any block with a real
            // selector is skipped.
            var sel = blk.Groups["selector"].Value.Trim();
            // Only blocks without a selector apply globally.
            if (sel.Length != 0) continue;
            extractDeclarationsInto(blk.Groups["body"].Value, ref g);
        }

        return g;
    }

    /// <summary>
    /// g is passed by ref so values accumulate across several blocks in extractCssGlobals.
    /// </summary>
    internal static void extractDeclarationsInto(string body, ref CssPageGlobals g)
    {
        if (string.IsNullOrEmpty(body)) return;

        foreach (Match kv in BodyKeyValue.Matches(body))
        {
            var keyLower = kv.Groups["key"].Value.ToLowerInvariant();
            var valText = kv.Groups["val"].Value.Trim();

            // The shorthand goes over as raw text, because in CSS it can carry several lengths.
            // The longhand sides below each need a single length.
            if (keyLower == Constants.CSS_PAGE_GLOBAL_MARGIN)
            {
                applyMarginShorthand(valText, ref g);
                continue;
            }

            var val = cssLengthInMillimetres(valText);
            // Values that cssLengthInMillimetres rejects are skipped, so they never clear a side
            // set by an earlier declaration. Keys other than the four longhands fall through the
            // switch with no effect.
            if (!val.HasValue) continue;

            switch (keyLower)
            {
                case Constants.CSS_PAGE_GLOBAL_MARGIN_TOP:
                    g.MarginTop = val;
                    break;
                case Constants.CSS_PAGE_GLOBAL_MARGIN_RIGHT:
                    g.MarginRight = val;
                    break;
                case Constants.CSS_PAGE_GLOBAL_MARGIN_BOTTOM:
                    g.MarginBottom = val;
                    break;
                case Constants.CSS_PAGE_GLOBAL_MARGIN_LEFT:
                    g.MarginLeft = val;
                    break;
            }
        }
    }

    /// <summary>
    /// Returns null for blank or unmatched input. Parsing with the invariant culture keeps '.' as
    /// the decimal separator whatever the thread culture, so "1.5cm" gives 15.
    /// </summary>
    internal static double? cssLengthInMillimetres(string raw)
    {
        if (string.IsNullOrWhiteSpace(raw)) return null;

        var m = LengthToken.Match(raw);
        if (!m.Success) return null;

        if (!double.TryParse(m.Groups["num"].Value, NumberStyles.Float, CultureInfo.InvariantCulture,
                out var magnitude)) return null;

        var unit = m.Groups["unit"].Value.ToLowerInvariant();

        // Dispatches first on unit length, then on the unit's last letter. A two-letter unit with
        // no matching case, such as em, breaks out to the final null.
        switch (unit.Length)
        {
            case 2:
                switch (unit[1])
                {
                    case 'm' when unit == "mm":
                        return magnitude;
                    case 'm' when unit == "cm":
                        return magnitude * MILLIMETRES_PER_CENTIMETRE;
                    // The other absolute units are derived from the inch.
                    case 'n' when unit == "in":
                        return magnitude * MILLIMETRES_PER_INCH;
                    case 't' when unit == "pt":
                        // Worked example: 12pt = 12 * 25.4 / 72 ≈ 4.233 mm. Likewise 96px and 6pc
                        // both give 25.4 mm.
                        return magnitude * MILLIMETRES_PER_INCH / POINTS_PER_INCH;
                    case 'c' when unit == "pc":
                        return magnitude * MILLIMETRES_PER_INCH / PICAS_PER_INCH;
                    case 'x' when unit == "px":
                        return magnitude * MILLIMETRES_PER_INCH / PIXELS_PER_INCH;
                }

                break;

            case 1:
                // Q is a quarter millimetre, so 4q yields 1 mm.
                if (unit == "q")
                    return magnitude * MILLIMETRES_PER_QUARTER_MILLIMETRE;
                break;

            // With no unit, "0" gives 0 mm and any other number gives null.
            case 0:
                if (magnitude != DOUBLE_ZERO) // unitless non-zero is NOT valid CSS
                    return null;
                return DOUBLE_ZERO;
        }

        return null;
    }

    internal static string applyMarginSnapshot(string html,
        double paperMarginTop, double paperMarginRight,
        double paperMarginBottom, double paperMarginLeft)
    {
        if (string.IsNullOrEmpty(html)) return html;

        var cleaned = AtPageBlock.Replace(html, match =>
        {
            var body = match.Groups["body"].Value;
            // Removing declarations can leave stray separators and whitespace. cleanPageRuleBody
            // tidies what remains, which may be an empty body.
            var strippedBody = cleanPageRuleBody(BodyKeyValue.Replace(body, string.Empty));
            return Constants.CSS_PAGE_RULE_PREFIX +
                   match.Groups[Constants.CSS_PAGE_RULE_SELECTOR_GROUP].Value +
                   Constants.CSS_PAGE_RULE_BODY_OPEN +
                   strippedBody +
                   Constants.CSS_PAGE_RULE_BODY_CLOSE;
        });

        var synthesized = string.Format(CultureInfo.InvariantCulture,
            Constants.SYNTHESIZED_PAGE_RULE_HANDLER_MARGIN_RULE_FORMAT,
            paperMarginTop, paperMarginRight,
            paperMarginBottom, paperMarginLeft);
        return injectSynthesizedPageRule(cleaned, synthesized);
    }

    private static string cleanPageRuleBody(string body)
    {
        // The Trim/Trim(';')/Trim sequence strips leftover semicolons at both ends. For example, "
        // ; ; " becomes "; ;", then " ", then "".
        body = Regex.Replace(body, Constants.CSS_PAGE_RULE_CLEANUP_PATTERN,
            Constants.CSS_PAGE_RULE_CLEANUP_REPLACEMENT);
        return body.Trim().Trim(';').Trim();
    }

    /// Inserts the synthesized rule before the first anchor found in the HTML, or appends it.
    private static string injectSynthesizedPageRule(string html, string synthesizedRule)
    {
        // Only the first occurrence of each anchor counts, found with an ordinal case-insensitive
        // search. The secondary anchor is searched only when the primary is absent.
        var primaryIndex = html.IndexOf(Constants.SYNTHESIZED_PAGE_RULE_PRIMARY_ANCHOR,
            StringComparison.OrdinalIgnoreCase);
        if (primaryIndex >= 0)
            return html.Substring(0, primaryIndex) + synthesizedRule + html.Substring(primaryIndex);

        var secondaryIndex = html.IndexOf(Constants.SYNTHESIZED_PAGE_RULE_SECONDARY_ANCHOR,
            StringComparison.OrdinalIgnoreCase);
        if (secondaryIndex >= 0)
            return html.Substring(0, secondaryIndex) + synthesizedRule + html.Substring(secondaryIndex);

        return html + synthesizedRule;
    }
}
