/*
 * Exception type derived from ubeonn whose three constructors pass the message and inner exception
 * straight to the base.
 */
using System;


namespace IronPdf.Extensions
{
internal class LoaderException : ubeonn
{
	public LoaderException()
	{
	}

	public LoaderException(string message)
		: base(message)
	{
	}

	public LoaderException(string message, Exception innerException)
		: base(message, innerException)
	{
	}
}
}
