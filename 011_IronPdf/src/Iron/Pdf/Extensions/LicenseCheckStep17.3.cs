/*
 * Seventeenth link of the Check chain. It narrows the seed again, optionally flips its bits, and
 * runs the length test. The surviving seed is then forwarded to LicenseCheckStep18.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep17
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        // Because every step reduces the seed, the value that reaches lqazak.fvusmw is smaller
        // than or equal to each modulus applied along the way.
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(880);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(18))))
        {
            // The XOR is applied only when the inner remainder is below the second lqaziq.tejvyw
            // value; otherwise the reduced seed passes through unchanged.
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(157)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(168))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(881);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(882)).ToString(lqazip.tejvyt(123717));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(123740)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep18.Check(seed, licenseKey, context);
    }
}
