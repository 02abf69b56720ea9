using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep20
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(858);
        if (seed < (decimal)new decimal(vmgely.dkqlko(35)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(173) < (ulong)(long)vmgely.dkqlko(113))
            {
                seed ^= (ulong)vmgely.dkqlko(859);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(860)).ToString(vmgelx.dkqlkl(169826));
            if (string.Concat(value, vmgelx.dkqlkl(169838)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        // Any exception thrown by this call also reaches the caller through Validate as a
        // LicensingException.
        return vmgeey.jxfvby(seed, licenseKey, product);
    }
}
