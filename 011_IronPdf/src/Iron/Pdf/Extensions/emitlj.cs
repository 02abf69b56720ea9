/*
 * Narrows the seed and may return, without going further, whether a table value is nonzero.
 * Otherwise it returns whatever emitlk.ojayrb reports.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitlj
    {
        internal static bool bagsri(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(858);
            // The bound is compared as a decimal, unlike the ulong comparisons in the void relays.
            if ((decimal)seed < new decimal(emitvh.tsmsvb(119)))
            {
                if (seed % (ulong)emitvh.tsmsvb(397) < (ulong)emitvh.tsmsvb(122))
                    seed ^= (ulong)emitvh.tsmsvb(859);

                string digits = (seed % (ulong)emitvh.tsmsvb(860)).ToString(emitvg.tsmsuy(151812));

                if ((digits + emitvg.tsmsuy(151869)).ToArray().Count() < emitvh.tsmsvb(5))
                    return emitvh.tsmsvb(1) != 0;
            }

            return emitlk.ojayrb(seed, licenseKey, context);
        }
    }
}
