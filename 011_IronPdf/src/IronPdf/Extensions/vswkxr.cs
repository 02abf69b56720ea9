using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class vswkxr
    {
        /// <summary>
        /// Initializes a Random object with random seed.
        /// </summary>
        public vswkxr()
        {
            generator = new vswlgu();
        }

        /// <summary>
        /// Initializes a Random object with the numeric value provided
        /// </summary>
        /// <param name="seed">Seed value.</param>
        public vswkxr(int seed)
        {
            vswlho digest = null;
            var seedBytes = BitConverter.GetBytes(seed);
            digest = new vswlhn(new vswlix());
            generator = new vswlgu(digest);
            generator.tddblz(seedBytes);
        }

        /// <summary>
        /// Set seed using numeric value
        /// </summary>
        /// <param name="seed">Seed value.</param>
        public void cjlixx(int seed)
        {
            var data = BitConverter.GetBytes(seed);
            generator.tddblz(data);
        }

        /// <summary>
        /// Returns a random string of the given length.
        /// </summary>
        /// <param name="length">Number of characters.</param>
        /// <returns>The random string.</returns>
        public string cjlixy(int length)
        {
            if (length <= vswqqf.ymnhmm(0))
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 61786), vswqqf.ymnhmm(435)));
            }

            byte[] bytes = new byte[length];
            generator.NextBytes(bytes);
            int charCount = ymaaee.Length;
            StringBuilder builder = new StringBuilder();
            for (int index = vswqqf.ymnhmm(0); index < length; index += vswqqf.ymnhmm(1))
            {
                int value = bytes[index];
                builder.Append(ymaaee[value % charCount]);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns a random byte array. 
        /// </summary>
        /// <param name="length">Number of bytes.</param>
        /// <returns>The random bytes.</returns>
        public byte[] cjlixz(int length)
        {
            if (length <= vswqqf.ymnhmm(0))
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 63386), vswqqf.ymnhmm(436)));
            }

            byte[] key = new byte[length];
            generator.NextBytes(key);
            return key;
        }

        /// <summary>
        /// Fills an array of bytes with a random number sequence.
        /// </summary>
        /// <param name="data">Array to fill.</param>
        /// <param name="offset">First index to fill.</param>
        /// <param name="length">Number of bytes to fill.</param>
        public void cjliya(byte[] data, int offset, int length)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            if (offset < vswqqf.ymnhmm(0))
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 58425), vswqqf.ymnhmm(438)));
            }

            if (length < vswqqf.ymnhmm(0) || data.Length - offset < length)
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 59666), vswqqf.ymnhmm(439)));
            }

            generator.NextBytes(data, offset, length);
        }

        /// <summary> 
        /// Return a random double. 
        /// </summary> 
        public double cjliyb()
        {
            return generator.NextDouble();
        }

        /// <summary> 
        /// Return a random double.
        /// </summary> 
        public double cjliyc()
        {
            return generator.tddbma();
        }

        /// <summary>
        /// Gets a 64-bit random number.
        /// </summary>
        public long cjliyd()
        { 
            return generator.tddbmb();
        }

        /// <summary> 
        /// Returns a random number in a range.
        /// </summary> 
        public double cjliye(int min, int max)
        {
            return generator.Next(min, max);
        }

        /// <summary>
        /// All characters used to build random strings.
        /// </summary>
        public static string ymaaee = vswlnh.clrklj(vswqqi.ymnhmw("", 59683), vswqqf.ymnhmm(440));

        private vswlgu generator;
    }
}
