/*
 * Updates a running Adler-32 checksum with count bytes of buffer, starting at offset, and returns
 * the combined value.
 */
using IronPdf.Exceptions;
using IronPdf.Languages;
using IronPdf.Engines.Chrome;
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
    internal sealed class tomjhk
    {
        private const int AdlerBase = 65521;
        /// <summary>
        /// 5552 is the standard Adler-32 block length: the most bytes that can be summed before the
        /// modulo is needed to avoid 32-bit overflow.
        /// </summary>
        private const int AdlerBlockSize = 5552;

        internal long bbliqd(long checksum, byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                // 1 is the Adler-32 starting value.
                return (long)1;

            }
            long sum1 = checksum & (long)(65535);
            long sum2 = (checksum >> 16) & (long)(65535);
            while (count > 0)
            {
                int blockLength;
                if (count < AdlerBlockSize)
                {
                    blockLength = count;
                }
                else
                {
                    blockLength = AdlerBlockSize;
                }
                int remaining = blockLength;
                count -= remaining;
                while (remaining > 0)
                {
                    sum1 = sum1 + ((long)buffer[offset++] & (long)(255));
                    sum2 += sum1;
                    remaining--;
                }
                sum1 = sum1 % AdlerBase;
                sum2 = sum2 % AdlerBase;
            }
            // Example: checksum 1 and the single byte 97 give sum1 98 and sum2 98, so the result
            // is (98 << 16) | 98 = 6422626.
            return (sum2 << 16) | sum1;
        }

    }
}
