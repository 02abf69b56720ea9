/*
 * Applies one last seed-dependent check and then, unless it returns early, hands the seed, name
 * and target to xyqnzi.oghbdh, which ends the Forward chain.
 */
using System;
using System.Linq;
using System.Net.Http;


// ReSharper disable CheckNamespace
#pragma warning disable


namespace Iron.Pdf.Extensions
{
    internal static class RelayStepFive
    {
        internal static void Forward(ulong seed, string name, xyqnxb target)
        {
                                                      #region ObfuscationTest
            // The seed is first reduced modulo a table value, so the comparisons that follow work
            // on a bounded number.
            seed %= (ulong)xyqoir.lriucv(675);
            if (seed < (ulong)xyqoir.lriucv(676))
            {
                if (seed % (ulong)xyqoir.lriucv(677) < (ulong)xyqoir.lriucv(50)) seed ^= (ulong)xyqoir.lriucv(678);
                string hashText = (seed % (ulong)xyqoir.lriucv(679)).ToString(xyqoiq.lriucs(142298)).GetHashCode().ToString();
                // Returning here means oghbdh is never called for this name and target.
                if ((hashText + xyqoiq.lriucs(142309)).ToArray().Count() <
                    xyqoir.lriucv(5)) return;
            }
                                                      #endregion
            xyqnzi.oghbdh(seed, name, target);
        }
    }
}
