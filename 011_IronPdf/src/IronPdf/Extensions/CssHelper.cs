using System;
using System.Globalization;
using System.Text.RegularExpressions;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Handles CSS @page margin rules and how they combine with the configured rendering margins.
    /// </summary>
    internal static partial class CssHelper
    {
        // Regex patterns for CSS parsing
        private static readonly Regex PageRuleRegex = new Regex(@"@page\s*(?<selector>\:(?:first|left|right|blank))?\s*(?:\""[\w\s-]+\"")?\s*\{(?<body>[^{}]*)\}", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        /// <summary>
        /// The value runs up to the next semicolon, so a final declaration with no semicolon still
        /// matches up to the closing brace of the rule body.
        /// </summary>
        private static readonly Regex MarginPropertyRegex = new Regex(@"(?<property>margin(?:-top|-right|-bottom|-left)?)\s*:\s*(?<value>[^;]+)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        /// <summary>
        /// Anchored, so the whole value must be one number and unit. It accepts forms such as
        /// "+1.5cm", ".5in", "0" and "10mm !important"; shorthand lists fail here and are split
        /// first.
        /// </summary>
        private static readonly Regex MarginUnitRegex = new Regex(@"^\s*(?<value>[-+]?(?:\d+\.?\d*|\.\d+))\s*(?<unit>[a-z]*)\s*(?:!\s*important)?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        private static readonly Regex MarginConflictRegex = new Regex(@"@page[^{]*\{[^}]*margin", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        /// <summary>
        /// Applies CSS @page rules to rendering options based on the policy.
        /// </summary>
        /// <param name="htmlContent">HTML content containing @page CSS rules</param>
        /// <param name="renderingOptions">Rendering options to modify</param>
        /// <returns>Processed HTML content</returns>
        public static string ApplyCssPageRule(string htmlContent, ChromePdfRenderOptions renderingOptions)
        {
            // With no options or no HTML there is nothing to reconcile, so the input comes back as
            // is.
            if (renderingOptions == null || string.IsNullOrEmpty(htmlContent))
            {
                return htmlContent;
            }

            // Add warning for CssPageRulePolicy
            if (renderingOptions.CssPageRulePolicy != IronPdf.CssPageRulePolicy.Default)
            {
                // This only logs. It never changes the HTML or the options.
                WarnMarginConflicts(htmlContent);
            }

            switch (renderingOptions.CssPageRulePolicy)
            {
                case CssPageRulePolicy.RenderingOptionsWin:
                    // Remove margin properties so renderer uses code settings
                    return RemoveMarginProperties(htmlContent, renderingOptions.MarginTop, renderingOptions.MarginRight, renderingOptions.MarginBottom, renderingOptions.MarginLeft);

                case CssPageRulePolicy.CssPageWin:
                    // Keep CSS rules and apply CSS margins to rendering options
                    var cssMargins = ExtractCssMargins(htmlContent);
                    // Only sides the CSS actually set and that parsed are copied. Any other side
                    // keeps its configured value.
                    if (cssMargins.Top.HasValue)
                    {
                        renderingOptions.MarginTop = cssMargins.Top.Value;
                    }
                    if (cssMargins.Right.HasValue)
                    {
                        renderingOptions.MarginRight = cssMargins.Right.Value;
                    }
                    if (cssMargins.Bottom.HasValue)
                    {
                        renderingOptions.MarginBottom = cssMargins.Bottom.Value;
                    }
                    if (cssMargins.Left.HasValue)
                    {
                        renderingOptions.MarginLeft = cssMargins.Left.Value;
                    }
                    return htmlContent;

                case CssPageRulePolicy.Default:
                default:
                    // Simply return the HTML unchanged and let the renderer handle it
                    return htmlContent;
            }
        }

        /// <summary>
        /// Warns when both RenderingOptions margins and CSS @page margins are being used.
        /// </summary>
        private static void WarnMarginConflicts(string htmlContent)
        {
            bool hasCssMargins = MarginConflictRegex.IsMatch(htmlContent);

            if (hasCssMargins)
            {
                IronSoftware.Logger.Log(LocalizationStrings.MarginConflictDetected, ConsoleColor.Yellow);
            }
        }

        /// <summary>
        /// Extracts margin values from CSS @page rules.
        /// </summary>
        /// <param name="htmlContent">HTML content containing CSS.</param>
        /// <returns>CSS margins.</returns>
        public static CssMargins ExtractCssMargins(string htmlContent)
        {
            var result = new CssMargins();

            if (string.IsNullOrEmpty(htmlContent))
            {
                return result;
            }

            // Find @page rules
            var pageRules = PageRuleRegex.Matches(htmlContent);
            // Each matching rule overwrites earlier ones side by side, so the last generic @page
            // rule wins for each margin.
            foreach (Match rule in pageRules)
            {
                // The selector group captures only pseudo-classes. A rule with just a quoted page
                // name therefore counts as generic here.
                string selector = rule.Groups["selector"].Value.Trim();
                // Only extract from generic @page rules (no pseudo-selector)
                if (selector.Length == 0)
                {
                    ExtractMarginsFromRuleBlock(rule.Groups["body"].Value, ref result);
                }
            }

            return result;
        }

        /// <summary>
        /// Extracts margins from a CSS rule block content.
        /// </summary>
        public static void ExtractMarginsFromRuleBlock(string ruleBlock, ref CssMargins margins)
        {
            if (string.IsNullOrEmpty(ruleBlock))
            {
                return;
            }

            var marginMatches = MarginPropertyRegex.Matches(ruleBlock);
            foreach (Match marginMatch in marginMatches)
            {
                string property = marginMatch.Groups["property"].Value.ToLowerInvariant();
                string value = marginMatch.Groups["value"].Value.Trim();

                // Handle shorthand property
                if (property == "margin")
                {
                    // The shorthand sets its own sides, so the per-side switch below is skipped.
                    ParseMarginShorthand(value, ref margins);
                    continue;
                }

                // An unparsable value leaves any earlier value for that side in place.
                double? parsedValue = ParseMarginValue(value);
                if (parsedValue.HasValue)
                {
                    switch (property)
                    {
                        case "margin-top":
                            margins.Top = parsedValue;
                            break;
                        case "margin-right":
                            margins.Right = parsedValue;
                            break;
                        case "margin-bottom":
                            margins.Bottom = parsedValue;
                            break;
                        case "margin-left":
                            margins.Left = parsedValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Parses a CSS margin value and converts to millimeters.
        /// </summary>
        public static double? ParseMarginValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            // Handle different CSS units - allow 0 without unit
            var match = MarginUnitRegex.Match(value);

            if (!match.Success)
            {
                return null;
            }

            double numValue;
            if (!double.TryParse(match.Groups["value"].Value, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out numValue))
            {
                return null;
            }

            string unit = match.Groups["unit"].Value.ToLowerInvariant();

            // Results are in millimetres. For example, 1in gives 25.4, 12pt gives 4.233, 96px
            // gives 25.4, 2pc gives 8.467 and 4q gives 1.
            switch (unit)
            {
                // "0" gives 0, while a bare "5" gives null and is ignored.
                case "":
                    // A value without a unit is only valid for zero
                    if (numValue != 0)
                    {
                        return null;
                    }
                    return 0;
                case "mm":
                    return numValue;
                case "cm":
                    // Convert centimeters to mm
                    return numValue * 10;
                case "in":
                    // Convert inches to mm
                    return numValue * 25.4;
                case "pt":
                    // Convert points to mm (72 points per inch)
                    return numValue * 25.4 / 72;
                case "pc":
                    // Convert picas to mm (6 picas per inch)
                    return numValue * 25.4 / 6;
                case "px":
                    // Convert pixels to mm (assuming 96 DPI)
                    return numValue * 25.4 / 96;
                case "q":
                    // Convert quarter-millimeters to mm
                    return numValue * 0.25;
                // Relative units such as em, % or auto cannot be converted, so they yield null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Removes margin properties from @page rules so renderer uses code settings.
        /// </summary>
        /// <param name="htmlContent">HTML content containing CSS.</param>
        /// <param name="configMarginTop">Configured top margin value.</param>
        /// <param name="configMarginRight">Configured right margin value.</param>
        /// <param name="configMarginBottom">Configured bottom margin value.</param>
        /// <param name="configMarginLeft">Configured left margin value.</param>
        /// <returns>HTML content with margin-free CSS.</returns>
        public static string RemoveMarginProperties(string htmlContent, double configMarginTop, double configMarginRight, double configMarginBottom, double configMarginLeft)
        {
            if (string.IsNullOrEmpty(htmlContent))
            {
                return htmlContent;
            }

            // Strip margin declarations from every @page rule
            string cleanedHtml = PageRuleRegex.Replace(htmlContent, match =>
            {
                string ruleBody = match.Groups["body"].Value;
                // This applies to every @page rule, pseudo-selector ones included. The cleanup
                // collapses the semicolons left where declarations were removed.
                string cleanedBody = CleanupRuleBody(MarginPropertyRegex.Replace(ruleBody, string.Empty));
                // The rule is rebuilt from the selector and body only, so any quoted page name in
                // the matched text is not carried into the output.
                return "@page" + match.Groups["selector"].Value + " { " + cleanedBody + " }";
            });

            // InvariantCulture keeps a '.' decimal separator in every locale. !important lets
            // these values outrank any remaining author @page margins. The doubled braces are
            // literal braces for string.Format.
            string marginsCss = string.Format(CultureInfo.InvariantCulture, @"
<!-- //IRON PDF GENERATED MARGINS START// -->
<style>
/* IRON PDF OVERRIDES THE @PAGE */
@page {{
    /* MARGIN-TOP OVERRIDE */
    margin-top: {0}mm !important;

    /* MARGIN-RIGHT OVERRIDE */
    margin-right: {1}mm !important;

    /* MARGIN-BOTTOM OVERRIDE */
    margin-bottom: {2}mm !important;

    /* MARGIN-LEFT OVERRIDE */
    margin-left: {3}mm !important;
}}
</style>
<!-- //IRON PDF GENERATED MARGINS END// -->
", configMarginTop, configMarginRight, configMarginBottom, configMarginLeft);

            // The configured margins are injected after stripping, so they are the only @page
            // margins left.
            return AppendRenderingOptionMargins(cleanedHtml, marginsCss);
        }

        /// <summary>
        /// Collapses repeated semicolons left behind after removing declarations.
        /// </summary>
        private static string CleanupRuleBody(string ruleBody)
        {
            // For example, "a;; ;b" becomes "a;b".
            ruleBody = Regex.Replace(ruleBody, @";(?:\s*;)+", ";");
            string trimmed = ruleBody.Trim();
            // Leading and trailing semicolons are dropped, so a body that held only margins ends
            // up empty.
            return trimmed.Trim(';').Trim();
        }

        private static string AppendRenderingOptionMargins(string html, string marginsCss)
        {
            // The margins block is placed before the generated styles marker so that those styles
            // come later in the document. Without the marker, it goes before </head>, and
            // otherwise at the end.
            int insertionPoint = html.IndexOf("<!-- //IRON PDF GENERATED STYLES START// -->", StringComparison.OrdinalIgnoreCase);
            if (insertionPoint >= 0)
            {
                return html.Substring(0, insertionPoint) + marginsCss + html.Substring(insertionPoint);
            }

            insertionPoint = html.IndexOf("</head>", StringComparison.OrdinalIgnoreCase);
            if (insertionPoint >= 0)
            {
                return html.Substring(0, insertionPoint) + marginsCss + html.Substring(insertionPoint);
            }

            return html + marginsCss;
        }
    }
}
