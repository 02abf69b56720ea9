/*
 * Last numbered link of the notice chain. After its own modulo, XOR and hash test, it hands the
 * seed, key and product to LicenseNoticeGate.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage26
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(830);
            if (seed < (ulong)xyqoir.lriucv(831))
            {
                if (seed % (ulong)xyqoir.lriucv(832) < (ulong)xyqoir.lriucv(144))
                    seed ^= (ulong)xyqoir.lriucv(833);

                int hash = (seed % (ulong)xyqoir.lriucv(301)).ToString(xyqoiq.lriucs(136519)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(136549)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            // The gate receives the seed after all earlier stages have transformed it. This call
            // is made only when no stage has returned early.
            LicenseNoticeGate.Forward(seed, licenseKey, product);
        }
    }
}
