/*
 * Wraps a single tmkwhu generator and exposes typed draws from it. Each method checks its
 * arguments and then hands off to that generator, so every call moves the same shared state
 * forward. The seeded constructor builds the generator over a tmkwin digest wrapping tmkwjx, and
 * AddSeed can mix in more seed bytes later.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class RandomSource
    {
        private tmkwhu generator;

        public RandomSource()
        {
            generator = new tmkwhu();
        }

        public RandomSource(int seed)
        {
            byte[] seedBytes = BitConverter.GetBytes(seed);
            // The seed reaches nvuoxo as the four bytes from BitConverter, which are in the
            // machine's byte order.
            tmkwio digest = new tmkwin(new tmkwjx());
            generator = new tmkwhu(digest);
            generator.nvuoxo(seedBytes);
        }

        public void AddSeed(int seed)
        {
            generator.nvuoxo(BitConverter.GetBytes(seed));
        }

        public string NextString(int length)
        {
            if (length <= tmless.cilcdv(0))
            {
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(92637), tmless.cilcdv(1274)));
            }

            byte[] bytes = new byte[length];
            generator.NextBytes(bytes);
            StringBuilder builder = new StringBuilder();
            int alphabetLength = Alphabet.Length;
            // The loop steps by tmless.cilcdv(2), not one. All length bytes are drawn, but the
            // string can have fewer characters than length.
            for (int index = tmless.cilcdv(0); index < length; index += tmless.cilcdv(2))
            {
                int value = bytes[index];
                // The modulo keeps every byte inside Alphabet's range.
                builder.Append(Alphabet[value % alphabetLength]);
            }
            return builder.ToString();
        }

        public byte[] NextBytes(int length)
        {
            if (length <= tmless.cilcdv(0))
            {
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(92616), tmless.cilcdv(1275)));
            }

            byte[] bytes = new byte[length];
            generator.NextBytes(bytes);
            return bytes;
        }

        public void NextBytes(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(92669), tmless.cilcdv(1276)));
            }
            if (offset < tmless.cilcdv(0))
            {
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(92653), tmless.cilcdv(1277)));
            }
            // Comparing buffer.Length - offset with count, rather than adding offset and count,
            // avoids integer overflow. This check accepts a count equal to the threshold, which
            // the length overloads reject.
            if (count < tmless.cilcdv(0) || buffer.Length - offset < count)
            {
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(92573), tmless.cilcdv(1278)));
            }
            generator.NextBytes(buffer, offset, count);
        }

        public double NextDouble()
        {
            return generator.NextDouble();
        }

        public double NextGeneratorDouble()
        {
            return generator.nvuoxp();
        }

        public long NextLong()
        {
            return generator.nvuoxq();
        }

        public double Next(int minValue, int maxValue)
        {
            return generator.Next(minValue, maxValue);
        }

        /// <summary>
        /// The field is static and writable, so changing it affects NextString on every instance.
        /// </summary>
        public static string Alphabet = tmkwoh.acrifb(tmlesr.cilcds(92557), tmless.cilcdv(1279));
    }
}
