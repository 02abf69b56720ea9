/*
 * Narrows the seed, then forwards the check to emitle.jwpdvv. The modulus used for hashing is a
 * different table value from the one that narrows the seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitld
    {
        internal static void cnxyon(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(841);
            if (seed < (ulong)emitvh.tsmsvb(842))
            {
                if (seed % (ulong)emitvh.tsmsvb(485) < (ulong)emitvh.tsmsvb(28))
                    seed ^= (ulong)emitvh.tsmsvb(843);

                int hash = (seed % (ulong)emitvh.tsmsvb(844)).ToString(emitvg.tsmsuy(152055)).GetHashCode();

                // The length of the text, not its content, decides the early return.
                if ((hash.ToString() + emitvg.tsmsuy(151965)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitle.jwpdvv(seed, licenseKey, context);
        }
    }
}
