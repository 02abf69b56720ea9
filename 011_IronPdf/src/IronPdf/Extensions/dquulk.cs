/*
 * Factory that builds a dquulm for the given type.
 */
using System;

namespace IronPdf.Extensions {
  internal class dquulk
  {
    internal static dquulm yaayxh(Type type)
    {
      return new dquulm(type);
    }
  }
}
