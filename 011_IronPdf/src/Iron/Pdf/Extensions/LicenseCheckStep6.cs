/*
 * Sixth link of the Check chain. It repeats the shared shape with its own lqaziq.tejvyw indices,
 * either ending the check with lqaziq.tejvyw(1) != 0 or passing the seed to LicenseCheckStep7.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep6
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(847);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(36))))
        {
            // If this inner modulus is zero, a DivideByZeroException is raised and surfaces from
            // IsValid as a LicensingException.
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(55)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(137))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(848);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(849)).ToString(lqazip.tejvyt(130494));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130539)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        // licenseKey and context are not read here, only carried forward.
        return LicenseCheckStep7.Check(seed, licenseKey, context);
    }
}
