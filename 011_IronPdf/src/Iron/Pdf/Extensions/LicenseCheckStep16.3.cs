/*
 * Sixteenth link of the Check chain. It follows the pattern of the earlier steps with different
 * lqaziq.tejvyw indices. It either ends the check with lqaziq.tejvyw(1) != 0 or passes the seed on
 * to LicenseCheckStep17.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep16
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(877);
        // The comparison is made in decimal, but the result is identical to comparing the
        // integers, since no UInt64 loses precision as a decimal.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(143))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(210)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(109))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(878);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(879)).ToString(lqazip.tejvyt(123708));
            // Concat, ToArray and Count together just measure the combined length of the two
            // strings.
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(123696)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep17.Check(seed, licenseKey, context);
    }
}
