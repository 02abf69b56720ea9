/*
 * Starts the chain of seed-reducing steps at ampmoz.saxpxi, using a seed from ampnck. Any
 * exception is rethrown as LicensingException with the message collected so far.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class ampmoy
{
	public static bool sepwqj(string licenseKey, ampmoq product, out string message)
	{
		message = "";
		try
		{
			ulong seed = (ulong)ampnck.eoxosa(486);
			return ampmoz.saxpxi(seed, licenseKey, product, out message);
		}
		catch (Exception ex)
		{
			throw new LicensingException(product, (message + ampncj.eoxorx(136346) + ex.Message).Trim());
		}
	}
}
