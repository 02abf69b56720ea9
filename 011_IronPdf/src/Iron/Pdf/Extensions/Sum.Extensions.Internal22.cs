/*
 * This chain step brings the seed under a looked-up bound, may XOR it and runs the early-return
 * length check. It continues otherwise to utibxt.jhqeqb.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxs
    {
        internal static void iusrkx(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(768);

            // When the seed is not below this threshold, the method skips the test block and
            // always forwards immediately.
            if (seed < (ulong) uticfw.mwxvrf(769))
            {
                if (seed % (ulong) uticfw.mwxvrf(284) < (ulong) uticfw.mwxvrf(5))
                    seed = seed ^ (ulong) uticfw.mwxvrf(770);

                var hash = (seed % (ulong) uticfw.mwxvrf(432)).ToString(uticfv.mwxvrc(168132)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168136)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxt.jhqeqb(seed, licenseKey, context);
        }
    }
}
