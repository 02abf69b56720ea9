/*
 * An exception subtype that carries a non-null sequence of vswlav items. It passes a fixed vswldi
 * code to the base exception, which builds its message from that code.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal sealed class vswkwp : vswkwq
  {
    private IEnumerable<vswlav> exceptions;

    public IEnumerable<vswlav> qqygqm
    {
      get
      {
        return this.exceptions;
      }
    }

    public vswkwp(IEnumerable<vswlav> exceptions)
      : base((vswldi) vswqqf.ymnhmm(74))
    {
      // Null is rejected, so qqygqm never returns null. The sequence reference is stored as given.
      if (exceptions == null)
        throw new ArgumentNullException(vswlnh.clrklj("exceptions", (int) vswqqf.ymnhmm(172)));
      this.exceptions = exceptions;
    }
  }
}
