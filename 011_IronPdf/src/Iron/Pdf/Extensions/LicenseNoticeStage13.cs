/*
 * Thirteenth link of the notice chain. It follows the same narrow, XOR and hash-length pattern and
 * then either stops or calls LicenseNoticeStage14.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseNoticeStage13
    {
        internal static void Forward(ulong seed, string licenseKey, xyqnxb product)
        {
            // After this modulo the seed is below the table value, which bounds the input that the
            // rest of this stage sees.
            seed %= (ulong)xyqoir.lriucv(775);
            if (seed < (ulong)xyqoir.lriucv(776))
            {
                if (seed % (ulong)xyqoir.lriucv(777) < (ulong)xyqoir.lriucv(50))
                    seed ^= (ulong)xyqoir.lriucv(778);

                int hash = (seed % (ulong)xyqoir.lriucv(502)).ToString(xyqoiq.lriucs(141429)).GetHashCode();
                if ((hash.ToString() + xyqoiq.lriucs(137089)).ToArray().Count() < xyqoir.lriucv(5))
                    return;
            }
            LicenseNoticeStage14.Forward(seed, licenseKey, product);
        }
    }
}
