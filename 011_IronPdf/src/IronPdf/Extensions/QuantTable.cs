/*
 * Pairs a fixed-size short array with a Sent flag; the array reference is readonly, but its
 * entries stay writable.
 */
namespace IronPdf.Extensions
{
  internal sealed class QuantTable
  {
    private bool sent;
    internal readonly short[] values = new short[curcik.emplcv(44)];

    internal QuantTable()
    {
    }

    public bool Sent
    {
      get => this.sent;
      set => this.sent = value;
    }
  }
}
