/*
 * Reads a little-endian base-128 unsigned integer, where each byte gives seven bits and its high
 * bit says another byte follows.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class PdfVarintConverter
    {
        public static UInt64 ReadVarint(this BinaryReader reader, Int32 maxBytes = 9)
        {
            if (maxBytes <= 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            var currentByte = reader.ReadByte();
            UInt64 result = currentByte & 0x7Fu;
            Int32 bytesRead = 0;

            while ((currentByte & 0x80) != 0)
            {
                // At most maxBytes bytes are read in total, and a further continuation bit throws.
                if ((++bytesRead) >= maxBytes)
                {
                    throw new InvalidDataException();
                }

                currentByte = reader.ReadByte();

                if (currentByte == 0)
                {
                    throw new InvalidDataException();
                }

                // Bytes 0xAC 0x02 give 0x2C | (2 << 7) = 300.
                result |= (UInt64)(currentByte & 0x7F) << ((bytesRead * 7) & 0x3F);
            }

            return result;
        }
    }
}
