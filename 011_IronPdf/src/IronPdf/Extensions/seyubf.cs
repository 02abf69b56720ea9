/*
 * Assembles a content stream in memory and records its byte length on itself through gghscn. When
 * seytsn.rqtqrj is set, output goes through a seytrv wrapper that is completed before the length
 * is taken. A header chosen by placement.cfrbox comes first. Then the prefix, content and overlay
 * blocks follow, each enclosed in the uywxwk and uywxwf byte sequences, and the suffix is written
 * unwrapped.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class seyubf : seyudw
  {
    internal static byte[] uywxwf;
    internal static byte[] uywxwg;
    internal static byte[] uywxwh;
    internal static byte[] uywxwi;
    internal static byte[] uywxwj;
    internal static byte[] uywxwk;

    internal seyubf(seyubd prefix, seyubd content, seyubd overlay, seyubd suffix, seyttv placement)
    {
      this.uywzac = new MemoryStream();
      Stream stream = null;
      // uywyzx is set only on this wrapper path. Later it skips the extra uywyhm entry.
      if (seytsn.rqtqrj)
      {
        this.uywyzx = seyvvw.vgnykc(1) != 0;
        // The wrapper takes its setting from the overlay when one is given, otherwise from the
        // prefix.
        stream = new seytrv((Stream) this.uywzac, (overlay ?? prefix).ynnpfc.tevuov);
      }
      else
        stream = this.uywzac;
      byte[] number;
      int rotation = placement.cfrbox;
      // Only three cfrbox values write a header, and any other value writes none. Each header is
      // formatted through seytzj.xawtce and seytsp.dvydvm and ends with uywxwj. The first two
      // headers take one or both of xxdybl and xxdybk, and the third takes xxdybk alone.
      if (rotation == seyvvw.vgnykc(55))
      {
        stream.Write(seyubf.uywxwi, seyvvw.vgnykc(0), seyubf.uywxwi.Length);
        number = seytsp.dvydvm(seytzj.xawtce(placement.xxdybl));
        stream.Write(number, seyvvw.vgnykc(0), number.Length);
        stream.WriteByte((byte) seyvvw.vgnykc(38));
        stream.WriteByte((byte) seyvvw.vgnykc(98));
        stream.Write(seyubf.uywxwj, seyvvw.vgnykc(0), seyubf.uywxwj.Length);
      }
      else if (rotation == seyvvw.vgnykc(71))
      {
        stream.Write(seyubf.uywxwg, seyvvw.vgnykc(0), seyubf.uywxwg.Length);
        number = seytsp.dvydvm(seytzj.xawtce(placement.xxdybk));
        stream.Write(number, seyvvw.vgnykc(0), number.Length);
        stream.WriteByte((byte) seyvvw.vgnykc(38));
        number = seytsp.dvydvm(seytzj.xawtce(placement.xxdybl));
        stream.Write(number, seyvvw.vgnykc(0), number.Length);
        stream.Write(seyubf.uywxwj, seyvvw.vgnykc(0), seyubf.uywxwj.Length);
      }
      else if (rotation == seyvvw.vgnykc(70))
      {
        stream.Write(seyubf.uywxwh, seyvvw.vgnykc(0), seyubf.uywxwh.Length);
        stream.WriteByte((byte) seyvvw.vgnykc(98));
        stream.WriteByte((byte) seyvvw.vgnykc(38));
        number = seytsp.dvydvm(seytzj.xawtce(placement.xxdybk));
        stream.Write(number, seyvvw.vgnykc(0), number.Length);
        stream.Write(seyubf.uywxwj, seyvvw.vgnykc(0), seyubf.uywxwj.Length);
      }
      // Blocks with an ynnpew of zero are left out, so no empty wrappers appear. The overlay is
      // included whenever it is not null.
      if (prefix.ynnpew > seyvvw.vgnykc(0))
      {
        stream.Write(seyubf.uywxwk, seyvvw.vgnykc(0), seyubf.uywxwk.Length);
        prefix.ynnpez.xawtcj(stream);
        stream.Write(seyubf.uywxwf, seyvvw.vgnykc(0), seyubf.uywxwf.Length);
      }
      if (content.ynnpew > seyvvw.vgnykc(0))
      {
        stream.Write(seyubf.uywxwk, seyvvw.vgnykc(0), seyubf.uywxwk.Length);
        content.ynnpez.xawtcj(stream);
        stream.Write(seyubf.uywxwf, seyvvw.vgnykc(0), seyubf.uywxwf.Length);
      }
      if (overlay != null)
      {
        stream.Write(seyubf.uywxwk, seyvvw.vgnykc(0), seyubf.uywxwk.Length);
        overlay.ynnpez.xawtcj(stream);
        stream.Write(seyubf.uywxwf, seyvvw.vgnykc(0), seyubf.uywxwf.Length);
      }
      if (suffix.ynnpew > seyvvw.vgnykc(0))
        suffix.ynnpez.xawtcj(stream);
      // mtwhbr runs before uywzac.Length is read, so the recorded length is taken after the
      // wrapper has finished writing.
      if ((object) stream is seytrv)
        ((seytrv) (object) stream).mtwhbr();
      this.gghscn(seyucm.uywylq, new seyucp((float) this.uywzac.Length));
      if (this.uywyzx)
        return;
      this.gghscn(seyucm.uywyhm, seyucm.uywyib);
    }

    /// <summary>
    /// Builds the six marker byte arrays once, before first use of the class.
    /// </summary>
    static seyubf()
    {
      seyubf.uywxwf = seytsp.dvydvm(seyvvz.vgnykm("", 62358));
      seyubf.uywxwg = seytsp.dvydvm(seyvvz.vgnykm("", 57691));
      seyubf.uywxwh = seytsp.dvydvm(seyvvz.vgnykm("", 62715));
      seyubf.uywxwi = seytsp.dvydvm(seyvvz.vgnykm("", 58605));
      seyubf.uywxwj = seytsp.dvydvm(seyvvz.vgnykm("", 62181));
      seyubf.uywxwk = seytsp.dvydvm(seyvvz.vgnykm("", 63657));
    }
  }
}
