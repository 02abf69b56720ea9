using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Random number source that takes its bytes from a <see cref="RandomByteGenerator"/>.
    /// </summary>
    internal sealed class RandomWrapper : Random
    {
        /// <summary>
        /// The generator that supplies the random bytes.
        /// </summary>
        private RandomByteGenerator generator = new RandomByteGenerator();

        /// <summary>
        /// Reused scratch space for every 4-byte draw, so calls on one instance from several
        /// threads would overwrite each other's bytes.
        /// </summary>
        private byte[] buffer = new byte[4];

        /// <summary>
        /// Returns a non-negative random integer.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is greater than or equal to 0 and less than <see cref="int.MaxValue"/>.
        /// </returns>
        public override int Next()
        {
            this.generator.NextBytes(this.buffer);
            // Clearing the sign bit keeps the result non-negative without discarding a draw.
            return BitConverter.ToInt32(this.buffer, 0) & int.MaxValue;
        }

        /// <summary>
        /// Returns a non-negative random integer that is less than the specified maximum.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is greater than or equal to 0 and less than <paramref name="maxValue"/>.
        /// </returns>
        /// <param name="maxValue">The exclusive upper bound of the random number to be generated.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="maxValue"/> is less than zero.</exception>
        public override int Next(int maxValue)
        {
            if (maxValue < 0)
                throw new ArgumentOutOfRangeException(nameof(maxValue));
            // Delegating with a lower bound of 0 means maxValue 0 returns 0.
            return Next(0, maxValue);
        }

        /// <summary>
        /// Returns a random integer that is within a specified range.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is greater than or equal to <paramref name="minValue"/> and less than <paramref name="maxValue"/>.
        /// </returns>
        /// <param name="minValue">The inclusive lower bound of the random number to be generated.</param>
        /// <param name="maxValue">The exclusive upper bound of the random number to be generated.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="minValue"/> is greater than <paramref name="maxValue"/>.</exception>
        public override int Next(int minValue, int maxValue)
        {
            if (minValue > maxValue)
                throw new ArgumentOutOfRangeException(nameof(minValue));

            // Because the check above throws when min exceeds max, this only catches equal bounds,
            // an empty range that returns minValue without drawing.
            if (minValue >= maxValue)
                return minValue;

            // Computed in long so the span cannot overflow; for example min int.MinValue and max
            // int.MaxValue gives 4294967295.
            var n = (long)maxValue - minValue;
            uint ul;
            // Rejection sampling removes modulo bias. For n = 10, remainder = 4294967295 % 10 = 5,
            // so only draws below 4294967290 are kept, which is exactly 429496729 full cycles of
            // 0..9.
            for (long rangeSize = n, remainder = uint.MaxValue % rangeSize; ;)
            {
                this.generator.NextBytes(this.buffer);
                ul = BitConverter.ToUInt32(this.buffer, 0);
                if (ul < uint.MaxValue - remainder)
                    break;
            }

            // After rejection, ul % n is uniform in [0, n), so the sum stays within [minValue,
            // maxValue).
            return (int)(minValue + ul % n);
        }

        /// <summary>
        /// Returns a random floating point number that is greater than or equal to 0.0, and less than 1.0.
        /// </summary>
        /// <returns>
        /// A double-precision floating-point number that is greater than or equal to 0.0 and less than 1.0.
        /// </returns>
        public override double NextDouble()
        {
            this.generator.NextBytes(this.buffer);
            // Dividing by 2^32 rather than uint.MaxValue keeps the largest draw just below 1.0.
            return BitConverter.ToUInt32(this.buffer, 0) / (uint.MaxValue + 1d);
        }

        /// <summary>
        /// Fills the elements of a specified array of bytes with random numbers.
        /// </summary>
        /// <param name="buffer">An array of bytes to contain random numbers.</param>
        /// <exception cref="ArgumentNullException"><paramref name="buffer"/> is <see langword="null"/>.</exception>
        public override void NextBytes(byte[] buffer)
        {
            if (buffer is null)
                throw new ArgumentNullException(nameof(buffer));
            this.generator.NextBytes(buffer);
        }
    }
}
