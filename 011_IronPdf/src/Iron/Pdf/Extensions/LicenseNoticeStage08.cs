/*
 * Eighth link of the notice chain, with the same sequence of modulo, optional XOR, hash and length
 * check. Any case that does not stop it forwards to LicenseNoticeStage09.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage08
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(755);
            // Seeds at or above this bound skip the hash test completely and go straight to the
            // next stage.
            if (seed < (ulong)xyqoir.lriucv(756))
            {
                if (seed % (ulong)xyqoir.lriucv(168) < (ulong)xyqoir.lriucv(5))
                    seed ^= (ulong)xyqoir.lriucv(757);

                int hash = (seed % (ulong)xyqoir.lriucv(758)).ToString(xyqoiq.lriucs(141630)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(141634)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage09.Forward(seed, licenseKey, product);
        }
    }
}
