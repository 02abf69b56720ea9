using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep04
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(774);
        if (seed < (ulong)(long)vmgely.dkqlko(775))
        {
            // The XOR applies only when the remainder falls below the threshold. Its effect
            // carries into every later stage.
            if (seed % (ulong)(long)vmgely.dkqlko(776) < (ulong)(long)vmgely.dkqlko(92))
            {
                seed ^= (ulong)vmgely.dkqlko(777);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(176)).ToString(vmgelx.dkqlkl(166560)).GetHashCode();
            if ((hash.ToString() + vmgelx.dkqlkl(166572)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep05.Run(seed, licenseKey, product);
    }
}
