/*
 * Packs values of any bit width, most significant bit first, into a byte array supplied by the
 * caller. WriteBits gathers bits in pending and stores a byte each time eight have built up,
 * splitting values that cross a byte boundary. Flush pads the last partial byte with zeros, and
 * WriteCode takes a code and its bit width from a table.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class BitWriter
    {
        private static readonly uint[] masks;

        private uint bitCount;

        private uint pending;

        private int length;

        private readonly byte[] buffer;

        internal BitWriter(ref byte[] buffer) => this.buffer = buffer;

        internal int GetLength()
        {
            // Flushing first makes the count include a trailing partial byte.
            Flush();
            return length;
        }

        internal void Flush()
        {
            if (bitCount > 0)
            {
                var padding = 8 - bitCount;
                WriteBits(0, padding);
            }
        }

        internal void WriteBits(uint value, uint count)
        {
            uint rest;

            while (count + bitCount > 8)
            {
                var head = 8 - bitCount;
                rest = count - head;
                // With 5 bits pending and a 6-bit value, head is 3. The top 3 bits finish the
                // byte, and the low 3 are left for the lines below.
                WriteBits(value >> (int)rest, head);
                count = rest;
            }

            pending = (pending << (int)count) + (value & masks[(int)count]);
            bitCount += count;

            if (bitCount == 8)
            {
                // Bytes go straight into the supplied array, which never grows, so it must be
                // large enough for every byte written.
                buffer[length] = (byte)pending;
                length += 1;
                bitCount = 0;
            }
        }

        [Obsolete] internal void WriteMarker() => WriteCode(ofotrt.qxigkl, 97);

        internal void WriteCode(uint[] table, uint index)
        {
            // Tables hold pairs: the code is at index*2 and its bit count at index*2+1.
            var code = table[index * 2];
            var bits = table[index * 2 + 1];

            WriteBits(code, bits);
        }
    }
}
