using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep07
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(819);
        // A seed at or above this bound skips the XOR and the early return, and goes straight to
        // ValidationStep08.
        if (seed < (decimal)new decimal(vmgely.dkqlko(80)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(248) < (ulong)(long)vmgely.dkqlko(133))
            {
                seed ^= (ulong)vmgely.dkqlko(820);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(821)).ToString(vmgelx.dkqlkl(166207));
            if (string.Concat(value, vmgelx.dkqlkl(166080)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep08.Check(seed, licenseKey, product);
    }
}
