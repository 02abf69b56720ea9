using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep16
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(846);
        // The bound and the modulus come from different dkqlko keys, so whether this branch is
        // entered depends on both values.
        if (seed < (decimal)new decimal(vmgely.dkqlko(61)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(195) < (ulong)(long)vmgely.dkqlko(72))
            {
                seed ^= (ulong)vmgely.dkqlko(847);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(848)).ToString(vmgelx.dkqlkl(169932));
            if (string.Concat(value, vmgelx.dkqlkl(169959)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep17.Check(seed, licenseKey, product);
    }
}
