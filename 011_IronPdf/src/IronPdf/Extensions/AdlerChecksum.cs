/*
 * Computes an Adler-32 style checksum over a byte range, continuing from a previous checksum
 * value; a null buffer returns 1.
 */
using System.Linq.Expressions;

namespace IronPdf.Extensions
{
    internal sealed class AdlerChecksum
    {
        /// <summary>
        /// Both sums are reduced modulo this prime after each block, so each half stays below
        /// 65521.
        /// </summary>
        private const int Modulus = 65521;
        
        /// <summary>
        /// Up to this many bytes are summed before each modulo reduction.
        /// </summary>
        private const int MaxBlockLength = 5552;

        /// <summary>
        /// Calculate Adler
        /// </summary>
        /// <returns>The Adler checksum</returns>
        internal long Calculate(long adler, byte[] buffer, int offset, int length)
        {
            if (buffer == null)
            {
                return 1L;
            }

            // The low 16 bits carry the byte sum and the next 16 bits the running sum of those
            // sums.
            long low = adler & 0xFFFF;
            long high = (adler >> 16) & 0xFFFF;
            while (length > 0)
            {
                int count = length < MaxBlockLength ? length : MaxBlockLength;
                length -= count;
                while (count >= 16)
                {
                    for (int index = 0; index < 16; index++)
                    {
                        low += buffer[offset++] & 0xFF;
                        high += low;
                    }
                    count -= 16;
                }
                if (count != 0)
                {
                    do
                    {
                        low += buffer[offset++] & 0xFF;
                        high += low;
                    }
                    while (--count != 0);
                }
                low %= Modulus;
                high %= Modulus;
            }
            // For example, adler 1 and the single byte 0x61 give low 98 and high 98, so the result
            // is 0x00620062.
            return (high << 16) | low;
        }
    }
}
