/*
 * Third link of the Check chain. It reduces the seed it gets from LicenseCheckStep2, may XOR it,
 * and runs the length test. The check either ends there or continues to LicenseCheckStep4.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep3
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(838);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(158))))
        {
            // The XOR fires only when this inner remainder is below the second bound, and the
            // flipped seed is what LicenseCheckStep4 receives.
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(116)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(98))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(839);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(840)).ToString(lqazip.tejvyt(130394));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130398)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        // Passing the modified seed ties each step's branches to every step before it, so changing
        // one step's constants shifts all later ones.
        return LicenseCheckStep4.Check(seed, licenseKey, context);
    }
}
