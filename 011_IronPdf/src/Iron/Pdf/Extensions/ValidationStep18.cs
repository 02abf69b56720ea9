using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep18
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(852);
        // ValidationStep19 uses the same bound key, 52, but it applies it after a different
        // modulus.
        if (seed < (decimal)new decimal(vmgely.dkqlko(52)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(75) < (ulong)(long)vmgely.dkqlko(183))
            {
                seed ^= (ulong)vmgely.dkqlko(853);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(854)).ToString(vmgelx.dkqlkl(169895));
            if (string.Concat(value, vmgelx.dkqlkl(169891)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep19.Check(seed, licenseKey, product);
    }
}
