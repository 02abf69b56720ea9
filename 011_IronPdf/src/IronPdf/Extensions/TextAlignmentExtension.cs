/*
 * Maps a TextAlignment to the matching CSS text-align keyword.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class TextAlignmentExtension
    {
        internal static string ToCssValue(this TextAlignment alignment)
        {
            switch (alignment)
            {
                case TextAlignment.Left:
                    return "left";
                case TextAlignment.Center:
                    return "center";
                case TextAlignment.Right:
                    return "right";
                // Any value without a case, including an integer cast to the enum, throws
                // NotSupportedException rather than producing invalid CSS.
                default:
                    throw new NotSupportedException("");
            }
        }
    }
}
