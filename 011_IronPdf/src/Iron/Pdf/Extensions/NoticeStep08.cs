using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep08
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(792);
        if (seed < (ulong)(long)vmgely.dkqlko(793))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(794) < (ulong)(long)vmgely.dkqlko(4))
            {
                seed ^= (ulong)vmgely.dkqlko(795);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(724)).ToString(vmgelx.dkqlkl(166418)).GetHashCode();
            // Enumerable.Count on a char array gives the same number as the string's length.
            if ((hash.ToString() + vmgelx.dkqlkl(166430)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep09.Run(seed, licenseKey, product);
    }
}
