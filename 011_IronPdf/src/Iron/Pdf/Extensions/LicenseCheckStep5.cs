/*
 * Fifth link of the Check chain. It narrows the seed from LicenseCheckStep4, optionally flips its
 * bits, and may return early on a length test. Otherwise it forwards the seed to
 * LicenseCheckStep6.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep5
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        // The remainder replaces the seed, so nothing after this line can recover the larger value
        // passed in.
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(844);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(115))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(152)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(283))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(845);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(846)).ToString(lqazip.tejvyt(130456));
            // The count equals digits.Length plus the second string's length; only when that total
            // is below lqaziq.tejvyw(5) does the step return.
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130462)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep6.Check(seed, licenseKey, context);
    }
}
