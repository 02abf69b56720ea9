/*
 * Groups header options, each tagged through ofoptb with a dotted key under the "header." prefix;
 * nullable types let each option stay without a value.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Fields mirror ofopsp one for one, differing only in key prefix.
    /// </summary>
    internal class ofopsr : ofopsm
    {
        [ofoptb("header.fontSize")]
        internal int? FontSize { get; set; }

        [ofoptb("header.fontName")]
        internal string FontName { get; set; }

        [ofoptb("header.left")]
        internal string Left { get; set; }

        [ofoptb("header.center")]
        internal string Center { get; set; }

        [ofoptb("header.right")]
        internal string Right { get; set; }

        [ofoptb("header.line")]
        internal bool? Line { get; set; }

        [ofoptb("header.spacing")]
        internal double? Spacing { get; set; }

        [ofoptb("header.htmlUrl")]
        internal string HtmUrl { get; set; }
    }
}
