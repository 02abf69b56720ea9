using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Ninth report step. It narrows the seed once more and runs the hash-length test. If not stopped,
/// it passes the seed to LicenseReportStep10, the only step that reads the key.
/// </summary>
internal static class LicenseReportStep9
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(827);
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(828))
        {
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(829)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(112))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(830);
            // Only the text length of this hash decides the branch, and that text can change
            // between processes because string hashing is not stable across them.
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(285)).ToString(
                lqazip.tejvyt(131023))).GetHashCode();
            if ((hash.ToString() + lqazip.tejvyt(131049)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        // The seed reaching LicenseReportStep10 has been reduced by every earlier modulus and then
        // gets the current millisecond added.
        LicenseReportStep10.Run(seed, licenseKey, context);
    }
}
