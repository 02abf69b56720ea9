/*
 * Twelfth link of the Check chain. It reduces the incoming seed, optionally XORs it, and compares
 * a text length against lqaziq.tejvyw(5). It either returns early or hands the modified seed to
 * LicenseCheckStep13.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep12
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(865);
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(171))))
        {
            // The XOR runs only when the remainder falls below the second bound, and the flipped
            // value is what the next step receives.
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(377)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(115))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(866);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(867)).ToString(lqazip.tejvyt(130165));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(130188)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        // Each step receives the seed as modified by the step before it, so reordering the chain
        // changes every later branch.
        return LicenseCheckStep13.Check(seed, licenseKey, context);
    }
}
