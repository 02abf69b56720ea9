/*
 * Computes a table-driven CRC over a byte array. ChecksumWithPolynomial gets a lookup table for
 * the polynomial, folds every byte into the running value with CalculateCRCx, and then inverts the
 * result. The static table is cached only for the polynomial that ComputeChecksum passes, so any
 * other polynomial builds a new table on each call.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class Crc32
    {
        public const uint DefaultPolynomial = 3988292384;
        public const uint DefaultSeed = 0xffffffff;

        /// <summary>
        /// Shared cache of the table for ComputeChecksum's polynomial. It is null until that
        /// polynomial is first requested.
        /// </summary>
        static uint[] _table;


        public static uint Calculate(byte[] bytes)
        {
            return ComputeChecksum(DefaultSeed, bytes);
        }

        public static uint ComputeChecksum(uint seedParam, byte[] bytes)
        {
            return ChecksumWithPolynomial((uint)tmless.cilcdv(1176), seedParam, bytes);
        }

        public static uint ChecksumWithPolynomial(uint polynomialParam, uint seedParam, byte[] bytes)
        {
            return ~CalculateCRCx(InitializeTablex(polynomialParam), seedParam, bytes, tmless.cilcdv(0), bytes.Length);

        }

        private static uint[] InitializeTablex(uint polynomialParam)
        {
            uint polynomial = polynomialParam;
            int x = tmless.cilcdv(1176);

            // Reuse happens only when the cached polynomial is requested, so a table built for a
            // different polynomial is never returned.
            if (_table != null && (int)polynomial == x)
            {
                return _table;
            }

            uint[] createTable = new uint[tmless.cilcdv(18)];

            for (int i = tmless.cilcdv(0); i < tmless.cilcdv(18); i += tmless.cilcdv(2))
            {
                uint entry = (uint)i;
                for (int j = tmless.cilcdv(0); j < tmless.cilcdv(7); j += tmless.cilcdv(2))
                {
                    // Each entry starts as its own index and is shifted once per inner pass, with
                    // the polynomial XORed in whenever the tested bit is set.
                    if (((int)entry & tmless.cilcdv(2)) == tmless.cilcdv(2))
                    {
                        entry = (entry >> tmless.cilcdv(2)) ^ polynomialParam;
                    }
                    else
                    {
                        entry = (entry >> tmless.cilcdv(2));
                    }
                }
                createTable[i] = entry;
            }

            if ((int)polynomialParam == tmless.cilcdv(1176))
            {
                _table = createTable;
            }

            return createTable;
        }

        private static uint CalculateCRCx(
            uint[] createTable,
            uint seedParam,
            IList<byte> bytes,
            int startParam,
            int sizeParam)
        {
            uint crcx = seedParam;
            for (int i = startParam; i < sizeParam - startParam; i += tmless.cilcdv(2))
            {
                // The current byte mixed with the masked low part of the running value selects a
                // table entry, which is XORed into the shifted value.
                crcx = (crcx >> tmless.cilcdv(7)) ^ createTable[bytes[i] ^ (int)crcx & tmless.cilcdv(27)];
            }
            return crcx;
        }
    }
}
