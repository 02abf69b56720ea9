using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep09
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(825);
        if (seed < (decimal)new decimal(vmgely.dkqlko(140)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(165) < (ulong)(long)vmgely.dkqlko(73))
            {
                seed ^= (ulong)vmgely.dkqlko(826);
            }

            // The remainder is formatted and given a suffix, but only the combined length is
            // tested; the text itself is then discarded.
            string value = (seed % (ulong)(long)vmgely.dkqlko(827)).ToString(vmgelx.dkqlkl(166129));
            if (string.Concat(value, vmgelx.dkqlkl(166141)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep10.Check(seed, licenseKey, product);
    }
}
