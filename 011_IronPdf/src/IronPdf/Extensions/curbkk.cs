using IronPdf;
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A basic contract for encoding and decoding byte arrays.
    /// </summary>
    internal abstract class curbkk
    {
        /// <summary>
        /// Decodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        /// <param name="parameters">Decoder parameters.</param>
        public abstract byte[] vgwjqi(byte[] bytes, curbkj parameters);

        /// <summary>
        /// Encodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to encode.</param>
        public abstract byte[] vgwjqk(byte[] bytes);

        /// <summary>
        /// Removes underlined widespace from byte array.
        /// </summary>
        /// <returns>Cleaned byte array.</returns>
        /// <param name="bytes">Byte array to clean.</param>
        protected byte[] vgwjqf(byte[] bytes)
        {
            int length = bytes.Length;
            int writeIndex = curcik.emplcv(0), readIndex = curcik.emplcv(0);

            for (; readIndex < length; readIndex += curcik.emplcv(1))
            {
                byte value = bytes[readIndex];

                bool isWhitespace = value <= (uint)curcik.emplcv(15)
                    ? value == 0 || (uint)(value - curcik.emplcv(32)) <= (uint)curcik.emplcv(1)
                    : (uint)(value - curcik.emplcv(58)) <= (uint)curcik.emplcv(1) || value == curcik.emplcv(36);

                if (isWhitespace)
                {
                    continue;
                }

                if (readIndex != writeIndex)
                {
                    bytes[writeIndex] = bytes[readIndex];
                }

                writeIndex += curcik.emplcv(1);
            }

            if (writeIndex >= length)
            {
                return bytes;
            }

            byte[] cleaned = new byte[writeIndex];
            Array.Copy(bytes, cleaned, writeIndex);
            return cleaned;
        }

        /// <summary>
        /// Decodes the specified array.
        /// </summary>
        /// <returns>The <see cref="T:byte[]" />.</returns>
        /// <param name="bytes">A byte array to decode.</param>
        public byte[] vgwjqg(byte[] bytes)
        {
            return vgwjqi(bytes, null);
        }

        public string vgwjqh(byte[] bytes)
        {
            return vgwjql(bytes, null);
        }

        public virtual string vgwjql(byte[] bytes, curbkj parameters)
        {
            byte[] decodedBytes = vgwjqi(bytes, parameters);
            return curbkd.enivvy.GetString(decodedBytes, curcik.emplcv(0), decodedBytes.Length);
        }

        public virtual byte[] vgwjqk(string str)
        {
            byte[] result = curbkd.enivvy.GetBytes(str);

            return vgwjqk(result);
        }
    }
}
