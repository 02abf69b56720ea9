using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class Random : System.Random
    {
        private readonly RNGCryptoServiceProvider _cryptoRng;
        private readonly byte[] _byteArray;

        /// <summary>
        /// Initializes a new instance of <see cref="Random"/>.
        /// </summary>
        public Random()
        {
            _cryptoRng = new RNGCryptoServiceProvider();
            _byteArray = new byte[4];
        }

        /// <summary>
        /// Returns a 31-bit non-negative random integer.
        /// </summary>
        /// <returns>
        /// A random integer greater than or equal to 0, and less than or equal to <see cref="int.MaxValue"/>.
        /// </returns>
        public override int Next()
        {
            _cryptoRng.GetBytes(_byteArray);

            return BitConverter.ToInt32(_byteArray, 0) & 0x7FFFFFFF;
        }

        /// <summary>
        /// Returns a non-negative random integer that is less than
        /// the specified maximum.
        /// </summary>
        /// <param name="maxValue">
        /// The exclusive upper bound of the random number to be generated.
        /// </param>
        /// <returns>
        /// A random integer greater than or equal to 0, and less than <paramref name="maxValue"/>.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown when <paramref name="maxValue"/> is less than 0.
        /// </exception>
        public override int Next(int maxValue)
        {
            if (maxValue < 0)
                throw new ArgumentOutOfRangeException(nameof(maxValue));

            return Next(0, maxValue);
        }

        /// <summary>
        /// Returns a random integer that is within a specified range.
        /// </summary>
        /// <param name="minValue">
        /// The lower bound of the random integer.
        /// </param>
        /// <param name="maxValue">
        /// The exclusive upper bound of the random integer.
        /// </param>
        /// <returns>
        /// A random integer greater than or equal to <paramref name="minValue"/>, and less than <paramref name="maxValue"/>.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown when <paramref name="minValue"/> is greater than <paramref name="maxValue"/>.
        /// </exception>
        public override int Next(int minValue, int maxValue)
        {
            if (minValue > maxValue)
                throw new ArgumentOutOfRangeException(nameof(minValue));

            if (minValue == maxValue)
                return minValue;

            var maxLong = (long) maxValue - minValue;
            uint value;

            do
            {
                _cryptoRng.GetBytes(_byteArray);

                value = BitConverter.ToUInt32(_byteArray, 0);
            }
            while (value >= (0x100000000L - (0x100000000L % maxLong)));

            return (int) (minValue + (value % maxLong));
        }

        /// <summary>
        /// Returns a random floating number that is represented
        /// by a number which is greater than or equal to 0.0, and less than 1.0.
        /// </summary>
        /// <returns>
        /// A random floating number greater than or equal to 0.0, and less than 1.0.
        /// </returns>
        public override double NextDouble()
        {
            _cryptoRng.GetBytes(_byteArray);
            
            return BitConverter.ToUInt32(_byteArray, 0) / (1.0 + UInt32.MaxValue);
        }

        /// <summary>
        /// Fills the elements of a specified array of bytes with random numbers.
        /// </summary>
        /// <param name="buffer">
        /// An array of bytes to contain random numbers.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="buffer"/> is null.
        /// </exception>
        public override void NextBytes(byte[] buffer)
        {
            if (buffer == null)
                throw new ArgumentNullException(nameof(buffer));

            _cryptoRng.GetBytes(buffer);
        }
    }
}
