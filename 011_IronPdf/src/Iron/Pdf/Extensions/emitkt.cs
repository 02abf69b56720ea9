/*
 * Its only effect is to call emitku.qhflcl with a reduced seed, unless the early return below is
 * taken. It keeps no state of its own.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkt
    {
        internal static void uiysor(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(800);
            if (seed < (ulong)emitvh.tsmsvb(801))
            {
                if (seed % (ulong)emitvh.tsmsvb(802) < (ulong)emitvh.tsmsvb(29))
                    seed ^= (ulong)emitvh.tsmsvb(803);

                // The hash is computed fresh on each call; nothing is cached between calls.
                int hash = (seed % (ulong)emitvh.tsmsvb(537)).ToString(emitvg.tsmsuy(159443)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159430)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitku.qhflcl(seed, licenseKey, context);
        }
    }
}
