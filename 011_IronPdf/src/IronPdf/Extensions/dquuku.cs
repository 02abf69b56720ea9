/*
 * Computes a running checksum from single values or byte ranges. It keeps two sums, low and high,
 * packed into one uint. Each input byte is added to low, each new low is added to high, and both
 * are reduced by a modulus. The constructor seeds the state through wnemjy, the wnemkb overloads
 * fold data in, and mnjfgm returns the packed state widened to long. Splitting the input across
 * several calls gives the same state as one call over all of it.
 */
using System;

namespace IronPdf.Extensions {
  internal sealed class dquuku : dquukw
  {
    private const uint AdlerBase = 65521;
    private uint checksum;

    public dquuku()
    {
      this.wnemjy();
    }

    public void wnemjy()
    {
      this.checksum = (uint) dquyjj.rdaihh(1);
    }

    public void wnemkb(int value)
    {
      // Unpacks the state: low is masked from the lower bits and high is shifted down from the
      // upper bits.
      uint low = this.checksum & (uint) dquyjj.rdaihh(1198);
      uint high = this.checksum >> dquyjj.rdaihh(35);
      low = (uint) ((int) low + (value & dquyjj.rdaihh(25))) % (uint) dquyjj.rdaihh(2929);
      high = (low + high) % (uint) dquyjj.rdaihh(2929);
      this.checksum = (high << dquyjj.rdaihh(35)) + low;
    }

    public void wnemkb(byte[] buffer)
    {
      if (buffer == null)
        throw new ArgumentNullException(dquyji.rdaihe(608850));
      else
        this.wnemkb(buffer, dquyjj.rdaihh(0), buffer.Length);
    }

    public void wnemkb(byte[] buffer, int offset, int count)
    {
      if (buffer == null)
        throw new ArgumentNullException(dquyji.rdaihe(608853));
      if (offset < dquyjj.rdaihh(0))
        throw new dquuju(dquyji.rdaihe(608844), dquyji.rdaihe(608839));
      if (count < dquyjj.rdaihh(0))
        throw new dquuju(dquyji.rdaihe(608874), dquyji.rdaihe(608839));
      // An offset equal to buffer.Length is rejected even when count is zero.
      if (offset >= buffer.Length)
        throw new dquuju(dquyji.rdaihe(608844), dquyji.rdaihe(608876));
      if (offset + count > buffer.Length)
        throw new dquuju(dquyji.rdaihe(608874), dquyji.rdaihe(608910));
      uint low = this.checksum & (uint) dquyjj.rdaihh(1198);
      uint high = this.checksum >> dquyjj.rdaihh(35);
      while (count > dquyjj.rdaihh(0))
      {
        // Bytes are summed in blocks and reduced only once per block, so the block cap must stay
        // small enough that low and high cannot overflow a uint between reductions.
        int blockLength = dquyjj.rdaihh(4948);
        if (blockLength > count)
          blockLength = count;
        count -= blockLength;
        while ((blockLength = blockLength - dquyjj.rdaihh(1)) >= dquyjj.rdaihh(0))
        {
          low = low + (uint) (buffer[offset++] & dquyjj.rdaihh(25));
          high += low;
        }
        low %= (uint) dquyjj.rdaihh(2929);
        high %= (uint) dquyjj.rdaihh(2929);
      }
      this.checksum = high << dquyjj.rdaihh(35) | low;
    }

    public long mnjfgm
    {
      get
      {
        return this.checksum;
      }
    }
  }
}
