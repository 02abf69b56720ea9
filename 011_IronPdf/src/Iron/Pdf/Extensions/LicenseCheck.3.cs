/*
 * Starts the validation chain at LicenseCheckStep01 with a fixed seed and returns whatever verdict
 * that chain produces.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheck
{
	public static bool Validate(string licenseKey, qfmmmr context)
	{
		try
		{
			ulong seed = (ulong)qfmtyq.kpksvl(777);
			return LicenseCheckStep01.Run(seed, licenseKey, context);
		}
		catch (Exception ex)
		{
			// This also catches a LicensingException raised inside the chain and wraps it again; a
			// null message becomes an empty one.
			throw new LicensingException(context, (ex.Message ?? "").Trim());
		}
	}
}
