/*
 * Lists the ways an image can be sized into its target area.
 */
namespace IronPdf.Extensions;

internal enum ImageScaling
{
    None,
    Stretch,
    Fit,
    Fill,
    Tile
}
