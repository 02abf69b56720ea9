using System;

namespace IronPdf.Extensions
{
  internal static partial class ExceptionExtensions
  {
    /// <summary>
    /// Rebuilds an exception chain as plain Exceptions that keep each message but drop types and
    /// stack traces.
    /// </summary>
    public static Exception CopyChain(this Exception exception)
    {
      // Null ends the recursion at the innermost exception.
      if (exception == null)
        return (Exception) null;
      return new Exception(exception.Message, exception.InnerException.CopyChain());
    }
  }
}
