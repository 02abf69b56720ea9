/*
 * Groups footer options, each tagged through ofoptb with a dotted key under the "footer." prefix;
 * value-type properties are nullable so each can be left without a value.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Fields mirror ofopsr one for one, differing only in key prefix.
    /// </summary>
    internal class ofopsp : ofopsm
    {
        [ofoptb("footer.fontSize")]
        internal int? FontSize { get; set; }

        [ofoptb("footer.fontName")]
        internal string FontName { get; set; }

        [ofoptb("footer.left")]
        internal string Left { get; set; }

        [ofoptb("footer.center")]
        internal string Center { get; set; }

        [ofoptb("footer.right")]
        internal string Right { get; set; }

        [ofoptb("footer.line")]
        internal bool? Line { get; set; }

        [ofoptb("footer.spacing")]
        internal double? Spacing { get; set; }

        [ofoptb("footer.htmlUrl")]
        internal string HtmUrl { get; set; }
    }
}
