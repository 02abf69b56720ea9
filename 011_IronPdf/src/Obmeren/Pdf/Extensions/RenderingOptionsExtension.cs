/*
 * Reads or neutralises CSS @page margin declarations in HTML, depending on the render options'
 * CssPageRulePolicy. Apply is the entry point. Under CssPageWin, margins from unconditioned @page
 * blocks are parsed to millimetres and copied onto the options. Under RenderingOptionsWin, margin
 * declarations are stripped from every matched @page block and one rule carrying the option
 * margins is injected. The parsing and stripping paths share the four static regexes, so changing
 * a pattern affects both.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using ObmerenPdf;

namespace Obmeren.Pdf.Extensions;
/// <summary>
/// Reconciles CSS @page margin rules found in the HTML with the RenderingOptions margins, according to the CssPageRulePolicy.
/// </summary>
internal static partial class RenderingOptionsExtension
{
    /// <summary>
    /// Group 1 is an optional selector such as :first and group 2 is the body. A body that contains
    /// braces is not matched, so such blocks are neither read nor stripped.
    /// </summary>
    private static readonly System.Text.RegularExpressions.Regex InlinePageBlockPattern = new System.Text.RegularExpressions.Regex(@"@page\s+([:\w-]+\s*)?\{([^{}]*)\}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    /// <summary>
    /// The pattern is unanchored, so a longhand like margin-top: 1in matches with key top and value
    /// 1in. The trailing semicolon is optional, so the last declaration in a body is still caught.
    /// </summary>
    private static readonly System.Text.RegularExpressions.Regex MarginDeclarationPattern = new System.Text.RegularExpressions.Regex(@"(margin|top|right|bottom|left)\s*:\s*([^;]+);?", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    /// <summary>
    /// Takes the first number in the value plus an optional unit, so for a multi-value string like
    /// 1cm 2cm only 1cm is read.
    /// </summary>
    private static readonly System.Text.RegularExpressions.Regex MarginValueExtractionPattern = new System.Text.RegularExpressions.Regex(@"(-?\d+(?:\.\d+)?)\s*(inches?|in|cm|mm|px|pt|pc|q|points?)?", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    /// <summary>
    /// Anchored to the end of the input, so it matches only when the text ends with !important.
    /// </summary>
    private static readonly System.Text.RegularExpressions.Regex ImportantDeclarationPattern = new System.Text.RegularExpressions.Regex(@"\s*!important\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

    /// <summary>Detects when HTML has @page margin rules that could shrink the page box and clip surrounding content.</summary>
    private static void WarnIfPageRuleCanClipPage(string html)
    {
        if (!ImportantDeclarationPattern.IsMatch(html))
        {
            return;
        }

        ObmerenSoftware.Logger.Log(Obmeren.Pdf.Resources.Warning.PageRuleMarginsMayClipPage, ConsoleColor.DarkYellow);
    }

    public static string Apply(string html, ChromePdfRenderOptions renderingOptions)
    {
        // Null options or empty HTML skip both policy branches and leave the options untouched.
        if (renderingOptions == null || string.IsNullOrEmpty(html))
        {
            return html;
        }

        if (renderingOptions.CssPageRulePolicy != CssPageRulePolicy.Default)
        {
            WarnIfPageRuleCanClipPage(html);
        }

        switch (renderingOptions.CssPageRulePolicy)
        {
            case CssPageRulePolicy.RenderingOptionsWin:
                return RemoveConditionedMarginRules(html, renderingOptions.MarginTop, renderingOptions.MarginRight, renderingOptions.MarginBottom, renderingOptions.MarginLeft);
            case CssPageRulePolicy.CssPageWin:
                // Only the sides found in the HTML overwrite the options; absent sides keep their
                // configured values, and the HTML is returned as is.
                PageMarginDirective margins = TryExtractDirectivesFromInlineHtml(html);
                if (margins.MarginTop.HasValue) renderingOptions.MarginTop = margins.MarginTop.Value;
                if (margins.MarginRight.HasValue) renderingOptions.MarginRight = margins.MarginRight.Value;
                if (margins.MarginBottom.HasValue) renderingOptions.MarginBottom = margins.MarginBottom.Value;
                if (margins.MarginLeft.HasValue) renderingOptions.MarginLeft = margins.MarginLeft.Value;
                return html;
            case CssPageRulePolicy.Default:
            default:
                return html;
        }
    }

    public static PageMarginDirective TryExtractDirectivesFromInlineHtml(string html)
    {
        var out_margins = new PageMarginDirective();

        if (string.IsNullOrEmpty(html)) return out_margins;

        // Blocks are read in document order into one struct, so a later unconditioned block
        // overrides an earlier one side by side.
        foreach (Match match in InlinePageBlockPattern.Matches(html))
        {
            string selector = match.Groups[1].Value.Trim();
            // Match on the unconditioned @page body only. Conditioned rules
            // (@page :first { ... }) carry a non-empty selector and must not
            // leak into globally-applied RenderingOptions margins.
            if (selector.Length != 0)
            {
                continue;
            }

            ApplyMarginDeclarations(match.Groups[2].Value, ref out_margins);
        }

        return out_margins;
    }

    /// <summary>Strips the margin declarations from every @page block in the HTML and pins the RenderingOptions margins so they remain authoritative.</summary>
    public static string RemoveConditionedMarginRules(string html, double top, double right, double bottom, double left)
    {
        if (string.IsNullOrEmpty(html))
        {
            return html;
        }

        string stripped = InlinePageBlockPattern.Replace(html, match =>
        {
            // Keep each @page block with its selector and other declarations
            // (size, etc.). Drop only the margin declarations themselves.
            string cleaned = NormaliseMarginValue(MarginDeclarationPattern.Replace(match.Groups[2].Value, string.Empty));
            // The captured selector keeps its trailing whitespace. For example, the body ' size:
            // A4; margin: 1cm; ' loses 'margin: 1cm;' and becomes @page {size: A4}.
            return $"@page {match.Groups[1].Value}{{{cleaned}}}";
        });

        // Invariant culture keeps a dot as the decimal separator. Margins 10, 5, 10, 5 give @page
        // { margin: 10mm 5mm 10mm 5mm !important; }, and !important lets this rule outrank
        // non-important declarations.
        string pinnedRule = string.Format(CultureInfo.InvariantCulture, "@page {{ margin: {0}mm {1}mm {2}mm {3}mm !important; }}", top, right, bottom, left);
        return InjectIntoStyleBlock(stripped, pinnedRule);
    }

    public static double? ParseMarginValueToMillimeters(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return null;
        }

        Match match = MarginValueExtractionPattern.Match(value);
        if (!match.Success)
        {
            return null;
        }

        // Float style accepts the optional minus sign the regex allows, and invariant culture
        // reads '.' as the decimal point.
        if (!double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double numeric))
        {
            return null;
        }

        // Conversions use 25.4 mm per inch, with 72pt, 6pc and 96px each equal to one inch, so
        // 12pt gives 4.233mm. A q is a quarter millimetre, so 4q gives 1mm.
        string unit = match.Groups[2].Value.ToLowerInvariant();
        switch (unit)
        {
            case "mm":
                return numeric;
            case "cm":
                return numeric * 10.0;
            case "in":
                return numeric * 25.4;
            case "pt":
                return numeric * 25.4 / 72.0;
            case "pc":
                return numeric * 25.4 / 6.0;
            case "px":
                return numeric * 25.4 / 96.0;
            case "q":
                return numeric * 0.25;
            case "":
                // A unitless value is accepted only when it is zero: '0' gives 0mm, while '5'
                // gives null and is then ignored.
                return numeric == 0 ? 0.0 : (double?)null;
            default:
                return null;
        }
    }

    public static void ApplyMarginDeclarations(string declarationBlock, ref PageMarginDirective target)
    {
        if (string.IsNullOrEmpty(declarationBlock))
        {
            return;
        }

        foreach (Match match in MarginDeclarationPattern.Matches(declarationBlock))
        {
            string key = match.Groups[1].Value.ToLowerInvariant();
            string rawValue = match.Groups[2].Value.Trim();
            // The shorthand is handed to ApplyMarginShorthand instead of being parsed as a single
            // length.
            if (key == "margin")
            {
                ApplyMarginShorthand(rawValue, ref target);
                continue;
            }

            double? millimeters = ParseMarginValueToMillimeters(rawValue);
            // Unparseable values are skipped, so any earlier value for that side stays in place.
            if (!millimeters.HasValue)
            {
                continue;
            }

            switch (key)
            {
                case "top":
                    target.MarginTop = millimeters;
                    break;
                case "right":
                    target.MarginRight = millimeters;
                    break;
                case "bottom":
                    target.MarginBottom = millimeters;
                    break;
                case "left":
                    target.MarginLeft = millimeters;
                    break;
            }
        }
    }

    private static string NormaliseMarginValue(string value)
    {
        // Removes CSS comments left in the block body, then trims whitespace and stray semicolons
        // from both ends.
        value = Regex.Replace(value, @"/\*[\s\S]*?\*/", string.Empty);
        value = value.Trim().Trim(';').Trim();
        return value;
    }

    private static string InjectIntoStyleBlock(string html, string rule)
    {
        // The rule goes just before the first closing style tag, so it becomes the last rule of
        // the first style element.
        int marker = html.IndexOf("</style>", StringComparison.OrdinalIgnoreCase);
        if (marker >= 0)
        {
            return html.Substring(0, marker) + rule + html.Substring(marker);
        }

        // Without a closing tag the rule goes ahead of <style>; with no style element it is
        // appended to the end inside a new style element.
        int openStyle = html.IndexOf("<style>", StringComparison.OrdinalIgnoreCase);
        if (openStyle >= 0)
        {
            return html.Substring(0, openStyle) + rule + html.Substring(openStyle);
        }

        return html + "<style>" + rule + "</style>";
    }
}
