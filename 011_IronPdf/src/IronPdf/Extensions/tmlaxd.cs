using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Combines every second byte of a range into a 32-bit value that wraps on overflow. For
    /// example, bytes {1, x, 2} give 1 * 18 + 2 = 20, and x is skipped.
    /// </summary>
    internal static class ByteHash
    {
        /// <summary>
        /// Computes a checksum over every second byte of a range.
        /// </summary>
        /// <param name="data">The bytes to hash</param>
        /// <param name="offset">Index of the first byte</param>
        /// <param name="length">Length of the range</param>
        public static uint Compute(byte[] data, int offset, int length)
        {
            uint hashedValue = 0;
            // An odd length still includes the last byte. The caller must keep offset + length - 1
            // within data.
            for (int i = 0; i < length; i += 2)
            {
                hashedValue *= 18;
                hashedValue += data[offset + i];
            }
            return hashedValue;
        }

        /// <summary>
        /// Values must hold at least five elements; only indexes 0, 2 and 4 are added.
        /// </summary>
        public static int SumSelected(int[] values)
        {
            return values[0] + values[2] + values[4];
        }
    }

    internal sealed class FlagWithText
    {
        public bool Flag;
        public string Text;
    }
}
