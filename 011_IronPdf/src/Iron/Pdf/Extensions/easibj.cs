/*
 * This step applies the reduce, guard, XOR and length check to the seed, and then, if the chain
 * continues, calls easibk.noeugu.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibj
    {
        static internal void tdskbv(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(840));
            if (seed < ((ulong)(int)easilm.ncmkjp(841)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(842))) < ((ulong)(int)easilm.ncmkjp(5)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(843));
                }
                // The modulus here comes from the same table entry used in easias, so both steps
                // bound the formatted value alike.
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(774))).ToString(easill.ncmkjm(135513)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135508)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibk.noeugu(seed, key, context);
        }
    }
}
