/*
 * Computes a CRC-32 over a byte array four bits at a time, using a 16-entry table built from a
 * reflected polynomial. The public overloads fill in defaults and end in the private loop, whose
 * result is complemented on return.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static partial class Crc32
    {
        public const UInt32 DefaultSeed = 0xEDB88320u;
        public const UInt32 DefaultResult = UInt32.MaxValue;
        private static UInt32[] _lookUpTable;

        public static UInt32 Compute(Byte[] data) => Compute(DefaultResult, data);

        public static UInt32 Compute(UInt32 resultSeed, Byte[] data) => Compute(DefaultSeed, resultSeed, data);

        /// <summary>
        /// With the default seeds, an empty array gives ~0xFFFFFFFF, which is 0.
        /// </summary>
        public static UInt32 Compute(UInt32 tableSeed, UInt32 resultSeed, Byte[] data) =>
            ~Compute(Crc32Data(tableSeed), resultSeed, data, 0, data.Length);

        private static UInt32[] Crc32Data(UInt32 seed)
        {
            // Only the default polynomial's table is cached, so any other seed rebuilds its table
            // on every call.
            if (_lookUpTable != null && seed == DefaultSeed)
            {
                return _lookUpTable;
            }

            var table = new UInt32[16];

            for (var i = 0; i < 16; i++)
            {
                var entryValue = (UInt32)i;

                // Each entry takes four shift steps; for i = 1 this gives 0x1DB71064.
                for (var j = 0; j < 4; j++)
                {
                    if ((entryValue & 1) == 1)
                    {
                        entryValue = (entryValue >> 1) ^ seed;
                    }
                    else
                    {
                        entryValue >>= 1;
                    }
                }

                table[i] = entryValue;
            }

            if (seed == DefaultSeed)
            {
                _lookUpTable = table;
            }

            return table;
        }

        private static UInt32 Compute(UInt32[] lut, UInt32 resultSeed, IList<Byte> data, Int32 offset, Int32 size)
        {
            var result = resultSeed;

            for (var i = offset; i < size - offset; i++)
            {
                result = (result >> 4) ^ lut[(data[i] ^ result) & 0x0F];
                // & binds before ^, so the index is the high nibble XOR the low four bits of
                // result, which always falls within 0..15.
                result = (result >> 4) ^ lut[(data[i] >> 4) ^ result & 0x0F];
            }

            return result;
        }
    }
}
