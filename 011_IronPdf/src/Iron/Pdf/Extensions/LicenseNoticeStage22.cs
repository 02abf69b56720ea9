/*
 * Twenty-second link of the notice chain, with the same narrow, XOR, hash and length steps. It
 * returns or forwards the seed to LicenseNoticeStage23.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage22
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(812);
            // A seed at or above this bound skips the XOR and hash test and goes straight on to
            // the next stage.
            if (seed < (ulong)xyqoir.lriucv(813))
            {
                if (seed % (ulong)xyqoir.lriucv(814) < (ulong)xyqoir.lriucv(19))
                    seed ^= (ulong)xyqoir.lriucv(815);

                int hash = (seed % (ulong)xyqoir.lriucv(816)).ToString(xyqoiq.lriucs(136597)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(136633)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage23.Forward(seed, licenseKey, product);
        }
    }
}
