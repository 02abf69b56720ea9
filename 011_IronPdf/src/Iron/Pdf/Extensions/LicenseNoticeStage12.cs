/*
 * Twelfth link of the notice chain. The seed is reduced, may be XORed, and is tested through a
 * hashed remainder before it is passed to LicenseNoticeStage13.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage12
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(772);
            if (seed < (ulong)xyqoir.lriucv(773))
            {
                if (seed % (ulong)xyqoir.lriucv(766) < (ulong)xyqoir.lriucv(4))
                    seed ^= (ulong)xyqoir.lriucv(774);

                int hash = (seed % (ulong)xyqoir.lriucv(299)).ToString(xyqoiq.lriucs(141483)).GetHashCode();
                // An early return here means LicenseNoticeGate is not reached, so xyqogf.ulckdd is
                // not called for this invocation.
                if ((hash.ToString() + xyqoiq.lriucs(141422)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage13.Forward(seed, licenseKey, product);
        }
    }
}
