/*
 * Second link of the Check chain, reached from LicenseCheckStep1. It reduces the seed, may flip
 * its bits, and may stop the check on a length test. Otherwise it forwards the seed to
 * LicenseCheckStep3.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep2
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        // If lqaziq.tejvyw returns zero, this % throws DivideByZeroException, which IsValid
        // catches and rethrows as a LicensingException.
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(835);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(150))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(10)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(198))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(836);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(837)).ToString(lqazip.tejvyt(130313));
            // The early exit depends only on digits.Length plus the second string's length being
            // under lqaziq.tejvyw(5).
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130329)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep3.Check(seed, licenseKey, context);
    }
}
