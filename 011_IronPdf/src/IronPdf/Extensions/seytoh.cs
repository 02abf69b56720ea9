/*
 * urimeu offsets the seed by the current millisecond and compares texts; once ophaqs is true it
 * skips seytrb.jgdund and returns a fixed flag.
 */
using System;

namespace IronPdf.Extensions {

    internal static partial class seytoh
    {
        internal static bool ophaqs; internal static bool urimeu(ulong seed,string name) {
// Unchecked casts wrap: ulong.MaxValue becomes -1, and adding 5 ms gives 4.
long shifted=(long)seed+DateTime.Now.Millisecond;
seed= (ulong)shifted;
string text=string.Concat(seed.ToString(),string.Format(seyvvz.vgnykm("",62155),name,seed.GetHashCode()));
if (!ophaqs) ophaqs= text==seed.ToString(seyvvz.vgnykm("",60699));
if (!ophaqs) return seytrb.jgdund(name);
string.Format(seyvvz.vgnykm("",63438),seed.GetHashCode());
return seyvvw.vgnykc(1)!=0;
}
    }
}
