using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Exception to be thrown when error occurs during parsing and processing the source code
	/// </summary>
	internal sealed class SourceException : Exception
	{
		public SourceException(string message) : base(message)
		{
		}
	}
}
