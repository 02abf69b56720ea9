using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep01
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(763);
        if (seed < (ulong)(long)vmgely.dkqlko(764))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(151) < (ulong)(long)vmgely.dkqlko(92))
            {
                seed ^= (ulong)vmgely.dkqlko(765);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(766)).ToString(vmgelx.dkqlkl(166609)).GetHashCode();
            // An int's text is 1 to 11 characters long, plus the suffix. If the total is shorter
            // than dkqlko(4), the method returns and this call never reaches NoticeGate.
            if ((hash.ToString() + vmgelx.dkqlkl(166621)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep02.Run(seed, licenseKey, product);
    }
}
