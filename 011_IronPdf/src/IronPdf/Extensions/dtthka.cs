/*
 * Declares three callback delegate types nested in the partial class. Each takes the owning
 * instance first, then an int array and integer arguments.
 */
namespace IronPdf.Extensions
{
    partial class dtthka
    {
        public delegate void chnmso(dtthka owner, int[] p1, int p2, int p3, int p4, int p5, int p6, int p7, byte[] p8, int p9, int p10);

        public delegate void chnmsp(dtthka owner, int[] p1, int p2, int p3, int p4, int p5, int p6, int p7, byte[] p8, int p9, int p10, int p11, int p12, int p13);

        /// <summary>
        /// Unlike the other two delegates, this one returns a bool to its invoker.
        /// </summary>
        public delegate bool chnmsq(dtthka owner, int[] p1, int p2, int p3, int p4);
    }
}
