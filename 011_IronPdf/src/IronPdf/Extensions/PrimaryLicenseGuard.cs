/*
 * EnsureLicensed throws a licensing exception only while a static flag is set; LoadRestriction
 * sets that flag when ywnjqh.llstbb(1) returns nonzero.
 */
namespace IronPdf.Extensions
{
	internal sealed class PrimaryLicenseGuard
	{
		/// <summary>
		/// Defaults to false, so EnsureLicensed passes until LoadRestriction sets it.
		/// </summary>
		private static bool isRestricted;

		public static void EnsureLicensed()
		{
			if (PrimaryLicenseGuard.isRestricted)
			{
				IronSoftware.Licenses.Exceptions.LicensingException.Throw(ywnjqk.llstbl("", 62118));
			}
		}

		private static void LoadRestriction()
		{
			PrimaryLicenseGuard.isRestricted = (ywnjqh.llstbb(1) != 0);
		}
	}
}
