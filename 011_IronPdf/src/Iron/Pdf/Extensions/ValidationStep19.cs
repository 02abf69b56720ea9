using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep19
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(855);
        if (seed < (decimal)new decimal(vmgely.dkqlko(52)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(384) < (ulong)(long)vmgely.dkqlko(176))
            {
                seed ^= (ulong)vmgely.dkqlko(856);
            }

            // The formatted text's length, not its digits, is what feeds the early-return test
            // below.
            string value = (seed % (ulong)(long)vmgely.dkqlko(857)).ToString(vmgelx.dkqlkl(169796));
            if (string.Concat(value, vmgelx.dkqlkl(169815)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep20.Check(seed, licenseKey, product);
    }
}
