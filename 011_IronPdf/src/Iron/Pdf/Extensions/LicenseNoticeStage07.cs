/*
 * Seventh link of the notice chain. It reduces the seed, may alter it by XOR, and uses a hashed
 * remainder's text length to decide between returning and calling LicenseNoticeStage08.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage07
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(751);
            if (seed < (ulong)xyqoir.lriucv(752))
            {
                if (seed % (ulong)xyqoir.lriucv(753) < (ulong)xyqoir.lriucv(8))
                    seed ^= (ulong)xyqoir.lriucv(754);

                // The format string from xyqoiq.lriucs fixes how the remainder is rendered, and so
                // fixes which string gets hashed.
                int hash = (seed % (ulong)xyqoir.lriucv(278)).ToString(xyqoiq.lriucs(141608)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(141623)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage08.Forward(seed, licenseKey, product);
        }
    }
}
