using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Seventh report step. It follows the same pattern with its own lqaziq.tejvyw indices, and ends
/// either in a silent return or a call to LicenseReportStep8 with the updated seed.
/// </summary>
internal static class LicenseReportStep7
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(819);
        // Seeds not below this bound skip the XOR and the hash, passing straight on after the
        // remainder.
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(820))
        {
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(821)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(37))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(822);
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(344)).ToString(
                lqazip.tejvyt(130865))).GetHashCode();
            // A negative hash contributes a minus sign, so its text is one character longer than a
            // positive hash of the same magnitude.
            if ((hash.ToString() + lqazip.tejvyt(130927)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        LicenseReportStep8.Run(seed, licenseKey, context);
    }
}
