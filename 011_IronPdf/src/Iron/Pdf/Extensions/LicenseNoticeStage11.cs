/*
 * Eleventh link of the notice chain. It applies its own constants and then returns early or
 * forwards the possibly XORed seed to LicenseNoticeStage12.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage11
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(769);
            if (seed < (ulong)xyqoir.lriucv(770))
            {
                // The XOR only happens when both tests pass: the seed is under the outer bound,
                // and its remainder is under this threshold.
                if (seed % (ulong)xyqoir.lriucv(319) < (ulong)xyqoir.lriucv(4))
                    seed ^= (ulong)xyqoir.lriucv(771);

                int hash = (seed % (ulong)xyqoir.lriucv(11)).ToString(xyqoiq.lriucs(141665)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(141476)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage12.Forward(seed, licenseKey, product);
        }
    }
}
