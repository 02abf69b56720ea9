/*
 * Reduces the seed, runs the bounded block that can return the table-derived boolean, and
 * otherwise returns the result of easibq.uoxlki unchanged up the chain.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibp
    {
        static internal bool fkvlnw(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(855));
            if ((decimal)seed < easilm.ncmkjp(153))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(125))) < ((ulong)(int)easilm.ncmkjp(104)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(856));
                }
                // Unlike the void steps, the formatted text is measured directly here, with no
                // GetHashCode, so the length is stable across processes.
                string text = (seed % ((ulong)(int)easilm.ncmkjp(857))).ToString(easill.ncmkjm(137208));
                var length = (text + easill.ncmkjm(137166)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return easilm.ncmkjp(1) != 0;
            }
            return easibq.uoxlki(seed, key, context);
        }
    }
}
