/*
 * Unsealed IOException carrying only a message; ExtendedFormatIOException derives from it.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class FormatIOException : IOException
	{
		public FormatIOException(string message)
			: base(message)
		{
		}
	}
}
