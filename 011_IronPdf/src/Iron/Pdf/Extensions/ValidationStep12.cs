using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep12
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(834);
        if (seed < (decimal)new decimal(vmgely.dkqlko(55)))
        {
            // If dkqlko(360) is zero, this remainder throws, and Validate reports the error as a
            // LicensingException.
            if (seed % (ulong)(long)vmgely.dkqlko(360) < (ulong)(long)vmgely.dkqlko(97))
            {
                seed ^= (ulong)vmgely.dkqlko(835);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(836)).ToString(vmgelx.dkqlkl(165962));
            if (string.Concat(value, vmgelx.dkqlkl(165974)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep13.Check(seed, licenseKey, product);
    }
}
