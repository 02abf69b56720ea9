/*
 * Last link of the Check chain. Instead of calling another step, it passes the fully reduced seed,
 * the key and the context to lqazak.fvusmw. That call's result, unless an earlier step returned,
 * becomes the result of IsValid.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep20
{
    internal static global::System.Boolean Check(global::System.UInt64 seed, global::System.String licenseKey,
        lqayvv context)
    {
        seed %= (global::System.
            UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(889);
        // Seeds at or above this bound skip the length test and go straight to lqazak.fvusmw.
        if ((global::System.Decimal)seed < (new global::System.Decimal(global::Iron.Pdf.Extensions.lqaziq.tejvyw(43))))
        {
            if ((seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(188)) <
                (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(129))
                seed ^= (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(890);
            var digits =
                (seed % (global::System.UInt64)global::Iron.Pdf.Extensions.lqaziq.tejvyw(891)).ToString(lqazip.tejvyt(123829));
            if (global::System.Linq.Enumerable.Count<global::System.Char>(
                    global::System.Linq.Enumerable.ToArray<global::System.Char>(
                        global::System.Linq.Enumerable.Concat<global::System.Char>(digits,
                            lqazip.tejvyt(123849)))) < global::Iron.Pdf.Extensions.lqaziq.tejvyw(5))
                return lqaziq.tejvyw(1) != 0;
        }

        // This is the first point in the chain where licenseKey and context are given to code
        // other than another Check step.
        return lqazak.fvusmw(seed, licenseKey, context);
    }
}
