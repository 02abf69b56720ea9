/*
 * Maps TextAlignment values to CSS text-align keywords through an extension method, throwing
 * NotSupportedException for any value other than Left, Center or Right.
 */
namespace IronPdf.Extensions
{
    internal static class Enums
    {
        internal static string ToCssString(this TextAlignment textAlignment)
        {
            switch (textAlignment)
            {
                case TextAlignment.Left: return "left";
                case TextAlignment.Center: return "center";
                case TextAlignment.Right: return "right";
                default: throw new System.NotSupportedException("CSS property 'text-align' supports 'left', 'center' or 'right'.");
            }
        }
    }
}
