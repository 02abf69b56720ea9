/*
 * First link of the Check chain that IsValid starts. It shrinks the seed to a remainder and, on
 * one branch, may end the whole check early with a fixed result. Otherwise it passes the seed, key
 * and context on to LicenseCheckStep2.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep1
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        // The seed is reduced in place, so every later step works on this remainder rather than on
        // the value IsValid built.
        seed %= (global::
            System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(832);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(117))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(394)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(120))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(833);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(834)).ToString(lqazip.tejvyt(130766));
            // If the test holds, the chain stops here, returns lqaziq.tejvyw(1) != 0, and no later
            // step runs.
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130788)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep2.Check(seed, licenseKey, context);
    }
}
