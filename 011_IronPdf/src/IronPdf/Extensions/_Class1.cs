using System;
using System.Linq;
using System.Text;



namespace IronPdf.Extensions
{
    /// <summary>
    /// Wrapper around a seedable random number generator
    /// </summary>
    internal sealed class RandomGenerator
    {
        public static string CharSet = "0123456789";

        private seyqmm random;


        /// <summary>
        /// The Counstructor 
        /// </summary>
        public RandomGenerator()
        {
            random = new seyqmm();
        }


        /// <summary>
        ///  Creates a generator seeded with the given value
        /// </summary>
        /// <param name="seed">Pass in the Random Number Seed as integer</param>
        public RandomGenerator(int seed)
        {
            byte[] ccv = BitConverter.GetBytes(seed);

            seyqng onj = new seyqnf(new seyqop());
            random = new seyqmm(onj);

            random.nbyahn(ccv);

        }
        /// <summary>
        ///  Seeds the generator with the given value
        /// </summary>
        /// <param name="seed">Pass in the Random Number Seed as integer</param>
        public void SetSeed(int seed)
        {
            random.nbyahn(BitConverter.GetBytes(seed));
        }
        /// <summary>
        /// Returns a random string of the given length drawn from the character set
        /// </summary>
        public string NextString(int length)
        {
            if (length < 1)
                throw new ArgumentOutOfRangeException("size");

            byte[] rgb = new byte[length];

            random.NextBytes(rgb);
            int CharSetLength = CharSet.Length;

            StringBuilder sb = new StringBuilder();
            int i;
            int b;
            for (i = 0; i < length; i++)
            {
                b = rgb[i];
                sb.Append(CharSet[b % CharSetLength]);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Returns the given number of random bytes
        /// </summary>
        public byte[] NextBytes(int length)
        {
            if (length < 1)
                throw new ArgumentOutOfRangeException("size");
            byte[] rgb = new byte[length];

            random.NextBytes(rgb);

            return rgb;
        }
        /// <summary>
        /// Fills part of a buffer with random bytes
        /// </summary>
        /// <param name="buffer">Pass in the Array value</param>
        /// <param name="offset">Pass in the start index</param>
        /// <param name="length">Pass in the Lenght</param>
        public void NextBytes(byte[] buffer, int offset, int length)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            if (offset < 0)
                throw new ArgumentOutOfRangeException("StarfsvIndex");
            if (length < 0 || (buffer.Length - offset) < length)
                throw new ArgumentOutOfRangeException("length");

            random.NextBytes(buffer, offset, length);
        }
        /// <summary>
        /// Returns a random double
        /// </summary>
        public double NextDouble()
        {
            return (random.NextDouble());
        }
        /// <summary>
        /// Returns a random double from the generator's secondary source
        /// </summary>
        public double NextDoubleValue()
        {
            return (random.nbyaho());
        }
        /// <summary>
        /// Returns a random 64-bit integer
        /// </summary>
        public long NextLong()
        {
            return (long)(random.nbyahp());
        }
        /// <summary>
        /// Returns a random value within the given bounds
        /// </summary>
        public double NextInRange(int minValue, int maxValue)
        {
            return random.Next(minValue, maxValue);
        }
    }




    /// <summary>
    /// Encoding of bytes as text, two characters per byte, and decoding back, without using System.Convert.
    /// </summary>
    internal sealed class ByteTextEncoder : seyqil
    {
        /// <summary>
        /// Indicates whether a string can be decoded.
        /// </summary>
        /// <param name="value">The string to validate.</param>
        /// <param name="decoded">The decoded value if the return value is true, otherwise null.</param>
        public static bool TryDecode(string value, out byte[] decoded)
        {
            decoded = null;
            try
            {
                decoded = (new ByteTextEncoder()).jsylwu(value);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Decodes an encoded string back to bytes without using System.Convert.
        /// </summary>
        /// <param name="value">Takes an encoded string and provides a byte array.</param>
        public byte[] jsylwu(string value)
        {
            if (value == null)
                throw new ArgumentNullException("data");
            var d = new byte[(value.Length + 1) / seyvvw.vgnykc(6)];
            int n = 0;
            value = value.PadLeft(d.Length * seyvvw.vgnykc(6), (char)seyvvw.vgnykc(98));
            while (n < value.Length)
            {
                var x = ToValue(value[n]);
                var y = ToValue(value[n + 1]);
                d[n / seyvvw.vgnykc(6)] = (byte)(x << seyvvw.vgnykc(2) | y);
                n += seyvvw.vgnykc(6);
            }
            return d;
        }


        /// <summary>
        /// Encodes bytes to a string without using System.Convert.
        /// </summary>
        /// <param name="value">Takes a byte array and provides the encoded string.</param>
        public string jsylwv(byte[] value)
        {
            if (value == null)
                throw new ArgumentNullException("data");
            var bb = new System.Text.StringBuilder(value.Length * seyvvw.vgnykc(6));
            int b = 0;
            while (b < value.Length)
            {
                var x = (byte)(value[b] >> seyvvw.vgnykc(2));
                var y = (byte)(value[b] & seyvvw.vgnykc(44));
                bb.Append(ToChar(x));
                bb.Append(ToChar(y));
                b++;
            }
            return bb.ToString();
        }


        /// <summary>
        /// Indicates whether a char is valid encoded text.
        /// </summary>
        public bool jsylww(char value)
        {
            return IsEncodedChar(value);
        }


        /// <summary>
        /// Converts an encoded char to its value.
        /// </summary>
        private static int ToValue(char value)
        {
            if (value < seyvvw.vgnykc(117) && value > seyvvw.vgnykc(60))
                return value - seyvvw.vgnykc(105);
            if (value < seyvvw.vgnykc(63) && value > seyvvw.vgnykc(45))
                return value - seyvvw.vgnykc(98);
            if (value < seyvvw.vgnykc(146) && value > seyvvw.vgnykc(140))
                return value - seyvvw.vgnykc(132);
            throw new ArgumentException("Invalid value within base 64 chars.");
        }


        /// <summary>
        /// Converts a value to its encoded char.
        /// </summary>
        private static char ToChar(byte value)
        {
            return value < seyvvw.vgnykc(17) ? (char)(value + seyvvw.vgnykc(98)) : (char)(value + seyvvw.vgnykc(105));
        }


        /// <summary>
        /// Indicates whether a char is a valid encoded character.
        /// </summary>
        private static bool IsEncodedChar(char value)
        {
            if (value < seyvvw.vgnykc(117) && value > seyvvw.vgnykc(60))
                return true;
            if (value < seyvvw.vgnykc(63) && value > seyvvw.vgnykc(45))
                return true;
            return value < seyvvw.vgnykc(146) && value > seyvvw.vgnykc(140);
        }
    }
}
