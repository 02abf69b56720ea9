/*
 * Lists the smoothing quality levels, starting with Default.
 */
namespace IronPdf.Extensions
{
    internal enum SmoothingQuality
    {
        Default,
        HighSpeed,
        HighQuality,
        AntiAlias
    }
}
