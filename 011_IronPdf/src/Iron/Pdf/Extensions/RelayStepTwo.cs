/*
 * Second link: it reduces and may XOR the seed, runs a length check on hashed text, then calls
 * RelayStepThree with the same name and target.
 */
using System;
using System.Linq;
using System.Net.Http;


// ReSharper disable CheckNamespace
#pragma warning disable


namespace Iron.Pdf.Extensions
{
    internal static class RelayStepTwo
    {
        internal static void Forward(ulong seed, string name, xyqnxb target)
        {
                                                      #region ObfuscationTest
            seed %= (ulong)xyqoir.lriucv(662);
            if (seed < (ulong)xyqoir.lriucv(663))
            {
                // The XOR applies only when the seed's remainder falls under a second table value;
                // other seeds in range pass on unchanged.
                if (seed % (ulong)xyqoir.lriucv(664) < (ulong)xyqoir.lriucv(50)) seed ^= (ulong)xyqoir.lriucv(665);
                string hashText = (seed % (ulong)xyqoir.lriucv(666)).ToString(xyqoiq.lriucs(142222)).GetHashCode().ToString();
                // An early return here ends the chain silently, with no exception, and no later
                // step runs.
                if ((hashText + xyqoiq.lriucs(142228)).ToArray().Count() <
                    xyqoir.lriucv(5)) return;
            }
                                                      #endregion
            RelayStepThree.Forward(seed, name, target);
        }
    }
}
