using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Encodes bytes as hexadecimal characters.
    /// </summary>
    internal static class HexEncoder
    {
        private const string HexDigits = "0123456789ABCDEF";

        private const int MaxChunk = 128;

        #region Methods

        /// <summary>
        /// Encodes the bytes in chunks and writes the characters to the output.
        /// </summary>
        /// <param name="data">The byte array to encode.</param>
        /// <param name="offset">The position of the array to read from.</param>
        /// <param name="count">The number of bytes to encode.</param>
        /// <param name="output">The output to write the characters to.</param>
        internal static void Encode(byte[] data, int offset, int count, lvmxkd output)
        {
            if (data == null)
                throw new ArgumentNullException(lvmxri.dykfqh(467633));
            if (offset < lvmxrj.dykfqh(0))
                throw new ArgumentOutOfRangeException(lvmxri.dykfqh(467598));
            if (count < lvmxrj.dykfqh(0))
                throw new ArgumentOutOfRangeException(lvmxri.dykfqh(467588));
            // The check subtracts instead of adding offset and count, so it cannot overflow.
            if (count > data.Length - offset)
                throw new ArgumentOutOfRangeException(lvmxri.dykfqh(467588));
            // Short inputs get a buffer sized to their output, and longer ones share one buffer of
            // capped size across chunks.
            char[] chars =
                new char[(count * lvmxrj.dykfqh(7) < lvmxrj.dykfqh(43) ? count * lvmxrj.dykfqh(7) : lvmxrj.dykfqh(43))]
                ;
            int end = offset + count;
            while (offset < end)
            {
                // Count shrinks on each pass, so the last chunk is whatever remains; a zero count
                // sends nothing to the output.
                int chunk =
                    (count < lvmxrj.dykfqh(38) ? count : lvmxrj.dykfqh(38));
                int written = Encode(data, offset, chunk, chars);
                offset += chunk;
                count -= chunk;
                // Only the characters actually produced for this chunk are written.
                output.xgmyao(chars, lvmxrj.dykfqh(0), written);
            }
        }

        /// <summary>
        /// Encodes the bytes into a string.
        /// </summary>
        /// <param name="data">The byte array to encode.</param>
        /// <param name="offset">The position of the array to read from.</param>
        /// <param name="count">The number of bytes to encode.</param>
        /// <returns>The resulting string.</returns>
        internal static string Encode(byte[] data, int offset, int count)
        {
            if (data == null)
                throw new ArgumentNullException(lvmxri.dykfqh(467586));
            if (offset < lvmxrj.dykfqh(0))
                throw new ArgumentOutOfRangeException(lvmxri.dykfqh(467610));
            // Comparing offset against length minus count avoids overflowing offset plus count.
            if (count < lvmxrj.dykfqh(0) || offset > data.Length - count)
                throw new ArgumentOutOfRangeException(lvmxri.dykfqh(467821));
            char[] chars =
                new char[lvmxrj.dykfqh(7) * count];
            int written = Encode(data, offset, count, chars);
            // A zero count gives an empty string.
            return new string(chars, lvmxrj.dykfqh(0), written);
        }

        /// <summary>
        /// Encodes the bytes into the character array, two characters per
        /// byte, and stops when the array is full.
        /// </summary>
        /// <param name="data">The byte array to encode.</param>
        /// <param name="offset">The position within the byte array.</param>
        /// <param name="count">The number of bytes to encode.</param>
        /// <param name="chars">The output character array to populate.</param>
        /// <returns>The number of characters written.</returns>
        private static int Encode(byte[] data, int offset, int count, char[] chars)
        {
            int written = lvmxrj.dykfqh(0);
            int origin = lvmxrj.dykfqh(0);
            int capacity = chars.Length;
            int encoded = lvmxrj.dykfqh(0);
            while (encoded < count)
            {
                byte value = data[offset++];
                // The first character comes from the upper bits of the byte and the second from
                // the masked lower bits.
                chars[written++] = lvmxri.dykfqh(467819)[value >> lvmxrj.dykfqh(8)];
                // The loop can stop between the two characters of a byte, so the result may end
                // with half a byte.
                if (written == capacity)
                {
                    break;
                }
                chars[written++] = lvmxri.dykfqh(467819)[value & lvmxrj.dykfqh(61)];
                if (written == capacity)
                {
                    break;
                }
                encoded += lvmxrj.dykfqh(1);
            }
            // Origin stays zero, so this is the count of characters written.
            return written - origin;
        }

        #endregion Methods
    }
}
