/*
 * Wraps one ywnegw instance and draws bytes, strings and numbers from it. The seeded constructor
 * also passes the seed's bytes to rxdfxx, as SetSeed does later. Every public method uses the same
 * _random, so each call moves its shared state forward in call order.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class SeededRandom
    {
        /// <summary>
        /// Public, static and writable, so any change affects later NextString calls on every
        /// instance.
        /// </summary>
        public static string Alphabet = ywnenj.jkpsbk(ywnjqk.llstbl("", 61677), ywnjqh.llstbb(439));

        private ywnegw _random;

        public SeededRandom()
        {
            _random = new ywnegw();
        }

        public SeededRandom(int seed)
        {
            ywnehq generator = new ywnehp(new ywneiz());
            // BitConverter yields the int's four bytes in the machine's byte order.
            var seedBytes = BitConverter.GetBytes(seed);

            _random = new ywnegw(generator);

            _random.rxdfxx(seedBytes);
        }

        public void SetSeed(int seed)
        {
            _random.rxdfxx(BitConverter.GetBytes(seed));
        }

        public string NextString(int length)
        {
            // Zero or negative lengths are rejected before any bytes are drawn.
            if (length <= 0)
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59648), ywnjqh.llstbb(434)));

            byte[] bytes = new byte[length];

            var alphabetLength = Alphabet.Length;

            _random.NextBytes(bytes);

            StringBuilder builder = new StringBuilder();

            // Each byte selects Alphabet[byte % length]; with a 10-character alphabet, byte 37
            // selects index 7.
            for (var index = 0; index < length; index++)
                builder.Append(Alphabet[bytes[index] % alphabetLength]);

            return builder.ToString();
        }

        public byte[] NextBytes(int length)
        {
            if (length <= 0)
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60071), ywnjqh.llstbb(435)));

            byte[] bytes = new byte[length];

            _random.NextBytes(bytes);

            return bytes;
        }

        public void NextBytes(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63740), ywnjqh.llstbb(436)));

            if (offset < 0)
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62339), ywnjqh.llstbb(437)));

            // Requires the range to fit inside the buffer: for a 10-byte buffer at offset 3, count
            // may be 0 to 7.
            if ((count < 0) || ((buffer.Length - offset) < count))
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59531), ywnjqh.llstbb(438)));

            _random.NextBytes(buffer, offset, count);
        }

        public double NextDouble()
        {
            return _random.NextDouble();
        }

        public double NextInt()
        {
            return _random.rxdfxy();
        }

        public long NextLong()
        {
            return _random.rxdfxz();
        }

        public double Next(int minValue, int maxValue)
        {
            return _random.Next(minValue, maxValue);
        }
    }
}
