/*
 * Keeps a static licensing flag that can raise a LicensingException, and checks whether the
 * executing assembly's full name contains a looked-up text.
 */
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
	internal sealed class LicenseGuard
	{
		/// <summary>Checks the stored licensing state.</summary>
		/// <remarks>Throws a LicensingException with an explanation of the licensing issue.</remarks>
		public static void EnsureLicensed()
		{
			bool flag;
			if (licenseState)
			{
				flag = false;
			}
			else
			{
				flag = true;
			}
			bool flag2 = flag;
			if (!flag2)
			{
				LicensingException.Throw(dquyji.rdaihe(24256));
			}
		}

		private static void LoadLicenseState()
		{
			// Any nonzero result sets the flag.
			licenseState = dquyjj.rdaihh(1) != 0;
		}

		/// <summary>
		/// Holds false until LoadLicenseState runs.
		/// </summary>
		private static bool licenseState;
	}

	internal sealed class AssemblyIdentity
	{
		internal static bool NameContainsMarker()
		{
			// String.Contains is ordinal and case-sensitive.
			return Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains(dquyji.rdaihe(24330));
		}
	}
}
