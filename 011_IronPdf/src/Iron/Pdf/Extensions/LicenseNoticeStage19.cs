/*
 * Nineteenth link of the notice chain. The seed is taken modulo a table value and maybe XORed, and
 * it reaches LicenseNoticeStage20 only if the hash-length test does not stop it.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage19
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(801);
            if (seed < (ulong)xyqoir.lriucv(802))
            {
                if (seed % (ulong)xyqoir.lriucv(316) < (ulong)xyqoir.lriucv(5))
                    seed ^= (ulong)xyqoir.lriucv(803);

                int hash = (seed % (ulong)xyqoir.lriucv(461)).ToString(xyqoiq.lriucs(137027)).GetHashCode();
                // The suffix from xyqoiq.lriucs adds a fixed number of chars, so the threshold
                // effectively limits the length of the hash text alone.
                if ((hash.ToString() + xyqoiq.lriucs(137048)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage20.Forward(seed, licenseKey, product);
        }
    }
}
