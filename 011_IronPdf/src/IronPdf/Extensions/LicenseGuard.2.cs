/*
 * Keeps a static blocked flag that Block sets from seyvvw.vgnykc(1) and EnsureAllowed checks,
 * throwing a LicensingException while it is set.
 */
namespace IronPdf.Extensions
{
	internal sealed class LicenseGuard
	{
		/// <summary>
		/// Runs before any member is first used.
		/// </summary>
		static LicenseGuard()
		{
			seyvvx.vgnykk();
		}

		public static void EnsureAllowed()
		{
			int num;
			if (LicenseGuard.isBlocked)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			if (num == 0)
			{
				IronSoftware.Licenses.Exceptions.LicensingException.Throw(seyvvz.vgnykm("", 60785));
			}
		}

		internal static void Block()
		{
			LicenseGuard.isBlocked = (seyvvw.vgnykc(1) != 0);
		}

		private static bool isBlocked;
	}
}
