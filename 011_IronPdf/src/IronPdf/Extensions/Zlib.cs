/*
 * Decodes a variable-length unsigned integer in which each byte carries seven value bits, lowest
 * group first, and a set high bit means another byte follows.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class Zlib
    {
        public static ulong ReadVal(this BinaryReader reader, int count = 9)
        {
            if (count <= 0)
                throw new ArgumentOutOfRangeException();

            // The byte limit is capped at ten.
            if (count > 10)
                count = 10;

            byte x = reader.ReadByte();
            ulong result = (ulong)(x & 0x7f);
            int index = 0;

            while ((x & 0x80) != 0)
            {
                if (++index >= count)
                    throw new InvalidDataException();

                x = reader.ReadByte();

                if (x == 0)
                    throw new InvalidDataException();

                // Bytes 81 01 give 1 | (1 << 7) = 129.
                result |= (ulong)(x & 0x7f) << ((index * 7) % 64);
            }

            return result;
        }
    }
}
