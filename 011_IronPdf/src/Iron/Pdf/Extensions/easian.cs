/*
 * Step three of the chain reduces the seed and may XOR it or stop. Otherwise it forwards the seed,
 * key and context unchanged to easiao.jnemne.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easian
    {
        static internal void tmxgbd(ulong seed, string key, eashxs context)
        {
            // A modulus of zero from the table would throw DivideByZeroException, which
            // easibm.kuyvnl turns into a LicensingException only on the boolean path.
            seed = seed % ((ulong)(int)easilm.ncmkjp(753));
            if (seed < ((ulong)(int)easilm.ncmkjp(754)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(755))) < ((ulong)(int)easilm.ncmkjp(47)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(293));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(403))).ToString(easill.ncmkjm(134509)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134503)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiao.jnemne(seed, key, context);
        }
    }
}
