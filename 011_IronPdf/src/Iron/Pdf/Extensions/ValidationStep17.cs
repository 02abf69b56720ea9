using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep17
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(849);
        if (seed < (decimal)new decimal(vmgely.dkqlko(26)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(53) < (ulong)(long)vmgely.dkqlko(155))
            {
                seed ^= (ulong)vmgely.dkqlko(850);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(851)).ToString(vmgelx.dkqlkl(169977));
            if (string.Concat(value, vmgelx.dkqlkl(169876)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                // Returning here skips ValidationStep18 through ValidationStep20 and the final
                // vmgeey.jxfvby call entirely.
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep18.Check(seed, licenseKey, product);
    }
}
