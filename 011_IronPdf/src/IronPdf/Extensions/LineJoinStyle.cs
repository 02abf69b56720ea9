/*
 * Lists how corners are drawn where stroked segments meet.
 */
namespace IronPdf.Extensions
{
    internal enum LineJoinStyle
    {
        Miter,
        Round,
        Bevel
    }
}
