/*
 * A page is either portrait or landscape.
 */
namespace IronPdf.Extensions
{
    internal enum PageOrientationKind
    {
        Portrait,
        Landscape
    }
}
