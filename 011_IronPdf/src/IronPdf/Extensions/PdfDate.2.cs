/*
 * Wraps a DateTime for PDF output, set directly or parsed from text with DateTime.MinValue given
 * as the fallback, and writes it as the same text that ToString builds.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
  [DebuggerDisplay("({Value})")]
  internal sealed class PdfDate : pwwelj
  {
    private DateTime value;

    public PdfDate()
    {
    }

    public PdfDate(string text)
    {
      this.value = pwwenl.tgmyvp(text, DateTime.MinValue);
    }

    public PdfDate(DateTime value)
    {
      this.value = value;
    }

    internal override void xdtkqh(pwwenr writer)
    {
      writer.lmrvtz(this.ToString());
    }

    public override string ToString()
    {
      string str;
      // One DateTimeKind gets a fixed suffix text; any other kind formats the value and swaps one
      // character for another, then the suffix and the value are combined.
      if (this.value.Kind == (DateTimeKind) pwweyq.fcnweh(1))
        str = pwweyr.bddbwd("", 62225);
      else
        str = this.value.ToString(pwweyr.bddbwd("", 59552)).Replace((char) pwweyq.fcnweh(68), (char) pwweyq.fcnweh(44));
      return string.Format(pwweyr.bddbwd("", 59444), (object) this.value, (object) str);
    }

    public DateTime Value
    {
      get
      {
        return this.value;
      }
    }
  }
}
