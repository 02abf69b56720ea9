using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep15
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(843);
        if (seed < (decimal)new decimal(vmgely.dkqlko(106)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(132) < (ulong)(long)vmgely.dkqlko(289))
            {
                seed ^= (ulong)vmgely.dkqlko(844);
            }

            // The format string and the suffix both come from vmgelx.dkqlkl, so their lengths
            // decide how easily this stage returns early.
            string value = (seed % (ulong)(long)vmgely.dkqlko(845)).ToString(vmgelx.dkqlkl(165934));
            if (string.Concat(value, vmgelx.dkqlkl(165943)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep16.Check(seed, licenseKey, product);
    }
}
