using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep08
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        // Because seed is passed by value, the modulo and XOR in this method do not change the
        // caller's copy.
        seed %= (ulong)(long)vmgely.dkqlko(822);
        if (seed < (decimal)new decimal(vmgely.dkqlko(145)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(204) < (ulong)(long)vmgely.dkqlko(254))
            {
                seed ^= (ulong)vmgely.dkqlko(823);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(824)).ToString(vmgelx.dkqlkl(166099));
            if (string.Concat(value, vmgelx.dkqlkl(166111)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep09.Check(seed, licenseKey, product);
    }
}
