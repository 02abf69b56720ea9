/*
 * Builds a ctcqyf stream from a ctcquk profile: the profile's component count pmdjnf picks one of
 * three ctcqwv values for key iptedw, the same count is stored under iptepz and copied to iptfbo,
 * and ivcixj(option) runs last.
 */
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class IccProfileStream : ctcqyf
  {
    /// <summary>
    /// The one-argument form passes -1 as option.
    /// </summary>
    public IccProfileStream(ctcquk profile)
      : this(profile, -1)
    {
    }

    public IccProfileStream(ctcquk profile, int option)
    {
      int componentCount = profile.pmdjnf;
      // Subtracting ctcrst.rxbajm(1) makes the case labels offsets from that value; any count
      // without a matching case throws ctcqwe with the count in its message.
      switch (componentCount - ctcrst.rxbajm(1))
      {
        case 0:
          this.qrhfix(ctcqwv.iptedw, (ctcqxa) ctcqwv.iptein);
          break;
        case 2:
          this.qrhfix(ctcqwv.iptedw, (ctcqxa) ctcqwv.ipteio);
          break;
        case 3:
          this.qrhfix(ctcqwv.iptedw, (ctcqxa) ctcqwv.ipteim);
          break;
        default:
          throw new ctcqwe(string.Format(ctcrsw.rxbajm("", 60019), (object) componentCount));
      }
      this.qrhfix(ctcqwv.iptepz, (ctcqxa) new ctcqwy(componentCount));
      this.iptfbo = profile.pmdjnf;
      this.ivcixj(option);
    }
  }
}
