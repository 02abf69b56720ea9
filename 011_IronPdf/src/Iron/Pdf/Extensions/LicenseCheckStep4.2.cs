/*
 * Fourth link of the Check chain. It follows the same pattern of reduction, an optional XOR and a
 * formatted-length test. If no early result comes, it calls LicenseCheckStep5.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep4
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(841);
        // Casting to decimal preserves the exact integer ordering, because decimal represents
        // every UInt64 without rounding.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(163))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(246)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(256))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(842);
            // The format from lqazip.tejvyt decides how many characters the remainder turns into,
            // and that count is all the next test uses.
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(843)).ToString(lqazip.tejvyt(130403));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130430)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep5.Check(seed, licenseKey, context);
    }
}
