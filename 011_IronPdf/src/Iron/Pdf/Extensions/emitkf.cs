/*
 * Reduces the seed modulo an emitvh table entry and may XOR it, then forwards it with the key and
 * context to emitkg.tnamsh.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkf
    {
        internal static void uxixmf(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(746);
            if (seed < (ulong)emitvh.tsmsvb(747))
            {
                if (seed % (ulong)emitvh.tsmsvb(339) < (ulong)emitvh.tsmsvb(9))
                    seed ^= (ulong)emitvh.tsmsvb(748);

                // string.GetHashCode can differ between processes on .NET Core, so this early exit
                // need not repeat from run to run.
                int hash = (seed % (ulong)emitvh.tsmsvb(311)).ToString(emitvg.tsmsuy(158909)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(158897)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkg.tnamsh(seed, licenseKey, context);
        }
    }
}
