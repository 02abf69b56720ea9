/*
 * Computes a table-driven, right-shifting checksum of the CRC kind. The static constructor builds
 * crcTable once, and both update methods fold bytes into a running value that the caller passes in
 * and gets back. Any seeding or final inversion is left to callers, which lets them chain calls
 * across several buffers.
 */
using System;
namespace IronPdf.Extensions
{
  internal static class vswqfj
  {
    private static readonly uint[] crcTable;

    /// <summary>
    /// Folds one byte in by indexing the table with the low bits of crc XOR value, then XORing that
    /// entry with the shifted register.
    /// </summary>
    public static uint hrlddg(uint crc, byte value)
    {
      return vswqfj.crcTable[((int) crc ^ value) & vswqqf.ymnhmm(28)] ^ crc >> vswqqf.ymnhmm(8);
    }

    public static uint hrlddh(uint crc, byte[] buffer, int offset, int count)
    {
      // A count larger than the bytes left after offset is cut down to them, and a count of zero
      // or less returns crc unchanged.
      int length = Math.Min(buffer.Length - offset, count);
      for (int index = vswqqf.ymnhmm(0); index < length; index += vswqqf.ymnhmm(1))
        crc = vswqfj.crcTable[((int) crc ^ buffer[offset + index]) & vswqqf.ymnhmm(28)] ^ crc >> vswqqf.ymnhmm(8);
      return crc;
    }

    static vswqfj()
    {
      uint[] table = new uint[vswqqf.ymnhmm(19)];
      vswqfj.crcTable = table;
      for (uint entryIndex = (uint) vswqqf.ymnhmm(0); entryIndex < (uint) vswqqf.ymnhmm(19); entryIndex += (uint) vswqqf.ymnhmm(1))
      {
        // Each entry starts as its own index and is shifted one bit per round, getting the
        // constant XORed in whenever a set bit drops out.
        uint entry = entryIndex;
        for (int bit = vswqqf.ymnhmm(0); bit < vswqqf.ymnhmm(8); bit += vswqqf.ymnhmm(1))
        {
          if (((int) entry & vswqqf.ymnhmm(1)) != 0)
          {
            entry >>= vswqqf.ymnhmm(1);
            entry ^= (uint) vswqqf.ymnhmm(267);
          }
          else
            entry >>= vswqqf.ymnhmm(1);
        }
        table[(int) entryIndex] = entry;
      }
    }
  }
}
