/*
 * This step follows the same pattern as easial. It reduces the seed, and only when the result is
 * under a bound does it optionally XOR the seed, hash it and maybe return. Otherwise it calls
 * easian.tmxgbd.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiam
    {
        static internal void gxfnhu(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(749));
            if (seed < ((ulong)(int)easilm.ncmkjp(750)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(751))) < ((ulong)(int)easilm.ncmkjp(9)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(752));
                }
                // The ulong is formatted with a format string from easill, then hashed as a
                // string; only the length of that hash's decimal text is used next.
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(544))).ToString(easill.ncmkjm(134552)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134544)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easian.tmxgbd(seed, key, context);
        }
    }
}
