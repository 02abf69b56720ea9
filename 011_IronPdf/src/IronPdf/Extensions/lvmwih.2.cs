/*
 * Declares the fields of a generic class that is both a sequence and its own enumerator, with
 * paired private and public copies of a source sequence and of a predicate over an item and an
 * int.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal static partial class lvmwih
  {
    private sealed partial class vvqoyr<i> : 
      IEnumerable<i>,
      IEnumerable,
      IEnumerator<i>,
      IEnumerator,
      IDisposable
    {
      private int xwabid;
      private i xwabie;
      private int xwabif;
      private IEnumerable<i> xwabig;
      public IEnumerable<i> xwabih;
      private int xwabii;
      private IEnumerator<i> xwabij;
      private Func<i, int, bool> xwabik;
      public Func<i, int, bool> xwabil;
    }

  }
}
