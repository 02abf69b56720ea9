using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep09
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(796);
        if (seed < (ulong)(long)vmgely.dkqlko(797))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(798) < (ulong)(long)vmgely.dkqlko(92))
            {
                seed ^= (ulong)vmgely.dkqlko(799);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(268)).ToString(vmgelx.dkqlkl(166462)).GetHashCode();
            if ((hash.ToString() + vmgelx.dkqlkl(166343)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        // Among the files here, this is the only call that reaches NoticeGate, so NoticeGate runs
        // only if all nine stages let the seed through.
        NoticeGate.Run(seed, licenseKey, product);
    }
}
