/*
 * Extends a document type with a lazy sequence of images, gathered from each page in turn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace IronPdf.Extensions
{
  internal static class ofoprn
  {
    public static IEnumerable<Image> oihxrg(this ofotnq document)
    {
      // Because this is an iterator, the null check runs only when enumeration begins, not when
      // the method is called.
      if (document == null)
        throw new ArgumentNullException(ofoxdf.ryfcoj(4976), ofoxdf.ryfcoj(4935));
      foreach (ofotoj page in document.bbusnx)
        foreach (Image image in ofoprp.raopkk(page, (Func<ofotoj, int, Image, Image>)null))
          yield return image;
    }
  }
}
