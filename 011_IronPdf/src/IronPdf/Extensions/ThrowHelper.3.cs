/*
 * Central throw points for bitmap parsing, so call sites need one line each.
 */
using System;

namespace IronPdf.Extensions
{
  internal static class ThrowHelper
  {
    /// <summary>
    /// NoInlining keeps the throw code out of calling methods; this method never returns normally.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ThrowInvalidImageContent(string message)
    {
      throw new ofoumt(message);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ThrowNotSupported(string message)
    {
      throw new NotSupportedException(message);
    }
  }
}
