/*
 * Lists named dash styles for lines, plus a Custom value for other patterns.
 */
namespace IronPdf.Extensions
{
    internal enum DashPattern
    {
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot,
        Custom
    }
}
