/*
 * Nineteenth link of the Check chain. It repeats the reduce, optional XOR and length test, with
 * the same bound index as LicenseCheckStep18 but different moduli. It then hands the seed to
 * LicenseCheckStep20.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep19
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(886);
        // This bound uses the same lqaziq.tejvyw index as the previous step, yet the seed compared
        // here has already been reduced by a different modulus.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(160))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(401)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(191))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(887);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(888)).ToString(lqazip.tejvyt(123795));
            // An early return here skips LicenseCheckStep20 and lqazak.fvusmw entirely.
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(123808)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep20.Check(seed, licenseKey, context);
    }
}
