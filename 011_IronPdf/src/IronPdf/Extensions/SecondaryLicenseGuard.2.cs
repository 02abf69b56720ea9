/*
 * EnsureLicensed throws a licensing exception while a static flag is set, which LoadRestriction
 * sets from a nonzero ywnjqh.llstbb(1) result.
 */
namespace IronPdf.Extensions
{
	internal sealed class SecondaryLicenseGuard
	{
		private static bool isRestricted;

		/// <summary>
		/// The runtime runs this once, before the first call to either static method, so
		/// ywnjqi.llstbj always precedes them.
		/// </summary>
		static SecondaryLicenseGuard()
		{
			ywnjqi.llstbj();
		}

		public static void EnsureLicensed()
		{
			if (SecondaryLicenseGuard.isRestricted)
			{
				IronSoftware.Licenses.Exceptions.LicensingException.Throw(ywnjqk.llstbl("", 62629));
			}
		}

		internal static void LoadRestriction()
		{
			SecondaryLicenseGuard.isRestricted = (ywnjqh.llstbb(1) != 0);
		}
	}
}
