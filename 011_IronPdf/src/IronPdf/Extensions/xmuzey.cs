/*
 * Reads a variable-length unsigned integer from a BinaryReader by OR-ing masked byte payloads at
 * increasing shifts until a byte's flag bit is clear.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class xmuzey
    {
        public static UInt64 xkmeyn(this BinaryReader reader, int maxBytes = 9)
        {
            UInt64 value = default;
            int index = default;
            // maxBytes at or below the lower bound throws, while values above the upper bound are
            // clamped.
            if (maxBytes <= xmuzqi.dmgoao(0))
                throw new ArgumentOutOfRangeException();
            if (maxBytes > xmuzqi.dmgoao(32))
                maxBytes = xmuzqi.dmgoao(32);

            Byte current = reader.ReadByte();
            value = current & (UInt64)xmuzqi.dmgoao(284);
            while ((current & xmuzqi.dmgoao(47)) != 0)
            {
                // index counts bytes after the first, so exceeding maxBytes throws
                // InvalidDataException.
                if ((index += xmuzqi.dmgoao(1)) >= maxBytes)
                    throw new InvalidDataException();
                current = reader.ReadByte();
                // A zero byte after a flagged byte is rejected as malformed.
                if (current == 0)
                    throw new InvalidDataException();
                value |= (UInt64)(current & xmuzqi.dmgoao(284)) << (index * xmuzqi.dmgoao(33) & xmuzqi.dmgoao(114));
            }
            return value;
        }
    }
}
