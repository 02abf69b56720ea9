using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep03
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(770);
        if (seed < (ulong)(long)vmgely.dkqlko(771))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(772) < (ulong)(long)vmgely.dkqlko(68))
            {
                seed ^= (ulong)vmgely.dkqlko(773);
            }

            // On runtimes that randomize string hashing, GetHashCode can differ between processes,
            // so the length tested below may vary from run to run.
            int hash = (seed % (ulong)(long)vmgely.dkqlko(532)).ToString(vmgelx.dkqlkl(166535)).GetHashCode();
            if ((hash.ToString() + vmgelx.dkqlkl(166536)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep04.Run(seed, licenseKey, product);
    }
}
