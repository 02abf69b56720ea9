/*
 * A Random subclass that takes every value from bytes filled in by a wxevrv instance. Next, the
 * ranged Next and NextDouble share one four-byte buffer. Each call fills it and reads it as a
 * 32-bit integer. The ranged Next throws away draws that would favour some results before it
 * reduces modulo the range, and NextBytes passes the caller's buffer straight through.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("Microsoft.Security", "CA5394:DoNotUseInsecureRandomness", Justification = "Not used within a security context.")]
    internal sealed class SecureRandom : Random
    {
        private wxevrv source = new wxevrv();

        private byte[] bytes = new byte[4];

        public SecureRandom()
        {
        }

        public override int Next()
        {
            source.NextBytes(bytes);
            // Clearing the sign bit maps any 32 bits into 0..int.MaxValue. For example, bytes that
            // read as -1 become int.MaxValue.
            return BitConverter.ToInt32(bytes, 0) & 0x7FFFFFFF;
        }

        public override int Next(int maxValue)
        {
            if (maxValue < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            return Next(0, maxValue);
        }

        public override int Next(int minValue, int maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Equal bounds give an empty range, so the bound itself is returned, and Next(0)
            // returns 0.
            if (minValue == maxValue)
            {
                return minValue;
            }
            // The range is a long because spans wider than int.MaxValue, such as int.MinValue to
            // int.MaxValue, would overflow an int.
            long range = (long)maxValue - minValue;
            while (true)
            {
                source.NextBytes(bytes);
                uint value = BitConverter.ToUInt32(bytes, 0);
                long limit = 4294967295L;
                // Values at or above limit - remainder are redrawn so each residue is equally
                // likely. For range 10, remainder is 5 and only values below 4294967290, a
                // multiple of 10, are kept.
                long remainder = limit % range;
                if (value < limit - remainder)
                {
                    // value % range is below range, so the result lies in [minValue, maxValue) and
                    // fits an int.
                    return (int)(minValue + value % range);
                }
            }
        }

        public override double NextDouble()
        {
            source.NextBytes(bytes);
            uint value = BitConverter.ToUInt32(bytes, 0);
            // Dividing by 2^32 rather than uint.MaxValue keeps the result in [0, 1), never
            // reaching 1.0.
            return value / (1.0 + uint.MaxValue);
        }

        public override void NextBytes(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException();
            }
            source.NextBytes(buffer);
        }
    }
}
