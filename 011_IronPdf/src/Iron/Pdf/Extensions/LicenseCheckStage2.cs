/*
 * Second link of the check chain, with the same shape as the first but its own table entries. It
 * either returns early or forwards the reduced seed to LicenseCheckStage3.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseCheckStage2
    {
        internal static bool Check(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(838);
            if ((decimal)seed < new decimal(xyqoir.lriucv(171))){
                if (seed % (ulong)xyqoir.lriucv(24) < (ulong)xyqoir.lriucv(218))
                    seed ^= (ulong)xyqoir.lriucv(839);
                string text = (seed % (ulong)xyqoir.lriucv(840)).ToString(xyqoiq.lriucs(136391));
                if (Enumerable.Count(Enumerable.ToArray(text + xyqoiq.lriucs(136407))) < xyqoir.lriucv(5))
                    return xyqoir.lriucv(1) != 0;
            }
            return LicenseCheckStage3.Check(seed, licenseKey, product);
        }
    }
}
