/*
 * Seventeenth link of the notice chain. It narrows the seed, may flip bits, and uses a hashed
 * remainder to choose between stopping and calling LicenseNoticeStage18.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage17
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(793);
            if (seed < (ulong)xyqoir.lriucv(794))
            {
                if (seed % (ulong)xyqoir.lriucv(795) < (ulong)xyqoir.lriucv(19))
                    seed ^= (ulong)xyqoir.lriucv(796);

                int hash = (seed % (ulong)xyqoir.lriucv(369)).ToString(xyqoiq.lriucs(137199)).GetHashCode();
                // Stopping here skips all remaining stages, including the gate that adds the
                // millisecond and may call xyqogf.ulckdd.
                if ((hash.ToString() + xyqoiq.lriucs(137201)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage18.Forward(seed, licenseKey, product);
        }
    }
}
