using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep06
{
    internal static bool Check(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(816);
        if (seed < (decimal)new decimal(vmgely.dkqlko(100)))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(43) < (ulong)(long)vmgely.dkqlko(124))
            {
                // This XOR changes the seed that every later stage receives, so moving or
                // reordering stages changes their outcomes.
                seed ^= (ulong)vmgely.dkqlko(817);
            }

            string value = (seed % (ulong)(long)vmgely.dkqlko(818)).ToString(vmgelx.dkqlkl(166169));
            if (string.Concat(value, vmgelx.dkqlkl(166178)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return vmgely.dkqlko(1) != 0;
            }
        }

        return ValidationStep07.Check(seed, licenseKey, product);
    }
}
