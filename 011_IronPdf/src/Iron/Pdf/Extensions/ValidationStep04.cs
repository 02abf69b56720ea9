using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep04
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(810);
        if (seed < (decimal)new decimal(vmgely.dkqlko(153)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(229) < (ulong)(long)vmgely.dkqlko(238))
            {
                seed ^= (ulong)vmgely.dkqlko(811);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(812)).ToString(vmgelx.dkqlkl(166227));
            // Only the length of the formatted remainder plus its suffix is checked. A total
            // shorter than dkqlko(4) ends the chain with the fixed result.
            if (string.Concat(value, vmgelx.dkqlkl(166239)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep05.Check(seed, licenseKey, product);
    }
}
