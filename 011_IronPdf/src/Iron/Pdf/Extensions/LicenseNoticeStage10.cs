/*
 * Tenth link of the notice chain. Modulo, optional XOR and a hashed-text length check decide
 * whether to stop or continue to LicenseNoticeStage11.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage10
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(764);
            if (seed < (ulong)xyqoir.lriucv(765))
            {
                if (seed % (ulong)xyqoir.lriucv(766) < (ulong)xyqoir.lriucv(144))
                    seed ^= (ulong)xyqoir.lriucv(767);

                int hash = (seed % (ulong)xyqoir.lriucv(768)).ToString(xyqoiq.lriucs(141656)).GetHashCode();
                // Count over the char array equals the string's Length, which is the hash's
                // digits, any minus sign, and the suffix.
                if ((hash.ToString() + xyqoiq.lriucs(141658)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage11.Forward(seed, licenseKey, product);
        }
    }
}
