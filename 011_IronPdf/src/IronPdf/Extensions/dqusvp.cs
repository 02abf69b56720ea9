/*
 * Packs values of varying bit widths into a 32-bit buffer that fills from its high end, and writes
 * whole bytes from that end to the stream; gyyslb and gyysld both go through gyysla, and gyyskz
 * clears the state and truncates the stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class dqusvp
  {
    private uint bitBuffer;
    private int bitCount;
    private Stream output;
    private int bytesWritten;

    public dqusvp(Stream stream)
    {
      output = stream;
    }

    public byte obqxqf
    {
      get => (byte) ((int) (bitBuffer >> (dquyjj.rdaihh(36) - bitCount & dquyjj.rdaihh(94))) & dquyjj.rdaihh(25));
    }

    public int obqxqg
    {
    get
    {
        return bitCount;
    }
    }

    public int obqxqh
    {
      get => bytesWritten;
    }

    public void gyyskz()
    {
      bitBuffer = (uint) dquyjj.rdaihh(0);
      bitCount = dquyjj.rdaihh(0);
      bytesWritten = dquyjj.rdaihh(0);
      output.Seek((long) dquyjj.rdaihh(0), (SeekOrigin) dquyjj.rdaihh(0));
      output.SetLength((long) dquyjj.rdaihh(0));
    }

    /// <summary>
    /// Buffered bytes are written out before the merge, so the new value is shifted in just below
    /// the bits still pending; bits of value above numBits are not masked off.
    /// </summary>
    public void gyysla(int numBits, uint value)
    {
      int pendingBits = bitCount;
      uint buffer = bitBuffer;
      while (pendingBits >= dquyjj.rdaihh(4))
      {
        // Each pass writes the topmost byte of the buffer and then shifts that byte out.
        output.WriteByte((byte) ((int) (buffer >> dquyjj.rdaihh(87)) & dquyjj.rdaihh(25)));
        bytesWritten += dquyjj.rdaihh(1);
        buffer = buffer << dquyjj.rdaihh(4);
        pendingBits -= dquyjj.rdaihh(4);
      }
      bitBuffer = buffer | value << (dquyjj.rdaihh(36) - pendingBits - numBits & dquyjj.rdaihh(94));
      bitCount = pendingBits + numBits;
    }

    public void gyyslb(byte value)
    {
      gyysla(dquyjj.rdaihh(4), (uint)value);
    }

    public void gyysld()
    {
      // Called for the write loop in gyysla, which pushes out the buffered whole bytes.
      gyysla(dquyjj.rdaihh(0), (uint) dquyjj.rdaihh(0));
    }
  }
}
