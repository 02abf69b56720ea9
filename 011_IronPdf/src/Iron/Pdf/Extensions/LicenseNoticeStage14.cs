/*
 * Fourteenth link of the notice chain. It uses its own modulus, bound and XOR constant, and
 * forwards the seed to LicenseNoticeStage15 unless the length test ends the chain.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage14
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(779);
            if (seed < (ulong)xyqoir.lriucv(780))
            {
                if (seed % (ulong)xyqoir.lriucv(781) < (ulong)xyqoir.lriucv(144))
                    seed ^= (ulong)xyqoir.lriucv(782);

                // The hash taken from the formatted remainder is an int, so its decimal text has
                // at most ten digits plus a possible minus sign.
                int hash = (seed % (ulong)xyqoir.lriucv(783)).ToString(xyqoiq.lriucs(137096)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(137140)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage15.Forward(seed, licenseKey, product);
        }
    }
}
