/*
 * Second report step, reached from LicenseReportStep1. It reduces the seed, may XOR it, and may
 * stop the chain silently when a hash's text is short. Otherwise it forwards to
 * LicenseReportStep3.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseReportStep2
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)lqaziq.tejvyw(798);
        if (seed < (ulong)lqaziq.tejvyw(799))
        {
            if ((seed % (ulong)lqaziq.tejvyw(300)) < (ulong)lqaziq.tejvyw(5))
                seed ^= (ulong)lqaziq.tejvyw(800);
            // The hash comes from the formatted remainder; a negative hash adds a minus sign to
            // the length counted next.
            System.Int32 hash = ((seed % (ulong)lqaziq.tejvyw(448)).ToString(lqazip.tejvyt(129167))).GetHashCode();
            // The count is the hash text length plus the suffix length.
            if ((hash.ToString() + lqazip.tejvyt(129165)).ToArray().Count() < lqaziq.tejvyw(5))
                return;
        }

        LicenseReportStep3.Run(seed, licenseKey, context);
    }
}
