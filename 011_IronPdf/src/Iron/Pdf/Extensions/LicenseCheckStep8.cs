/*
 * Eighth link of the Check chain. It takes the seed from LicenseCheckStep7, applies the reduce,
 * optional XOR and length test, and then either returns early or continues to LicenseCheckStep9.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep8
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(853);
        // Seeds at or above this bound bypass the XOR and the length test and are forwarded as
        // reduced.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(155))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(219)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(271))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(854);
            // Only how many characters this produces matters to the test that follows.
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(855)).ToString(lqazip.tejvyt(130048));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130074)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        return LicenseCheckStep9.Check(seed, licenseKey, context);
    }
}
