/*
 * Declares an IOException subclass whose only constructor forwards a message to its base.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class DataFormatException : IOException
	{
		public DataFormatException(string message) : base(message)
		{
		}
	}
}
