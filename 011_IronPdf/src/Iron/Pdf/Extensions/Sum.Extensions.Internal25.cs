/*
 * This chain step cuts the seed down, may XOR it and hashes a formatted remainder. It returns
 * early or hands everything on to utibxw.alpkrh.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxv
    {
        internal static void tlucck(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(779);

            if (seed < (ulong) uticfw.mwxvrf(780))
            {
                if (seed % (ulong) uticfw.mwxvrf(781) < (ulong) uticfw.mwxvrf(19))
                    seed = seed ^ (ulong) uticfw.mwxvrf(782);

                var hash = (seed % (ulong) uticfw.mwxvrf(783)).ToString(uticfv.mwxvrc(168304)).GetHashCode();
                // Because the hash comes from string.GetHashCode, this decision can vary between
                // processes on runtimes that randomize string hashing.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168308)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxw.alpkrh(seed, licenseKey, context);
        }
    }
}
