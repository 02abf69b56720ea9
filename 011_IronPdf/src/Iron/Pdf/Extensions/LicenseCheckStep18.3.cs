/*
 * Eighteenth link of the Check chain. It takes the seed from LicenseCheckStep17, reduces and
 * possibly XORs it, and tests a text length. Unless that test ends the check, it calls
 * LicenseCheckStep19.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep18
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(883);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(160))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(24)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(198))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(884);
            // Only the number of characters this produces is used, not what the formatted value
            // reads as.
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(885)).ToString(lqazip.tejvyt(123767));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(123790)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        // The return value of the rest of the chain comes back through this call unchanged, up to
        // IsValid.
        return LicenseCheckStep19.Check(seed, licenseKey, context);
    }
}
