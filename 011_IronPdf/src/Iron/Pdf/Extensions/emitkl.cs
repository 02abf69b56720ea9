/*
 * Narrows the seed and applies the same conditional XOR and length test as its neighbours. It
 * forwards to emitkm.gkqjyu when the test does not end the chain.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkl
    {
        internal static void babbix(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(769);
            if (seed < (ulong)emitvh.tsmsvb(131))
            {
                if (seed % (ulong)emitvh.tsmsvb(319) < (ulong)emitvh.tsmsvb(28))
                    seed ^= (ulong)emitvh.tsmsvb(770);

                int hash = (seed % (ulong)emitvh.tsmsvb(405)).ToString(emitvg.tsmsuy(159702)).GetHashCode();

                // Returning here is silent: nothing is thrown and the later steps never run.
                if ((hash.ToString() + emitvg.tsmsuy(159685)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkm.gkqjyu(seed, licenseKey, context);
        }
    }
}
