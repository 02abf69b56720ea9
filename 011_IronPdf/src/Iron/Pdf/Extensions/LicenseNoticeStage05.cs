/*
 * Fifth link of the notice chain. The seed is narrowed and possibly XORed. If the hashed
 * remainder's text is not short enough, the seed goes on to LicenseNoticeStage06.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage05
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(744);
            if (seed < (ulong)xyqoir.lriucv(153))
            {
                if (seed % (ulong)xyqoir.lriucv(331) < (ulong)xyqoir.lriucv(39))
                    seed ^= (ulong)xyqoir.lriucv(745);

                int hash = (seed % (ulong)xyqoir.lriucv(415)).ToString(xyqoiq.lriucs(141795)).GetHashCode();
                // Returning here ends the whole notice chain for this call, so no later stage and
                // not LicenseNoticeGate runs.
                if ((hash.ToString() + xyqoiq.lriucs(141590)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage06.Forward(seed, licenseKey, product);
        }
    }
}
