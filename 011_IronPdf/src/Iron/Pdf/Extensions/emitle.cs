/*
 * Reduces the seed modulo a table entry and, unless the hash-length gate returns, sends it with
 * the license key and context to emitlf.odxlit.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitle
    {
        internal static void jwpdvv(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(845);
            if (seed < (ulong)emitvh.tsmsvb(846))
            {
                // The XOR mask and threshold differ from step to step, so each step reshapes the
                // seed differently.
                if (seed % (ulong)emitvh.tsmsvb(847) < (ulong)emitvh.tsmsvb(38))
                    seed ^= (ulong)emitvh.tsmsvb(848);

                int hash = (seed % (ulong)emitvh.tsmsvb(347)).ToString(emitvg.tsmsuy(151946)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(151990)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitlf.odxlit(seed, licenseKey, context);
        }
    }
}
