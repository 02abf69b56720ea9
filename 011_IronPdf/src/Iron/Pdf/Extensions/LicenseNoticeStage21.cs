/*
 * Twenty-first link of the notice chain. It reduces the seed with its own entries and then either
 * ends the chain or continues to LicenseNoticeStage22.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage21
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(808);
            if (seed < (ulong)xyqoir.lriucv(809))
            {
                if (seed % (ulong)xyqoir.lriucv(810) < (ulong)xyqoir.lriucv(144))
                    seed ^= (ulong)xyqoir.lriucv(811);

                // Formatting with the looked-up format string and then hashing means the test
                // depends on the text, not on the numeric remainder directly.
                int hash = (seed % (ulong)xyqoir.lriucv(211)).ToString(xyqoiq.lriucs(136761)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(136804)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage22.Forward(seed, licenseKey, product);
        }
    }
}
