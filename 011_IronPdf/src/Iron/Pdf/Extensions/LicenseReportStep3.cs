using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Third report step. It narrows the seed from LicenseReportStep2, optionally flips its bits,
/// hashes a formatted remainder, and either returns silently or calls LicenseReportStep4 with the
/// changed seed.
/// </summary>
internal static class LicenseReportStep3
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(801);
        // Seeds at or above this bound skip the hash test and always continue.
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(802))
        {
            // If lqaziq.tejvyw returns zero here, % throws DivideByZeroException; nothing in this
            // step catches it.
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(803)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(38))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(804);
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(566)).ToString(
                lqazip.tejvyt(129156))).GetHashCode();
            if ((hash.ToString() + lqazip.tejvyt(129180)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        LicenseReportStep4.Run(seed, licenseKey, context);
    }
}
