using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Code data integrity checker implementation class, it computes the Adler-32 checksum over arrays of bytes.
    /// </summary>
    internal sealed class Adler32
    {
        #region Fields

        /// <summary>
        /// Largest prime number smaller than 65536, used as checksum modulus.
        /// </summary>
        private const Int32 Base = 65521;
        /// <summary>
        /// Largest count of bytes that can be summed before the modulus must be applied to avoid overflow.
        /// </summary>
        private const Int32 NMax = 5552;

        #endregion

        #region Methods

        #region Instace Level

        /// <summary>
        /// Updates the checksum data integrity container.
        /// </summary>
        ///
        /// <param name="adler"> Last checksum value computed.</param>
        /// <param name="buffer"> Source of byte array.</param>
        /// <param name="index"> Start offset to compute checksum digits.</param>
        /// <param name="length"> Length of source of byte array to compute the checksum.</param>
        ///
        /// <returns> Returns the new updated checksum.</returns>
        internal long Update(Int64 adler, Byte[] buffer, Int32 index, Int32 length)
        {
            if (buffer == null)
                return 1;

            var sum1 = adler & 65535;
            var sum2 = adler >> 16 & 65535;
            Int32 chunk;

            while (length > 0)
            {
                chunk = length < 5552 ? length : 5552;
                length -= chunk;

                while (chunk >= 16)
                {
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    sum1 += buffer[index++] & 255;
                    sum2 += sum1;
                    chunk -= 16;
                }

                if (chunk != 0)
                    do
                    {
                        sum1 += buffer[index++] & 255;
                        sum2 += sum1;
                    } while (--chunk != 0);

                sum1 %= 65521;
                sum2 %= 65521;
            }

            return sum2 << 16 | sum1;
        }

        #endregion

        #endregion
    }
}
