using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep02
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(804);
        if (seed < (decimal)new decimal(vmgely.dkqlko(139)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(102) < (ulong)(long)vmgely.dkqlko(183))
            {
                seed ^= (ulong)vmgely.dkqlko(805);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(806)).ToString(vmgelx.dkqlkl(166297));
            if (string.Concat(value, vmgelx.dkqlkl(166306)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                // The early result is true exactly when dkqlko(1) is nonzero. It never depends on
                // the license key.
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep03.Check(seed, licenseKey, product);
    }
}
