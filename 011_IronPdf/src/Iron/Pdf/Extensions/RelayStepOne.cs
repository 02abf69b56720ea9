/*
 * First link after xyqnzc.xybdgf: it applies its own modulus, XOR and length check to the seed,
 * then forwards to RelayStepTwo unless the check returns.
 */
using System;
using System.Linq;
using System.Net.Http;


// ReSharper disable CheckNamespace
#pragma warning disable


namespace Iron.Pdf.Extensions
{
    internal static class RelayStepOne
    {
        internal static void Forward(ulong seed, string name, xyqnxb target)
        {
                                                      #region ObfuscationTest
            // Each step uses different table indices, so a seed that reaches xyqnzi.oghbdh has
            // been reduced by five separate moduli.
            seed %= (ulong)xyqoir.lriucv(658);
            if (seed < (ulong)xyqoir.lriucv(659))
            {
                if (seed % (ulong)xyqoir.lriucv(520) < (ulong)xyqoir.lriucv(2)) seed ^= (ulong)xyqoir.lriucv(660);
                string hashText = (seed % (ulong)xyqoir.lriucv(661)).ToString(xyqoiq.lriucs(142420)).GetHashCode().ToString();
                if ((hashText + xyqoiq.lriucs(142215)).ToArray().Count() <
                    xyqoir.lriucv(5)) return;
            }
                                                      #endregion
            RelayStepTwo.Forward(seed, name, target);
        }
    }
}
