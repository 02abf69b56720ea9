/*
 * Lists the standard page boxes by name, plus Custom.
 */
namespace IronPdf.Extensions
{
    internal enum PageBoxKind
    {
        Media,
        Crop,
        Bleed,
        Trim,
        Art,
        Custom
    }
}
