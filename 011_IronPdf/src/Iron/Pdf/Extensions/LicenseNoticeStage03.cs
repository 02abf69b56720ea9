/*
 * Third link of the notice chain. It reduces the seed modulo a table value, may flip bits with
 * XOR, and then either returns or calls LicenseNoticeStage04 with the result.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage03
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(737);
            if (seed < (ulong)xyqoir.lriucv(738))
            {
                if (seed % (ulong)xyqoir.lriucv(739) < (ulong)xyqoir.lriucv(47))
                    seed ^= (ulong)xyqoir.lriucv(317);

                int hash = (seed % (ulong)xyqoir.lriucv(425)).ToString(xyqoiq.lriucs(141722)).GetHashCode();
                // The hash can be negative, and its minus sign counts toward the length tested
                // here.
                if ((hash.ToString() + xyqoiq.lriucs(141777)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage04.Forward(seed, licenseKey, product);
        }
    }
}
