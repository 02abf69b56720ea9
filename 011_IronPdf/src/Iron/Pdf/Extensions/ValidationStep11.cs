using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep11
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(831);
        if (seed < (decimal)new decimal(vmgely.dkqlko(93)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(315) < (ulong)(long)vmgely.dkqlko(119))
            {
                seed ^= (ulong)vmgely.dkqlko(832);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(833)).ToString(vmgelx.dkqlkl(166070));
            // Count from System.Linq over the char array equals the concatenated string's length.
            if (string.Concat(value, vmgelx.dkqlkl(166079)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep12.Check(seed, licenseKey, product);
    }
}
