/*
 * Reduces the seed, may flip bits in it, and hands it to tjuxyj.yuhlee unless the character count
 * of the hash text is too small.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyi
    {
        internal static void imxhgh(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(710);
            if (seed < (ulong)tjuygd.emlrmo(711))
            {
                if (seed % (ulong)tjuygd.emlrmo(712) < (ulong)tjuygd.emlrmo(118))
                    seed ^= (ulong)tjuygd.emlrmo(713);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(714)).ToString(tjuygc.emlrml(113100)).GetHashCode();
                // ToArray().Count() counts the characters of the joined string, which gives the
                // same number as its Length.
                if ((hash.ToString() + tjuygc.emlrml(113096)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyj.yuhlee(seed, licenseKey, product);
        }
    }
}
