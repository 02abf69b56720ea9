/*
 * Eleventh link of the Check chain. It narrows the seed it gets from LicenseCheckStep10, may flip
 * its bits, and may end the check on a length test. Otherwise it forwards the seed to
 * LicenseCheckStep12.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep11
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        // If lqaziq.tejvyw returns zero here, the % throws DivideByZeroException, and IsValid
        // rethrows that as a LicensingException.
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(862);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(97))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(333)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(133))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(863);
            // Only the length of this formatted text matters below; its characters are never
            // inspected.
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(864)).ToString(lqazip.tejvyt(130156));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130144)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep12.Check(seed, licenseKey, context);
    }
}
