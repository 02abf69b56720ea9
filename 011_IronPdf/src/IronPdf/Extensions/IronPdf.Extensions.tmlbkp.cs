/*
 * Computes a running checksum byte by byte through a lookup table that the static constructor
 * builds once. Callers pass the previous checksum in and get the updated value back, so the shared
 * table is the only state between calls.
 */
using System;
namespace IronPdf.Extensions
{
    static class Crc32
    {
        static readonly uint[] Table;
        public static uint Update(uint crc, byte value)
        {
            return Table[((int)crc ^ value) & tmless.cilcdv(27)] ^ (crc >> tmless.cilcdv(7));
        }
        public static uint Update(uint crc, byte[] data, int offset, int count)
        {
            // Clamps the count to the bytes left after offset, so a count reaching past the array
            // end is cut short.
            int length = Math.Min(data.Length - offset, count);
            for (int i = tmless.cilcdv(0); i < length; i += tmless.cilcdv(2))
                crc = Table[((int)crc ^ data[offset + i]) & tmless.cilcdv(27)] ^ (crc >> tmless.cilcdv(7));
            return crc;
        }
        static Crc32()
        {
            var table = new uint[tmless.cilcdv(18)];
            for (var index = (uint)tmless.cilcdv(0); index < (uint)tmless.cilcdv(18); index += (uint)tmless.cilcdv(2))
            {
                // Each entry starts as its own index and is shifted once per inner pass, with a
                // constant XORed in whenever the tested bit is set.
                var value = index;
                for (var bit = tmless.cilcdv(0); bit < tmless.cilcdv(7); bit += tmless.cilcdv(2))
                {
                    if (((int)value & tmless.cilcdv(2)) != 0)
                    {
                        value = value >> tmless.cilcdv(2);
                        value ^= (uint)tmless.cilcdv(1176);
                    }
                    else
                    {
                        value = value >> tmless.cilcdv(2);
                    }
                }
                table[(int)index] = value;
            }
            // Published only after every entry is filled, so Update never reads a partly built
            // table.
            Table = table;
        }
    }
}
