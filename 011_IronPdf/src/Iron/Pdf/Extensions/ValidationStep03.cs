using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep03
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        // A zero modulus throws DivideByZeroException. Validate catches it and throws a
        // LicensingException instead.
        seed %= (ulong)(long)vmgely.dkqlko(807);
        if (seed < (decimal)new decimal(vmgely.dkqlko(80)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(98) < (ulong)(long)vmgely.dkqlko(27))
            {
                seed ^= (ulong)vmgely.dkqlko(808);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(809)).ToString(vmgelx.dkqlkl(166333));
            if (string.Concat(value, vmgelx.dkqlkl(166329)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep04.Check(seed, licenseKey, product);
    }
}
