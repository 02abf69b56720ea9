/*
 * Seventh link of the Check chain. It reduces the seed from LicenseCheckStep6, may XOR it, and
 * tests the length of a formatted remainder. If that test does not end the check, it hands the
 * seed to LicenseCheckStep8.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep7
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(850);
        // This bound shares its lqaziq.tejvyw index with LicenseCheckStep3, but the seed compared
        // here has passed through different moduli.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(158))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(265)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(145))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(851);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(852)).ToString(lqazip.tejvyt(130552));
            // Concat followed by ToArray and Count measures only the total character count of both
            // strings.
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130547)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep8.Check(seed, licenseKey, context);
    }
}
