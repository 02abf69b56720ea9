/*
 * Twentieth link of the notice chain. Modulo, optional XOR and a hash-length test decide between
 * returning and calling LicenseNoticeStage21.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage20
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(804);
            if (seed < (ulong)xyqoir.lriucv(805))
            {
                // The XOR changes the value forwarded below, so every later stage's modulo sees
                // the altered seed.
                if (seed % (ulong)xyqoir.lriucv(806) < (ulong)xyqoir.lriucv(47))
                    seed ^= (ulong)xyqoir.lriucv(807);

                int hash = (seed % (ulong)xyqoir.lriucv(567)).ToString(xyqoiq.lriucs(136917)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(136753)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage21.Forward(seed, licenseKey, product);
        }
    }
}
