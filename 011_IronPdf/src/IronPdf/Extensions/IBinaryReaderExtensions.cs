/*
 * Decodes a variable-length unsigned integer from 7-bit groups, least significant group first,
 * where a set high bit means another byte follows. For example, bytes 0x96, 0x01 give 0x16 | (1 <<
 * 7) = 150.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class IBinaryReaderExtensions
    {
        public static UInt64 ReadPackedBigEndiant(this System.IO.BinaryReader reader, Int32 maxBytes = 9)
        {
            if (maxBytes <= 0)
                throw new ArgumentOutOfRangeException();
            if (maxBytes > 10)
                maxBytes = 10;

            byte b = reader.ReadByte();
            UInt64 num = (UInt64)(b & 127);
            int offset = 0;

            while ((b & 128) != 0)
            {
                // maxBytes, clamped to 1–10, caps how many bytes are read. A continuation past
                // that cap, or a later byte equal to 0x00, throws InvalidDataException.
                if (++offset >= maxBytes)
                    throw new InvalidDataException();
                b = reader.ReadByte();
                if (b == 0x00)
                    throw new InvalidDataException();
                num |= (UInt64)(b & 127) << (offset * 7);
            }

            return num;
        }
    }
}
