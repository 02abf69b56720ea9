/*
 * Second link of the notice chain that xyqnzu.kgjiil starts. It narrows the seed, may stop the
 * chain early, and otherwise forwards the seed to LicenseNoticeStage03. The chain returns nothing.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage02
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(733);
            if (seed < (ulong)xyqoir.lriucv(734))
            {
                if (seed % (ulong)xyqoir.lriucv(735) < (ulong)xyqoir.lriucv(8))
                    seed ^= (ulong)xyqoir.lriucv(736);

                // The remainder is formatted and then hashed. String hash codes can be randomized
                // per process, so whether this stage stops may change between runs.
                int hash = (seed % (ulong)xyqoir.lriucv(518)).ToString(xyqoiq.lriucs(141705)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(141715)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage03.Forward(seed, licenseKey, product);
        }
    }
}
