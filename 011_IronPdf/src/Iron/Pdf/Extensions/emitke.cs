/*
 * Relays a license check along a chain. The seed is narrowed and may be altered here, then passed
 * with the license key and context to emitkf.uxixmf unless an early exit fires.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitke
    {
        internal static void bnsrbq(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(743);
            if (seed < (ulong)emitvh.tsmsvb(744))
            {
                if (seed % (ulong)emitvh.tsmsvb(464) < (ulong)emitvh.tsmsvb(9))
                    seed ^= (ulong)emitvh.tsmsvb(745);

                int hash = (seed % (ulong)emitvh.tsmsvb(255)).ToString(emitvg.tsmsuy(158871)).GetHashCode();

                // hash.ToString() gives 1 to 11 characters before the suffix is added.
                if ((hash.ToString() + emitvg.tsmsuy(158906)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkf.uxixmf(seed, licenseKey, context);
        }
    }
}
