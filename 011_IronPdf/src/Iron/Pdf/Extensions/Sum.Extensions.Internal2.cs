/*
 * This second chain step cuts the seed down modulo a looked-up value and may XOR it. Unless the
 * hash check returns early, it passes the result to utibwz.wlgihj.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibwy
    {
        internal static void ewvixm(ulong seed, string licenseKey, utibuh context)
        {
            // Reducing first means every later comparison sees the remainder, and a zero divisor
            // here would throw DivideByZeroException.
            seed = seed % (ulong) uticfw.mwxvrf(687);

            if (seed < (ulong) uticfw.mwxvrf(688))
            {
                if (seed % (ulong) uticfw.mwxvrf(319) < (ulong) uticfw.mwxvrf(8))
                    seed = seed ^ (ulong) uticfw.mwxvrf(689);

                var hash = (seed % (ulong) uticfw.mwxvrf(292)).ToString(uticfv.mwxvrc(171614)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171688)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibwz.wlgihj(seed, licenseKey, context);
        }
    }
}
