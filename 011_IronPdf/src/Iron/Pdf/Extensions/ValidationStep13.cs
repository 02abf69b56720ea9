using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep13
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(837);
        if (seed < (decimal)new decimal(vmgely.dkqlko(109)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(225) < (ulong)(long)vmgely.dkqlko(96))
            {
                seed ^= (ulong)vmgely.dkqlko(838);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(839)).ToString(vmgelx.dkqlkl(165992));
            if (string.Concat(value, vmgelx.dkqlkl(166004)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        // When this stage does not return early, its result is ValidationStep14's result, passed
        // back unchanged.
        return ValidationStep14.Check(seed, licenseKey, product);
    }
}
