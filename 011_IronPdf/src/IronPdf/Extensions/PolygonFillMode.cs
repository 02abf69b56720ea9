/*
 * The two polygon fill rules, used by DrawPolygon and DrawClosedCurve.
 */
namespace IronPdf.Extensions
{
    internal enum PolygonFillMode
    {
        Alternate,
        Winding
    }
}
