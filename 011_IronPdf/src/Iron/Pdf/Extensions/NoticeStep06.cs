using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep06
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(783);
        if (seed < (ulong)(long)vmgely.dkqlko(784))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(785) < (ulong)(long)vmgely.dkqlko(67))
            {
                seed ^= (ulong)vmgely.dkqlko(786);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(787)).ToString(vmgelx.dkqlkl(166484)).GetHashCode();
            // Only the length of the hash text is tested here; the hash value itself is not used
            // anywhere else.
            if ((hash.ToString() + vmgelx.dkqlkl(166480)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep07.Run(seed, licenseKey, product);
    }
}
