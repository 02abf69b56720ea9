/*
 * Twenty-third link of the notice chain. It applies this stage's modulus and XOR constant and then
 * either stops or calls LicenseNoticeStage24 with the new seed.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage23
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(817);
            if (seed < (ulong)xyqoir.lriucv(818))
            {
                if (seed % (ulong)xyqoir.lriucv(819) < (ulong)xyqoir.lriucv(39))
                    seed ^= (ulong)xyqoir.lriucv(820);

                int hash = (seed % (ulong)xyqoir.lriucv(821)).ToString(xyqoiq.lriucs(136640)).GetHashCode();
                // A negative hash's minus sign is one more char here, so negative and positive
                // hashes of equal magnitude differ in length.
                if ((hash.ToString() + xyqoiq.lriucs(136662)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage24.Forward(seed, licenseKey, product);
        }
    }
}
