/*
 * Five public static overloads, one per element type (short, byte, int, long, double), each pass
 * the array and count unchanged to a separate helper, along with whatever oqlkwl.mkhgyn returns
 * for 0.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed partial class oqldeu : IDisposable
    {
        /// <summary>
        /// Neither a null array nor the count is checked here.
        /// </summary>
        public static void ReverseByteOrder(short[] values, int count)
        {
            omjnev(values, oqlkwl.mkhgyn(0), count);
        }

        public static void ReverseByteOrder(byte[] values, int count)
        {
            omjnex(values, oqlkwl.mkhgyn(0), count);
        }

        public static void ReverseByteOrder(int[] values, int count)
        {
            omjnfa(values, oqlkwl.mkhgyn(0), count);
        }

        public static void ReverseByteOrder(long[] values, int count)
        {
            omjnfb(values, oqlkwl.mkhgyn(0), count);
        }

        public static void ReverseByteOrder(double[] values, int count)
        {
            omjnfd(values, oqlkwl.mkhgyn(0), count);
        }
    }
}
