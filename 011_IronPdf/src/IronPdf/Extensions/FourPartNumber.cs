/*
 * Immutable holder for four integers, stored in constructor argument order. The fields are
 * readonly, so a value cannot change once built.
 */
namespace IronPdf.Extensions
{
    internal sealed class FourPartNumber
    {
        internal readonly int First;

        internal readonly int Second;

        internal readonly int Third;

        internal readonly int Fourth;

        internal FourPartNumber
            (
                int first,

                int second,

                int third,

                int fourth)
        {
            First = first;
            Second = second;
            Third = third;
            Fourth = fourth;
        }
    }
}
