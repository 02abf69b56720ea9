/*
 * Fourth link of the notice chain, using the same narrow, XOR, hash and length test as its
 * neighbours. It either stops here or forwards the seed to LicenseNoticeStage05.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage04
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(740);
            if (seed < (ulong)xyqoir.lriucv(741))
            {
                // After the modulo above, the seed lies in zero to modulus minus one. The XOR can
                // push it past that range, which the next stage's own modulo then reduces again.
                if (seed % (ulong)xyqoir.lriucv(742) < (ulong)xyqoir.lriucv(5))
                    seed ^= (ulong)xyqoir.lriucv(743);

                int hash = (seed % (ulong)xyqoir.lriucv(315)).ToString(xyqoiq.lriucs(141784)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(141786)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage05.Forward(seed, licenseKey, product);
        }
    }
}
