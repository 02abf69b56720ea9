using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep10
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(828);
        if (seed < (decimal)new decimal(vmgely.dkqlko(100)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(223) < (ulong)(long)vmgely.dkqlko(68))
            {
                seed ^= (ulong)vmgely.dkqlko(829);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(830)).ToString(vmgelx.dkqlkl(166033));
            // The early return sits inside the bound check, so only a seed reduced below that
            // bound can end the chain here.
            if (string.Concat(value, vmgelx.dkqlkl(166041)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep11.Check(seed, licenseKey, product);
    }
}
