/*
 * Converts hex digits to bytes, one byte per digit pair, left to right; an odd-length string
 * throws.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    static internal partial class CharacterMapParser
    {
        private static byte[] HexToBytes(string hex)
        {
            return Enumerable.Range(0, hex.Length).Where(index => index % 2 == 0).Select(index => Convert.ToByte(hex.Substring(index, 2), 16)).ToArray();
        }
    }
}
