/*
 * Computes a table-driven checksum: the static constructor fills a lookup table once, then each
 * byte is folded into the running value by indexing the table with the masked XOR of value and
 * byte and shifting the rest right. The crc passed in is used as is, with no inversion applied
 * here.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    internal static class Crc32
    {
        private static readonly uint[] table;
        public static uint UpdateByte(uint crc, byte value)
        {
            return table[(int)(crc ^ value) & mumfwq.eyypbk(28)] ^ crc >> mumfwq.eyypbk(8);
        }
        public static uint UpdateBytes(uint crc, byte[] buffer, int offset, int count)
        {
            // Clamps to the bytes left after offset, so a count or remainder of zero or less skips
            // the loop and returns crc unchanged.
            int num = Math.Min(buffer.Length - offset, count);
            for (int i = mumfwq.eyypbk(0); i < num; i += mumfwq.eyypbk(1))
            {
                // This is the same step as UpdateByte, so a buffer gives the same result as
                // feeding its bytes one at a time.
                crc = table[(int)(crc ^ (uint)buffer[offset + i]) & mumfwq.eyypbk(28)] ^ crc >> mumfwq.eyypbk(8);
            }
            return crc;
        }
        static Crc32()
        {
            uint[] array = new uint[mumfwq.eyypbk(19)];
            for (uint num = (uint)mumfwq.eyypbk(0); num < (uint)mumfwq.eyypbk(19); num += (uint)mumfwq.eyypbk(1))
            {
                uint num2 = num;
                for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(8); i += mumfwq.eyypbk(1))
                {
                    // Each entry is shifted right bit by bit, XORing in the constant whenever the
                    // low bit that is about to drop is set.
                    if (((int)num2 & mumfwq.eyypbk(1)) != 0)
                    {
                        num2 = (num2 >> mumfwq.eyypbk(1)) ^ (uint)mumfwq.eyypbk(213);
                    }
                    else
                    {
                        num2 = num2 >> mumfwq.eyypbk(1);
                    }
                }
                array[(int)num] = num2;
            }
            table = array;
        }
    }
}
