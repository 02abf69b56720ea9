/*
 * Rebuilds an exception chain as plain Exception objects keeping only each message, recursing
 * through InnerException until it is null.
 */
using System;

namespace IronPdf.Extensions
{
  internal static partial class ExceptionExtensions
  {
    public static Exception Simplify(this Exception exception)
    {
      if (exception == null)
        return (Exception) null;
      return new Exception(exception.Message, exception.InnerException.Simplify());
    }
  }
}
