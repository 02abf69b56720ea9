using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Eighth report step. It reduces the seed from LicenseReportStep7, may flip its bits, hashes a
/// formatted remainder, and continues to LicenseReportStep9 unless the hash-text length test stops
/// it.
/// </summary>
internal static class LicenseReportStep8
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(823);
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(824))
        {
            // The XOR applies only when this remainder is below lqaziq.tejvyw(5), which the same
            // step also uses as the length bound.
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(825)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(826);
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(755)).ToString(
                lqazip.tejvyt(130912))).GetHashCode();
            if ((hash.ToString() + lqazip.tejvyt(130974)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        // licenseKey and context are not read in this step, only handed on.
        LicenseReportStep9.Run(seed, licenseKey, context);
    }
}
