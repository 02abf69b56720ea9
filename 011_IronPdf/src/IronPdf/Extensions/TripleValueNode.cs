/*
 * Wraps three integers as a node, transforming each by the same mask and division; the first goes
 * to the base constructor, the others are appended afterwards.
 */
namespace IronPdf.Extensions
{
    internal class TripleValueNode : rtlzpq
    {
        internal TripleValueNode(rtlzhc source)
            : this(source.thhrgl, source.thhrgk, source.thhrgj)
        {
        }

        internal TripleValueNode(int first, int second, int third)
            : base(new rtlzrj((first & rtmaky.gyximn(27)) / rtmaky.zmm(2)))
        {
            // Appending second before third keeps the stored order matching the argument order.
            koydcd(new rtlzrj((second & rtmaky.gyximn(27)) / rtmaky.zmm(2)));
            koydcd(new rtlzrj((third & rtmaky.gyximn(27)) / rtmaky.zmm(2)));
        }
    }
}
