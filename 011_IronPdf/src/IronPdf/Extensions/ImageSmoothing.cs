/*
 * A two-state switch for image smoothing.
 */
namespace IronPdf.Extensions
{
    internal enum ImageSmoothing
    {
        Disabled,
        Enabled
    }
}
