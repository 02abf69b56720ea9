/*
 * Fifteenth link of the Check chain. It reduces the seed, may XOR it, and formats another
 * remainder of it. Whether it stops or calls LicenseCheckStep16 is decided by the length of that
 * text joined with a second string.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep15
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(874);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(30))))
        {
            // If either operand of this % yields zero, a DivideByZeroException is thrown, and
            // IsValid wraps it in a LicensingException.
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(94)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(306))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(875);
            // The format string comes from lqazip.tejvyt, so the length of digits depends on both
            // the remainder and that format.
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(876)).ToString(lqazip.tejvyt(123651));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(123655)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep16.Check(seed, licenseKey, context);
    }
}
