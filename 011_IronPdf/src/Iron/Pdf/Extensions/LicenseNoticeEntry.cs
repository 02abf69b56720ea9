/*
 * Starts the notice chain with a seed looked up from ntuggf.mfalvq and cast to ulong.
 */
namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeEntry
    {
        public static void Start(string licenseKey, nttyup product)
        {
            var seed = ntuggf.mfalvq(583);
            LicenseNoticeChain01.Run((ulong)seed, licenseKey, product);
        }
    }
}
