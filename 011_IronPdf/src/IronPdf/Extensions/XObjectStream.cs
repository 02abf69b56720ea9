/*
 * Builds a ctcqyf stream from a ctcqyk source. It always sets ipteyp, adds a group of entries when
 * source.rxmtoj is present, adds iptemf when source.wipkiy is present, and sets iptebw to either
 * rxmtoj or the shared DefaultName. The body bytes come from source.ryfmcj(null), their length is
 * stored under ipteou, and ivcixj(option) runs last.
 */
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class XObjectStream : ctcqyf
  {
    public static ctcqwt DefaultName = (ctcqwt) new ctcqwt(ctcrsw.rxbajm("", 62032));
    public static ctcqwy DefaultNumber = new ctcqwy(ctcrst.rxbajm(1));
    public static ctcqwy AlternateNumber = new ctcqwy(ctcrst.rxbajm(0));

    internal XObjectStream(ctcqyk source, int option)
    {
      this.qrhfix(ctcqwv.ipteyp, (ctcqxa) ctcqwv.iptfas);
      ctcqvf sourceArray = null;
      if (source.rxmtoj != null)
      {
        this.qrhfix(ctcqwv.iptelp, (ctcqxa) XObjectStream.DefaultNumber);
        this.qrhfix(ctcqwv.iptees, (ctcqxa) new ctcqxs(source.rxmtoj));
        sourceArray = source.rxmtoj;
        this.qrhfix(ctcqwv.iptewt, (ctcqxa) ctcqwv.iptdyt);
        this.qrhfix(ctcqwv.ipteuf, source.wipkix);
        this.qrhfix(ctcqwv.iptera, (ctcqxa) source.rxmtoj.ssoilz);
      }
      if (source.wipkiy != null)
      {
        this.qrhfix(ctcqwv.iptemf, (ctcqxa) source.wipkiy);
      }
      // sourceArray is non-null only when rxmtoj was, so iptebw falls back to DefaultName exactly
      // when the rxmtoj block was skipped.
      if (sourceArray == null)
      {
        this.qrhfix(ctcqwv.iptebw, (ctcqxa) XObjectStream.DefaultName);
      }
      else
      {
        this.qrhfix(ctcqwv.iptebw, (ctcqxa) sourceArray);
      }
      this.iptfbo = source.ryfmcj(null);
      // The length is read after iptfbo is assigned, so it matches the bytes just stored.
      this.qrhfix(ctcqwv.ipteou, (ctcqxa) new ctcqwy(this.iptfbo.Length));
      this.ivcixj(option);
    }
  }
}
