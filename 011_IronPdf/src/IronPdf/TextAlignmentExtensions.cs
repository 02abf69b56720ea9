/*
 * Maps TextAlignment to the CSS text-align keyword used by the SVG-to-HTML title style. Any value
 * other than Left, Center or Right throws NotSupportedException.
 */
using System;

namespace IronPdf;

internal static class TextAlignmentExtensions
{
    internal static string ToCSSPropertyValue(this TextAlignment me)
    {
        switch (me)
        {
            case TextAlignment.Left:
                return "left";
            case TextAlignment.Center:
                return "center";
            case TextAlignment.Right:
                return "right";
            default:
                throw new NotSupportedException("Only left, right, and center text alignments are supported.");
        }
    }
}
