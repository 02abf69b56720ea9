using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep14
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(840);
        if (seed < (decimal)new decimal(vmgely.dkqlko(90)))
        {
            // A remainder below dkqlko(251) triggers the XOR; otherwise the seed continues exactly
            // as reduced.
            if (seed % (ulong)(long)vmgely.dkqlko(198) < (ulong)(long)vmgely.dkqlko(251))
            {
                seed ^= (ulong)vmgely.dkqlko(841);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(842)).ToString(vmgelx.dkqlkl(165902));
            if (string.Concat(value, vmgelx.dkqlkl(165898)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep15.Check(seed, licenseKey, product);
    }
}
