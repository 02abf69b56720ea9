/*
 * Holds a box as four float edges, with no check that Left≤Right or Top≤Bottom.
 */
namespace IronPdf.Extensions
{
    internal struct FloatBox
    {
        public float Left;

        public float Top;

        public float Right;

        public float Bottom;
    }
}
