/*
 * Turns a byte range into text at two characters per byte, either by returning a string or by
 * streaming pieces to a jydedi writer. Both public overloads check their arguments the same way
 * and then pass the work to EncodeInto.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class jydeav
    {
        private const string HexDigits = "0123456789ABCDEF";

        private const int MaxChunkBytes = 128;

        /// <summary>
        /// With a 10-byte array, offset 4 and count 8, the last check throws because 8 is greater
        /// than the 6 bytes left.
        /// </summary>
        internal static void avknvl(byte[] bytes, int offset, int count, jydedi writer)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(jydelf.pobmof(502841));
            }
            if (offset < jydelg.pobmof(0))
            {
                throw new ArgumentOutOfRangeException(jydelf.pobmof(502834));
            }
            if (count < jydelg.pobmof(0))
            {
                throw new ArgumentOutOfRangeException(jydelf.pobmof(502796));
            }
            if (count > bytes.Length - offset)
            {
                throw new ArgumentOutOfRangeException(jydelf.pobmof(502796));
            }
            // The scratch buffer is capped in size, so long inputs are written through one reused
            // buffer, one slice per loop pass.
            char[] chars = new char[(count * jydelg.pobmof(2) < jydelg.pobmof(64)) ? (count * jydelg.pobmof(2)) : jydelg.pobmof(64)];
            int end = offset + count;
            while (offset < end)
            {
                int chunkLength = (count < jydelg.pobmof(61)) ? count : jydelg.pobmof(61);
                // EncodeInto stops early if the scratch buffer fills, so only the written count is
                // passed to the writer.
                int written = EncodeInto(bytes, offset, chunkLength, chars);
                writer.wjknnh(chars, jydelg.pobmof(0), written);
                // Both offset and count move forward by the slice length, so the loop ends once
                // offset reaches the end computed before the loop.
                offset += chunkLength;
                count -= chunkLength;
            }
        }

        /// <summary>
        /// Allocates exactly two characters per input byte, so EncodeInto never hits the capacity
        /// limit here and encodes the whole range.
        /// </summary>
        internal static string avknvl(byte[] bytes, int offset, int count)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(jydelf.pobmof(502790));
            }
            if (offset < jydelg.pobmof(0))
            {
                throw new ArgumentOutOfRangeException(jydelf.pobmof(502814));
            }
            if (count < jydelg.pobmof(0))
            {
                throw new ArgumentOutOfRangeException(jydelf.pobmof(502805));
            }
            if (count > bytes.Length - offset)
            {
                throw new ArgumentOutOfRangeException(jydelf.pobmof(502805));
            }
            char[] chars = new char[jydelg.pobmof(2) * count];
            int written = EncodeInto(bytes, offset, count, chars);
            return new string(chars, jydelg.pobmof(0), written);
        }

        /// <summary>
        /// Picks two characters per byte from a lookup string, indexed first by the byte shifted
        /// right and then by the byte masked. It returns the number of characters written. It
        /// checks capacity after each character, so a full buffer can cut a byte pair in half.
        /// </summary>
        private static int EncodeInto(byte[] bytes, int offset, int count, char[] chars)
        {
            int position = jydelg.pobmof(0);
            int i = jydelg.pobmof(0);
            int capacity = chars.Length;
            while (i < count)
            {
                byte value = bytes[offset++];
                chars[position++] = jydelf.pobmof(502895)[value >> jydelg.pobmof(13)];
                if (position == capacity)
                {
                    break;
                }
                chars[position++] = jydelf.pobmof(502895)[value & jydelg.pobmof(44)];
                i++;
                if (position == capacity)
                {
                    break;
                }
            }
            return position - jydelg.pobmof(0);
        }
    }
}
