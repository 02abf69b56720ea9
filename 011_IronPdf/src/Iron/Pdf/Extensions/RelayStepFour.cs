/*
 * One link in a chain of static Forward methods: it reshapes the seed, may stop the chain, and
 * otherwise passes seed, name and target on to RelayStepFive.
 */
using System;
using System.Linq;
using System.Net.Http;


// ReSharper disable CheckNamespace
#pragma warning disable


namespace Iron.Pdf.Extensions
{
    internal static class RelayStepFour
    {
        internal static void Forward(ulong seed, string name, xyqnxb target)
        {
                                                      #region ObfuscationTest
            seed %= (ulong)xyqoir.lriucv(671);
            if (seed < (ulong)xyqoir.lriucv(672))
            {
                // The XOR changes only the seed value handed on, never the name or target.
                if (seed % (ulong)xyqoir.lriucv(238) < (ulong)xyqoir.lriucv(144)) seed ^= (ulong)xyqoir.lriucv(673);
                string hashText = (seed % (ulong)xyqoir.lriucv(674)).ToString(xyqoiq.lriucs(142281)).GetHashCode().ToString();
                // String.GetHashCode can vary between processes, so the length tested here need
                // not repeat across runs.
                if ((hashText + xyqoiq.lriucs(142291)).ToArray().Count() <
                    xyqoir.lriucv(5)) return;
            }
                                                      #endregion
            RelayStepFive.Forward(seed, name, target);
        }
    }
}
