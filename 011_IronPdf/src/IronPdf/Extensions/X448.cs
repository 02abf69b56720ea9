/*
 * Exposes static key-agreement entry points: GeneratePublicKey passes the scalar to
 * ScalarMultBase, while CalculateAgreement multiplies scalar k with point u into r and then checks
 * r.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    internal abstract partial class X448
    {
        /// <summary>
        /// Callers' buffers need this many bytes from each offset.
        /// </summary>
        public const int PointSize = 56;
        public const int ScalarSize = 56;
        private const uint CurveA = 156326u;
        private const uint CurveA24 = 39082u;
        /// <summary>
        /// r is filled even when false is returned; the result comes from wwbhoc.eteraf's check on
        /// r.
        /// </summary>
        public static bool CalculateAgreement(byte[] k, int kOff, byte[] u, int uOff, byte[] r, int rOff)
        {
            ScalarMult(k, kOff, u, uOff, r, rOff);
            return (wwbhoc.eteraf(r, rOff, wwbpct.dulxbi(109)) ? 1 : 0) == wwbpct.dulxbi(0);
        }
        /// <summary>
        /// Reads four consecutive bytes from off, merging them with shifts into one uint; off
        /// changes only locally.
        /// </summary>
        private static uint Decode32(byte[] bs, int off)
        {
            int low = bs[off] | bs[off = off + wwbpct.dulxbi(1)] << wwbpct.dulxbi(4);
            int mid = low | bs[off = off + wwbpct.dulxbi(1)] << wwbpct.dulxbi(35);
            return (uint)mid | (uint)bs[off = off + wwbpct.dulxbi(1)] << wwbpct.dulxbi(85);
        }
        public static void GeneratePublicKey(byte[] k, int kOff, byte[] r, int rOff) => ScalarMultBase(k, kOff, r, rOff);
        public static void Precompute() => wwbhvm.aulp();
        protected X448()
        {
        }
    }
}
