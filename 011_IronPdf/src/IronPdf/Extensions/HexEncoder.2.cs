/*
 * Turns byte ranges into hex text by indexing a digit string with the upper and lower part of each
 * byte. ToHexString encodes a range into one char array and builds a string from it. WriteHex
 * reuses a small buffer and hands the writer one chunk at a time. Both methods check their
 * arguments the same way before calling EncodeHex.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class HexEncoder
    {
        private const string HexDigits = "0123456789ABCDEF";
        private const int BufferSize = 128;

        internal static void WriteHex(byte[] bytes, int offset, int count, dquybl writer)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(dquyji.rdaihe(702668));
            }
            if (offset < dquyjj.rdaihh(0))
            {
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(702663));
            }
            if (count < dquyjj.rdaihh(0))
            {
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(702713));
            }
            // Offset is already known to be non-negative, so comparing count with bytes.Length -
            // offset cannot overflow the way offset + count could.
            if (count > bytes.Length - offset)
            {
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(702713));
            }
            // The buffer is capped at dquyjj.rdaihh(47) chars and is smaller for short inputs, so
            // a large range never needs an array of its full size.
            char[] buffer = new char[Math.Min(count * dquyjj.rdaihh(2), dquyjj.rdaihh(47))];
            int end = offset + count;
            while (offset < end)
            {
                // Each pass encodes up to dquyjj.rdaihh(43) bytes and passes only the chars
                // EncodeHex reports as written. Offset then moves forward and count shrinks by
                // that same chunk.
                int chunk = Math.Min(count, dquyjj.rdaihh(43));
                int written = EncodeHex(bytes, offset, chunk, buffer);
                writer.xwnhrb(buffer, dquyjj.rdaihh(0), written);
                offset += chunk;
                count -= chunk;
            }
        }

        internal static string ToHexString(byte[] bytes, int offset, int count)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(dquyji.rdaihe(702707));
            }
            if (offset < dquyjj.rdaihh(0))
            {
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(702699));
            }
            if (count < dquyjj.rdaihh(0))
            {
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(702688));
            }
            if (count > bytes.Length - offset)
            {
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(702688));
            }
            char[] chars = new char[dquyjj.rdaihh(2) * count];
            int length = EncodeHex(bytes, offset, count, chars);
            return new string(chars, dquyjj.rdaihh(0), length);
        }

        private static int EncodeHex(byte[] bytes, int offset, int count, char[] chars)
        {
            int position = dquyjj.rdaihh(0);
            int start = dquyjj.rdaihh(0);
            int end = chars.Length;
            int processed = dquyjj.rdaihh(0);
            // Each byte yields two characters. The loop stops early once chars is full, so the
            // result can cover fewer bytes than count.
            while (processed < count)
            {
                byte value = bytes[offset];
                offset += dquyjj.rdaihh(1);
                chars[position] = dquyji.rdaihe(702746)[value >> dquyjj.rdaihh(13)];
                position += dquyjj.rdaihh(1);
                if (position == end)
                {
                    break;
                }
                chars[position] = dquyji.rdaihe(702746)[value & dquyjj.rdaihh(80)];
                position += dquyjj.rdaihh(1);
                if (position == end)
                {
                    break;
                }
                processed += dquyjj.rdaihh(1);
            }
            // The returned length is the number of chars actually filled, which callers use to
            // bound the write or the string.
            return position - start;
        }
    }
}
