/*
 * Exception type that carries only a message, passed straight to the base Exception.
 */
using System;
namespace IronPdf.Extensions
{
  internal class ParseException : Exception
  {
    public ParseException(string message)
      : base(message)
    {
    }
  }
}
