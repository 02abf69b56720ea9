/*
 * General internal exception offering the three usual constructors: none, a message, or a message
 * with an inner exception.
 */
namespace IronPdf.Extensions;

internal class LibraryException : global::System.Exception
{
	public LibraryException()
	{
	}

	public LibraryException(string message)
		: base(message)
	{
	}

	public LibraryException(string message, global::System.Exception inner)
		: base(message, inner)
	{
	}
}
