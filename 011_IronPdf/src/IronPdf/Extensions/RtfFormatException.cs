/*
 * Exception for badly formed RTF, built with a fixed message string.
 */
namespace IronPdf.Extensions
{
internal class RtfFormatException : RtfParserException
{public RtfFormatException()
    : base(lmbyha.ykscjw(266309))
  {
  }
}
}
