/*
 * Computes a CRC-32 four bits at a time from a 16-entry table that the static constructor builds
 * once with the reflected polynomial 0xEDB88320; the caller carries the running value between
 * Update calls.
 */
using System;

namespace IronPdf.Extensions;

static partial class Crc32
{
    static readonly uint[] Table;
    public static uint Update(uint crc, byte value)
    {
        // Folds in the low nibble first, then the high nibble.
        crc = Table[(crc ^ value) & 0x0f] ^ (crc >> 4);
        return Table[(crc ^ (uint)(value >> 4)) & 0x0f] ^ (crc >> 4);
    }

    public static uint Update(uint crc, byte[] buffer, int offset, int count)
    {
        // Clamps count to the bytes left after offset: length 10, offset 8, count 5 gives 2.
        var a = Math.Min(buffer.Length - offset, count);
        for (var b = 0; b < a; b++)
        {
            crc = Update(crc, buffer[offset + b]);
        }
        return crc;
    }

    static Crc32()
    {
        var table = new uint[16];
        for (uint a = 0; a < 16; a++)
        {
            var crc = a;
            for (int b = 0; b < 4; b++)
            {
                var bit = (crc & 1) != 0;
                crc >>= 1;
                if (bit)
                    crc ^= 0xEDB88320;
            }
            table[a] = crc;
        }
        Crc32.Table = table;
    }
}
