/*
 * Public entry to the bool chain. It seeds the chain from a lookup, calls esmdwt.mwnbgt and turns
 * any exception into a LicensingException.
 */
using System;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions;
internal static class esmdws
{
	public static bool hfytlz(string licenseKey, esmdon context)
	{
		try
		{
			ulong seed = (ulong)esmecx.sdlaow(1272);
			return esmdwt.mwnbgt(seed, licenseKey, context);
		}
		catch (Exception ex)
		{
			// The original exception is not kept, even when it is a LicensingException. Only its
			// trimmed message, or empty text if the message is null, carries over.
			throw new LicensingException(context, (ex.Message ?? "").Trim());
		}
	}
}
