/*
 * Holds a table-driven 64-bit CRC and a reader for variable-length integers. Crc64 builds one
 * static table on the first ComputeWithSeed call and reuses it for every later call.
 * ComputeWithTable then folds the bytes into a running value with no final inversion.
 * ReadVariableInt reads bytes from a BinaryReader and adds each byte's payload bits at a rising
 * offset for as long as the flag bit stays set.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class Crc64
    {
        public const ulong DefaultSeed = 0UL;
        internal static ulong[] _table;
        public const ulong DefaultPolynomial = 15564440312192434176UL;

        public static ulong Compute(byte[] bytes)
        {
            return ComputeWithSeed((ulong)tmless.cilcdv(0), bytes);
        }

        public static ulong ComputeWithSeed(ulong seedParam, byte[] bytes)
        {
            // The table is built once from a fixed polynomial, while direct callers of
            // ComputeWithTable may pass any table.
            if (_table == null)
            {
                _table = CreateTable((ulong)tmless.cilcdw(126));
            }

            return ComputeWithTable(seedParam, _table, bytes, tmless.cilcdv(0), bytes.Length);
        }

        public static ulong ComputeWithTable(ulong seedParam, ulong[] createTable, IList<byte> bytes, int startParam, int sizeParam)
        {
            ulong crc = seedParam;
            // sizeParam is an exclusive end index here, so it must not exceed bytes.Count.
            for (int i = startParam; i < sizeParam; i += tmless.cilcdv(2))
            {
                crc = (crc >> tmless.cilcdv(7)) ^ createTable[(ulong)((long)(bytes[i] ^ crc) & tmless.cilcdv(27))];
            }
            return crc;
        }

        public static ulong[] CreateTable(ulong polynomialParam)
        {
            ulong[] createTable = new ulong[tmless.cilcdv(18)];

            for (int i = tmless.cilcdv(0); i < tmless.cilcdv(18); i += tmless.cilcdv(2))
            {
                ulong entry = (ulong)i;
                for (int j = tmless.cilcdv(0); j < tmless.cilcdv(7); j += tmless.cilcdv(2))
                {
                    if (((long)entry & tmless.cilcdv(2)) == tmless.cilcdv(2))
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

            return createTable;
        }
    }

    internal static class ReaderExtension
    {
        //VariableInt Code
        public static ulong ReadVariableInt(this BinaryReader br, int maxBytes = 9)
        {
            // A non-positive limit is rejected and an overly large one is clamped, which keeps the
            // number of bytes read bounded.
            if (maxBytes <= tmless.cilcdv(0))
                throw new ArgumentOutOfRangeException();

            if (maxBytes > tmless.cilcdv(32))
                maxBytes = tmless.cilcdv(32);

            byte b = br.ReadByte();
            ulong vint = b & (ulong)tmless.cilcdv(401);
            int byteCount = tmless.cilcdv(0);

            // Each extra byte is counted before it is read, and reaching maxBytes throws. A zero
            // byte after a flagged byte is rejected. End of stream surfaces as
            // EndOfStreamException from ReadByte.
            while ((b & tmless.cilcdv(60)) != 0)
            {
                if ((byteCount = byteCount + tmless.cilcdv(2)) >= maxBytes)
                    throw new InvalidDataException();

                b = br.ReadByte();

                if (b == 0)
                    throw new InvalidDataException();

                // The payload of each later byte goes at an offset that grows with byteCount and
                // is ORed into the result.
                vint |= (ulong)(b & tmless.cilcdv(401)) << (byteCount * tmless.cilcdv(34) & tmless.cilcdv(110));
            }

            return vint;
        }

    }
}
