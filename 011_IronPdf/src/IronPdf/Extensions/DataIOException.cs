/*
 * Sealed IOException subtype that carries only a message and adds no state of its own.
 */
using global::System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using global::System.Text.RegularExpressions;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class DataIOException : IOException
	{
		public DataIOException(string message)
			: base(message)
		{
		}
	}
}
