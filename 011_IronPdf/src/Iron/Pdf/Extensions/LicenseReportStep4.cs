using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Fourth report step. It applies its own lqaziq.tejvyw moduli to the seed, may flip its bits, and
/// tests the length of a hash's text plus a suffix before continuing to LicenseReportStep5.
/// </summary>
internal static class LicenseReportStep4
{
    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed %= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(805);
        if (seed < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(806))
        {
            // The XOR fires only when this inner remainder is under the second bound, and the new
            // seed is what LicenseReportStep5 gets.
            if ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(807)) < (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(112))
                seed ^= (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(808);
            System.Int32 hash = ((seed % (ulong)global::Iron.Pdf.Extensions.lqaziq.tejvyw(191)).ToString(
                lqazip.tejvyt(129228))).GetHashCode();
            // Converting the hash to text and back to a character array only measures its length;
            // the digits themselves are not used.
            if ((hash.ToString() + lqazip.tejvyt(129216)).ToArray().Count() < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return;
        }

        LicenseReportStep5.Run(seed, licenseKey, context);
    }
}
