/*
 * Fourteenth link of the Check chain. It applies its own set of lqaziq.tejvyw values to the seed
 * from LicenseCheckStep13. It then either returns a fixed result or continues to
 * LicenseCheckStep15.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep14
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(871);
        // Seeds at or above this bound skip the whole block and go straight to the next step,
        // unchanged after the remainder.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(108))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(213)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(268))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(872);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(873)).ToString(lqazip.tejvyt(130258));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130262)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        // licenseKey and context are never read in this step; they are only handed on.
        return LicenseCheckStep15.Check(seed, licenseKey, context);
    }
}
