/*
 * Holds four read-only integers, each set once by the constructor in the order the arguments are
 * given.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmldoi
    {
        internal readonly int apsxhq;
        internal readonly int apsxhr;
        internal readonly int apsxhs;
        internal readonly int apsxht;

        internal tmldoi(int first, int second, int third, int fourth)
        {
            apsxhq = first;
            apsxhr = second;
            apsxhs = third;
            apsxht = fourth;
        }
    }
}
