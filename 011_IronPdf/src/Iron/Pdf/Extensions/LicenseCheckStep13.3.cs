/*
 * Thirteenth link of the Check chain. It has the same shape as its neighbours: a remainder, an
 * optional XOR, and a length test that can end the check. If the check is not ended, the seed goes
 * to LicenseCheckStep14.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep13
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        // The seed is overwritten, so this new remainder is the only form of the seed that
        // LicenseCheckStep14 ever sees.
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(868);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(126))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(242)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(63))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(869);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(870)).ToString(lqazip.tejvyt(130209));
            // The test counts digits.Length plus the second string's length, and an early exit
            // happens only when that sum is under lqaziq.tejvyw(5).
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130213)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep14.Check(seed, licenseKey, context);
    }
}
