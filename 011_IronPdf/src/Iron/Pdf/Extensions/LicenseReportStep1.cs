/*
 * Starts a ten-step report chain built like the Check chain but returning nothing. Each step
 * reduces the seed and may stop silently. Only LicenseReportStep10 can pass the key and context
 * on, to lqazez.uqquhy.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseReportStep1
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        // The seed is overwritten, so every later report step sees only this remainder.
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(794);
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(795))
        {
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(161)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(112))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(796);
            // string.GetHashCode is not guaranteed to be stable across processes, so the length of
            // its decimal text may differ from run to run.
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(797)).ToString(
                lqazip.tejvyt(129112))).GetHashCode();
            if ((hash.ToString() + lqazip.tejvyt(129142)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        // Reaching this call requires either a seed at or above the bound or a hash-and-suffix
        // length of at least lqaziq.tejvyw(5).
        LicenseReportStep2.Run(seed, licenseKey, context);
    }
}
