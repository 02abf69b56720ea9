/*
 * Sealed FormatIOException variant that only passes its message to the base.
 */
namespace IronPdf.Extensions
{
	internal sealed class ExtendedFormatIOException : FormatIOException
	{
		public ExtendedFormatIOException(string message)
			: base(message)
		{
		}
	}
}
