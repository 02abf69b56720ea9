/*
 * Computes simple checksums, either by folding a byte range into a running multiply-and-add value
 * or by summing three fixed positions of an int array.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal static class ChecksumHelper
    {
        /// <summary>
        /// Each byte in data[offset, offset + length) is added after multiplying the running value;
        /// when length is not positive, the starting value is returned unchanged.
        /// </summary>
        public static uint ComputeChecksum(byte[] data, int offset, int length)
        {
            uint s1 = kbljmm.ohbdnm(0);
            for (int n = kbljmm.ohbdnm(0); n < length; n += kbljmm.ohbdnm(1))
            {
                s1 = (uint)(((int)s1 * kbljmm.ohbdnm(18)) + data[offset + n]);
            }

            return (s1);
        }

        /// <summary>
        /// The array must reach the largest index used, or an IndexOutOfRangeException is thrown.
        /// </summary>
        public static int ComputeChecksum(int[] values)
        {
            return values[kbljmm.ohbdnm(0)] + values[kbljmm.ohbdnm(1)] + values[kbljmm.ohbdnm(5)];
        }
    }
}
