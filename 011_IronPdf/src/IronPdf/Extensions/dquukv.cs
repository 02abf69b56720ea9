/*
 * Computes a table-driven CRC that consumes each byte at the low end. Each step indexes CrcTable
 * with the crc XOR the byte, then XORs the result with the crc shifted right. wnemjx performs one
 * such step for callers that update a value themselves, and wnemkb applies it across a byte range.
 */
using System;

namespace IronPdf.Extensions {
  internal sealed class dquukv : dquukw
  {
    private const uint CrcSeed = 4294967295;
    private static readonly uint[] CrcTable;
    private uint crc;

    internal static uint wnemjx(uint oldCrc, byte value)
    {
      return dquukv.CrcTable[((int) oldCrc ^ value) & dquyjj.rdaihh(25)] ^ oldCrc >> dquyjj.rdaihh(4);
    }

    public void wnemjy()
    {
      this.crc = (uint) dquyjj.rdaihh(0);
    }

    public void wnemkb(byte[] buffer)
    {
      if (buffer == null)
        throw new ArgumentNullException(dquyji.rdaihe(608946));
      this.wnemkb(buffer, dquyjj.rdaihh(0), buffer.Length);
    }

    public void wnemkb(byte[] buffer, int offset, int count)
    {
      if (buffer == null)
        throw new ArgumentNullException(dquyji.rdaihe(608949));
      if (count < dquyjj.rdaihh(0))
        throw new dquuju(dquyji.rdaihe(608940), dquyji.rdaihe(608934));
      if (offset < dquyjj.rdaihh(0) || offset + count > buffer.Length)
        throw new dquuju(dquyji.rdaihe(608961));
      // Inverting on entry undoes the inversion applied on exit by the previous call, so data fed
      // in pieces yields the same crc as one call over all of it.
      this.crc ^= CrcSeed;
      while ((count = count - dquyjj.rdaihh(1)) >= dquyjj.rdaihh(0))
        this.crc = dquukv.CrcTable[((int) this.crc ^ buffer[offset++]) & dquyjj.rdaihh(25)] ^ this.crc >> dquyjj.rdaihh(4);
      this.crc ^= CrcSeed;
    }

    public long mnjfgm
    {
      get
      {
        return this.crc;
      }
      set
      {
        // Lets a caller resume from a stored value; the long is cut to its low 32 bits.
        this.crc = (uint) value;
      }
    }
  }
}
