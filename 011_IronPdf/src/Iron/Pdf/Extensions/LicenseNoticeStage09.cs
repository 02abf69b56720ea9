/*
 * Ninth link of the notice chain. It narrows the seed with its own table entries and then either
 * ends the chain or hands the seed, key and product to LicenseNoticeStage10.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage09
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(759);
            if (seed < (ulong)xyqoir.lriucv(760))
            {
                if (seed % (ulong)xyqoir.lriucv(761) < (ulong)xyqoir.lriucv(50))
                    seed ^= (ulong)xyqoir.lriucv(762);

                // String hash codes can vary between processes on runtimes that randomize them.
                // That makes the length test below depend on the run as well as the seed.
                int hash = (seed % (ulong)xyqoir.lriucv(763)).ToString(xyqoiq.lriucs(141642)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(141648)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage10.Forward(seed, licenseKey, product);
        }
    }
}
