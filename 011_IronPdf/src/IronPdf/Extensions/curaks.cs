/*
 * Serializes one typed text entry into a stream: the constructor copies a kind code and a string
 * from a curagf entry, and ysfxyq writes the shared opening bytes depync, a name chosen by that
 * kind, the separator depynb, the value and the closing bytes depymz. For one kind, the value is
 * first reparsed as a date and reformatted. For every other kind, the raw text is handed to
 * depynd.dcxpkj.
 */
using System;
using System.IO;

namespace IronPdf.Extensions {
  /// <summary>An element specifying extended graphics states.</summary>
  internal sealed class curaks : curahw {
    private static readonly byte[] KindName4 = curafd.luifaj(curcin.empldf("ØÍÿ", 60498));
    private static readonly byte[] KindName6 = curafd.luifaj(curcin.empldf("ÖÝý", 57996));
    private static readonly byte[] KindName3 = curafd.luifaj(curcin.empldf("×ØÞ", 60746));
    private static readonly byte[] KindName5 = curafd.luifaj(curcin.empldf("ÛÝß", 62694));
    private static readonly byte[] KindName2 = curafd.luifaj(curcin.empldf("ÚÝ×", 60206));
    private static readonly byte[] KindName1 = curafd.luifaj(curcin.empldf("ØÛÛ", 62666));

    /// <summary>
    /// The -1 kind and empty text are only initial values, because the single constructor always
    /// replaces both with the entry's fields.
    /// </summary>
    private readonly string text = string.Empty;
    private readonly int kind = -1;

    public curaks(curako owner, curagf entry) : base(owner)
    {
      kind = entry.yiofpk;
      text = entry.thnojk;
    }

    /// <summary>
    /// DateTime.Parse reads the text using the current culture. Any failure, including null text,
    /// is caught and replaced by the current local time, so this method always yields a formatted
    /// date string and never throws from parsing.
    /// </summary>
    private string FormatDate(string value)
    {
      DateTime parsedDate;
      try {
        parsedDate = DateTime.Parse(value);
      }
      catch {
        parsedDate = DateTime.Now;
      }

      return parsedDate.ToString(curcin.empldf("ØÙ×Ü×Ü×Ü×Ü×Ü×Ò×Ü×Û×Ü×Ü×ÜØØ", 59835));
    }

    public override void ysfxyq(Stream stream)
    {
      stream.Write(depync, curcik.emplcv(0), depync.Length);
      // Subtracting the emplcv(1) value from kind turns it into a case index that picks one of six
      // name arrays. Any kind outside the six cases falls to default, which writes KindName4, the
      // same bytes as case 3.
      switch (kind - curcik.emplcv(1)) {
        case 0:
          stream.Write(KindName1, curcik.emplcv(0), KindName1.Length);
          break;
        case 1:
          stream.Write(KindName2, curcik.emplcv(0), KindName2.Length);
          break;
        case 2:
          stream.Write(KindName3, curcik.emplcv(0), KindName3.Length);
          break;
        case 3:
          stream.Write(KindName4, curcik.emplcv(0), KindName4.Length);
          break;
        case 4:
          stream.Write(KindName5, curcik.emplcv(0), KindName5.Length);
          break;
        default:
          stream.Write(KindName4, curcik.emplcv(0), KindName4.Length);
          break;
        case 5:
          stream.Write(KindName6, curcik.emplcv(0), KindName6.Length);
          break;
      }

      stream.Write(depynb, curcik.emplcv(0), depynb.Length);
      byte[] bytes = null;
      // Only this kind has its text rewritten through FormatDate before conversion to bytes. Every
      // other kind passes the untouched text, with two emplcv(0)-based flags, to depynd.dcxpkj.
      if (kind == curcik.emplcv(2)) {
        bytes = curafd.luifaj(FormatDate(text));
        stream.Write(bytes, curcik.emplcv(0), bytes.Length);
      }
      else {
        depynd.dcxpkj(stream, text, curcik.emplcv(0) != 0, curcik.emplcv(0) != 0);
      }

      stream.Write(depymz, curcik.emplcv(0), depymz.Length);
    }
  }
}
