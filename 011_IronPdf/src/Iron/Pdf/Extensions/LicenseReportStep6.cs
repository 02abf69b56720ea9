using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Sixth report step. It narrows the seed from LicenseReportStep5, may XOR it, and either returns
/// silently on a short hash text or hands the seed to LicenseReportStep7.
/// </summary>
internal static class LicenseReportStep6
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(814);
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(815))
        {
            // If this modulus is zero, the % throws DivideByZeroException, and no handler exists
            // in this step.
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(816)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(28))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(817);
            // string.GetHashCode may differ between processes, so whether this step stops can vary
            // between runs.
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(818))
                .ToString(lqazip.tejvyt(130848))).GetHashCode();
            if ((hash.ToString() + lqazip.tejvyt(130872)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        LicenseReportStep7.Run(seed, licenseKey, context);
    }
}
