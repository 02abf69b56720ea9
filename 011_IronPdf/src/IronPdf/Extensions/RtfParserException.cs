/*
 * Base exception for RTF parsing errors; it can be built empty, around an inner exception, or with
 * text.
 */
using System;

namespace IronPdf.Extensions
{
internal class RtfParserException : Exception
{public RtfParserException()
  {
  }

  public RtfParserException(Exception innerException)
    : base(string.Empty, innerException)
  {
  }

  public RtfParserException(string message)
    : base(message)
  {
  }
}
}
