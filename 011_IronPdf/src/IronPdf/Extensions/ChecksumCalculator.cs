/*
 * Computes a running CRC-32 over bytes, using a lookup table that the static constructor builds
 * once. Both overloads fold their input into a value the caller passes in and do no inversion at
 * the start or end, so one checksum can span several calls.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class to get image data checksum.
    /// Based on zlib algorythm.
    /// </summary>
    internal static class ChecksumCalculator
    {
        
        private static readonly uint[] CRCTable;


        //code base on https://rosettacode.org/wiki/CRC-32 

        public static uint GetChecksum(uint crcValue, byte character)
        {
            return ChecksumCalculator.CRCTable[((int)crcValue ^ character) & 255] ^ crcValue >> 8;
        }

        public static uint GetChecksum(uint crcValue, byte[] imageBytes, int offset, int length)
        {
            // Clamps to the bytes left in the array: with 10 bytes, offset 8 and length 5, only 2
            // are read, and a count at or below zero returns the value unchanged.
            int count = Math.Min(imageBytes.Length - offset, length);
            int index = 0;
            while (index < count)
            {
                crcValue = ChecksumCalculator.CRCTable[((int)crcValue ^ imageBytes[offset + index]) & 255] ^ crcValue >> 8;
                index++;
            }
            return crcValue;
        }

        static ChecksumCalculator()
        {
            uint[] table = new uint[256];
            // Each entry is its byte value shifted right eight times, XORed with the reflected
            // CRC-32 polynomial whenever the low bit is set.
            for (uint entry = 0u; entry < 256u; entry += 1u)
            {
                uint value = entry;
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((value & 1u) != 0u)
                    {
                        value = (value >> 1) ^ 0xEDB88320u;
                    }
                    else
                    {
                        value >>= 1;
                    }
                }
                table[entry] = value;
            }
            ChecksumCalculator.CRCTable = table;
        }
    }
}
