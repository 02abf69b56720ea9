/*
 * Holds a point as integer X and Y fields.
 */
namespace IronPdf.Extensions
{
    internal struct IntPoint
    {
        public int X;

        public int Y;
    }
}
