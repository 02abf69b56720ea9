/*
 * Tenth link of the Check chain, reached from LicenseCheckStep9. It runs the same remainder,
 * optional XOR and length test on the seed it receives. Unless that test ends the check, it calls
 * LicenseCheckStep11 with the updated seed.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep10
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(859);
        // The decimal casts order values the same way as the plain integers would, because decimal
        // holds every UInt64 exactly.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(36))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(240)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(38))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(860);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(861)).ToString(lqazip.tejvyt(130112));
            // The character count is just digits.Length plus the length of the second string, so
            // the early return depends on that sum.
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130138)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep11.Check(seed, licenseKey, context);
    }
}
