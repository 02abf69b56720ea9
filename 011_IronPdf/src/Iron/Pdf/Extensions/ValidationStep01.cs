using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep01
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(801);
        // The ulong seed is widened to decimal for this comparison, so values of any size are
        // compared without overflow.
        if (seed < (decimal)new decimal(vmgely.dkqlko(99)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(377) < (ulong)(long)vmgely.dkqlko(104))
            {
                seed ^= (ulong)vmgely.dkqlko(802);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(803)).ToString(vmgelx.dkqlkl(166371));
            if (string.Concat(value, vmgelx.dkqlkl(166399)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep02.Check(seed, licenseKey, product);
    }
}
