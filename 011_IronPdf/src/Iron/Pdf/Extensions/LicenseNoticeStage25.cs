/*
 * Twenty-fifth link of the notice chain. It follows the shared pattern with its own table entries
 * and forwards to LicenseNoticeStage26 unless it returns early.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage25
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(826);
            if (seed < (ulong)xyqoir.lriucv(827))
            {
                if (seed % (ulong)xyqoir.lriucv(828) < (ulong)xyqoir.lriucv(5))
                    seed ^= (ulong)xyqoir.lriucv(829);

                // This stage reuses table entry 758, the same modulus LicenseNoticeStage08 uses
                // for its hash input.
                int hash = (seed % (ulong)xyqoir.lriucv(758)).ToString(xyqoiq.lriucs(136466)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(136512)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage26.Forward(seed, licenseKey, product);
        }
    }
}
