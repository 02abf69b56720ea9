/*
 * Ninth link of the Check chain. It shrinks the incoming seed, may flip its bits, and may stop the
 * check on a length comparison. Otherwise it passes the seed to LicenseCheckStep10.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep9
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(856);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(151))))
        {
            // The XOR applies only when this remainder is under the second bound; the result
            // carries into every later step.
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(180)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(128))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(857);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(858)).ToString(lqazip.tejvyt(130080));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130098)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        // Any value returned further down the chain comes back through here unchanged to IsValid.
        return LicenseCheckStep10.Check(seed, licenseKey, context);
    }
}
