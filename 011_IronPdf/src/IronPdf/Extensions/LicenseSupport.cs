/*
 * SetLicenseKey creates one shared instance on first use and passes the key and name to its
 * private SetLicense, whose body is empty.
 */
namespace IronPdf.Extensions
{
    internal class LicenseSupport
    {
        internal static LicenseSupport Instance;
        internal static LicenseSupport getInstance => Instance ?? (Instance = new LicenseSupport());
        private void SetLicense(string lKey, string lName)
        {
        }

        public static void SetLicenseKey(string lKey, string lName)
        {
            getInstance.SetLicense(lKey, lName);
        }
    }
}
