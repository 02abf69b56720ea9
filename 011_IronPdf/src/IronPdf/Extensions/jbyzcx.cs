/*
 * Specializes jbyzcw with an integer from jbzaiw.upnwfu(0). Both uctpxe overloads throw
 * InvalidOperationException while xjbniz is set; otherwise they forward with an extra
 * jbzaiw.upnwfu(5) argument.
 */
using System;

namespace IronPdf.Extensions
{
  internal sealed class jbyzcx : jbyzcw
  {
    protected bool consumed;

    public jbyzcx(jbyzef source)
      : base(source, jbzaiw.upnwfu(0))
    {
    }

    public jbyzcx(string text)
      : base(text, jbzaiw.upnwfu(0))
    {
    }

    public override jbyzel uctpxe(string text)
    {
      if (this.xjbniz)
        throw new InvalidOperationException(jbzaiz.upnwfu("", 61126));
      return this.uctpxe(text, jbzaiw.upnwfu(5));
    }

    public override jbyzel uctpxe(jbyzef source)
    {
      if (this.xjbniz)
        throw new InvalidOperationException(jbzaiz.upnwfu("", 61698));
      return this.uctpxe(source, jbzaiw.upnwfu(5));
    }

    public int ivhfnz(int index)
    {
      // Once an earlier call has set consumed, the index comes back unchanged and uctpws is not
      // called again.
      if (this.consumed)
        return index;
      this.uctpws(index);
      index += jbzaiw.upnwfu(1);
      this.consumed = jbzaiw.upnwfu(1) != 0;
      return index;
    }
  }
}
