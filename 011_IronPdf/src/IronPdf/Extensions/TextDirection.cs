/*
 * Text direction; Inherit takes the direction from the surrounding context.
 */
namespace IronPdf.Extensions
{
    internal enum TextDirection
    {
        LeftToRight,
        RightToLeft,
        Inherit
    }
}
