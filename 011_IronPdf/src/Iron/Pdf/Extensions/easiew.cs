/*
 * Has the same shape as the step before it. The seed is reduced modulo one looked-up value and
 * tested against another, may be XORed, and then the chain either ends here or continues to
 * easiex.rydogx.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Iron.Pdf.Extensions
{
    internal static class easiew
    {
        internal static void ftauqn(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1142);
            if (seed < (ulong)easilm.ncmkjp(1143))
            {
                if (seed % (ulong)easilm.ncmkjp(1144) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1145);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1146)).ToString(easill.ncmkjm(157391)).GetHashCode();
                // Returning here skips every later step in the chain, including easifw, the step
                // that calls easigw.hknlhk.
                if ((hashCode.ToString() + easill.ncmkjm(157349)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easiex.rydogx(seed, licenseKey, product);
        }
    }
}
