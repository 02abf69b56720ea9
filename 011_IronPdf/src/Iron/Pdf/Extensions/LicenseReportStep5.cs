using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Fifth report step. It repeats the shared reduce, optional XOR and hash-length test on the seed
/// from LicenseReportStep4. If the test does not stop it, it calls LicenseReportStep6.
/// </summary>
internal static class LicenseReportStep5
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(809);
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(810))
        {
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(811)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(37))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(812);
            // The format string from lqazip.tejvyt shapes the text being hashed, so changing it
            // changes the hash and possibly the branch taken.
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(813)).ToString(
                lqazip.tejvyt(129241))).GetHashCode();
            if ((hash.ToString() + lqazip.tejvyt(129271)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        // Each step forwards the seed as it changed it, so every later branch depends on all
        // earlier steps.
        LicenseReportStep6.Run(seed, licenseKey, context);
    }
}
