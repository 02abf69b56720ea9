using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class NoticeStep07
{
    internal static void Run(ulong seed, string licenseKey, vmgeaj product)
    {
        seed %= (ulong)(long)vmgely.dkqlko(788);
        // A seed at or above this bound skips both the XOR and the early-return test, and goes to
        // NoticeStep08 changed only by the modulo.
        if (seed < (ulong)(long)vmgely.dkqlko(789))
        {
            if (seed % (ulong)(long)vmgely.dkqlko(790) < (ulong)(long)vmgely.dkqlko(8))
            {
                seed ^= (ulong)vmgely.dkqlko(791);
            }

            int hash = (seed % (ulong)(long)vmgely.dkqlko(326)).ToString(vmgelx.dkqlkl(166513)).GetHashCode();
            if ((hash.ToString() + vmgelx.dkqlkl(166522)).ToCharArray().Count() < vmgely.dkqlko(4))
            {
                return;
            }
        }

        NoticeStep08.Run(seed, licenseKey, product);
    }
}
