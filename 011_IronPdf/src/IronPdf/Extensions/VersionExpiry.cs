/*
 * Holds a private expiry flag; once MarkExpired sets it, every ThrowIfExpired call throws a
 * licensing exception.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
	internal sealed class VersionExpiry
	{
		private static bool isExpired;

		public static void ThrowIfExpired()
		{
			if (isExpired)
			{
				LicensingException.Throw("Expiration of versionality");
			}
		}

		private static void MarkExpired()
		{
			isExpired = true;
		}
	}
}
