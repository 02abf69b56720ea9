/*
 * Internal IOException base that passes its message straight to System.IO.IOException.
 */
namespace IronPdf.Extensions;

internal class IOErrorException : global::System.IO.IOException
{
	public IOErrorException(string message)
		: base(message)
	{
	}
}
