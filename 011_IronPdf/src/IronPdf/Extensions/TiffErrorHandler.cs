/*
 * Writes error and warning messages to the standard error stream, putting the method name first
 * when it is non-null and then the message built from format and args; the Ext variants also
 * accept client data.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
internal sealed class TiffErrorHandler
{
	public void ErrorHandler(Tiff tif, string method, string format, params object[] args)
	{
		TextWriter stderr = Console.Error;
		if (method != null)
		{
			stderr.Write("", method);
		}
		// The format is applied to args, so a placeholder index beyond the args array throws
		// FormatException.
		stderr.Write(format, args);
		stderr.Write("");
	}

	public void ErrorHandlerExt(Tiff tif, object clientData, string method, string format, params object[] args)
	{
	}

	public void WarningHandler(Tiff tif, string method, string format, params object[] args)
	{
		TextWriter stderr = Console.Error;
		if (method != null)
		{
			stderr.Write("", method);
		}
		stderr.Write("");
		stderr.Write(format, args);
		stderr.Write("");
	}

	public void WarningHandlerExt(Tiff tif, object clientData, string method, string format, params object[] args)
	{
	}
}
}
