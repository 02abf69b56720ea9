using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep02
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        // If dkqlko(767) is zero, this modulo throws DivideByZeroException, and nothing in this
        // method catches it.
        seed %= (ulong)(long)vmgely.dkqlko(767);
        if (seed < (ulong)(long)vmgely.dkqlko(768))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(283) < (ulong)(long)vmgely.dkqlko(4))
            {
                seed ^= (ulong)vmgely.dkqlko(769);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(431)).ToString(vmgelx.dkqlkl(166627)).GetHashCode();
            if ((hash.ToString() + vmgelx.dkqlkl(166654)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep03.Run(seed, licenseKey, product);
    }
}
