/*
 * Middle link of the relay, following the same pattern as its neighbours with its own constants
 * and forwarding the possibly altered seed to RelayStepFour.
 */
using System;
using System.Linq;
using System.Net.Http;


// ReSharper disable CheckNamespace
#pragma warning disable


namespace Iron.Pdf.Extensions
{
    internal static class RelayStepThree
    {
        internal static void Forward(ulong seed, string name, xyqnxb target)
        {
                                                      #region ObfuscationTest
            seed %= (ulong)xyqoir.lriucv(667);
            // After the modulus, seeds at or above this bound skip the whole check and go straight
            // to RelayStepFour.
            if (seed < (ulong)xyqoir.lriucv(668))
            {
                if (seed % (ulong)xyqoir.lriucv(265) < (ulong)xyqoir.lriucv(47)) seed ^= (ulong)xyqoir.lriucv(669);
                string hashText = (seed % (ulong)xyqoir.lriucv(670)).ToString(xyqoiq.lriucs(142266)).GetHashCode().ToString();
                // hashText is the decimal text of an int, so its character count depends on the
                // hash's digit count and sign.
                if ((hashText + xyqoiq.lriucs(142274)).ToArray().Count() <
                    xyqoir.lriucv(5)) return;
            }
                                                      #endregion
            RelayStepFour.Forward(seed, name, target);
        }
    }
}
