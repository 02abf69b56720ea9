using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep05
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(813);
        if (seed < (decimal)new decimal(vmgely.dkqlko(97)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(141) < (ulong)(long)vmgely.dkqlko(266))
            {
                seed ^= (ulong)vmgely.dkqlko(814);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(815)).ToString(vmgelx.dkqlkl(166259));
            if (string.Concat(value, vmgelx.dkqlkl(166148)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        // licenseKey and product pass through every stage unchanged; only the seed is altered
        // along the way.
        return ValidationStep06.Check(seed, licenseKey, product);
    }
}
