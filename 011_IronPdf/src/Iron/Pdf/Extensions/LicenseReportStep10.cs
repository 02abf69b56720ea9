/*
 * Last report step. It adds the current millisecond, 0 to 999, to the seed and compares a composed
 * string with a formatted seed. It calls lqazez.uqquhy unless the static flag is set.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseReportStep10
{
    /// <summary>
    /// Once set true, nothing in this class clears it, so every later call in the process returns
    /// early.
    /// </summary>
    internal static bool suppressed;

    internal static void Run(ulong seed, string licenseKey, global::Iron.Pdf.Extensions.lqayvv context)
    {
        seed += (ulong)System.DateTime.Now.Millisecond;
        var composed = seed.ToString() + lqazip.tejvyt(130590) + licenseKey + lqazip.tejvyt(130642);
        if (!suppressed)
            suppressed = composed == seed.ToString(lqazip.tejvyt(130681));
        if (suppressed)
            return;

        lqazez.uqquhy(licenseKey, context);
    }
}
