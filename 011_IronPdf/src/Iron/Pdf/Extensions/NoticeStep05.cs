using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep05
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        // Each stage uses its own modulus, so the seed that NoticeStep06 sees depends on every
        // reduction and XOR before it.
        seed %= (ulong)(long)vmgely.dkqlko(778);
        if (seed < (ulong)(long)vmgely.dkqlko(779))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(780) < (ulong)(long)vmgely.dkqlko(8))
            {
                seed ^= (ulong)vmgely.dkqlko(781);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(782)).ToString(vmgelx.dkqlkl(166578)).GetHashCode();
            if ((hash.ToString() + vmgelx.dkqlkl(166477)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep06.Run(seed, licenseKey, product);
    }
}
