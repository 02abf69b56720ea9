/*
 * Last link of the check chain. After its own narrowing and a possible early result, it returns
 * whatever xyqoba.ucuaqv gives for the seed, key and product.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions 
{
    internal static class LicenseCheckStage4
    {
        internal static bool Check(ulong seed, string licenseKey, xyqnxb product)
        {
            seed %= (ulong)xyqoir.lriucv(844);
            if ((decimal)seed < new decimal(xyqoir.lriucv(183))){
                if (seed % (ulong)xyqoir.lriucv(264) < (ulong)xyqoir.lriucv(272))
                    seed ^= (ulong)xyqoir.lriucv(845);
                string text = (seed % (ulong)xyqoir.lriucv(846)).ToString(xyqoiq.lriucs(136216));
                if (Enumerable.Count(Enumerable.ToArray(text + xyqoiq.lriucs(136222))) < xyqoir.lriucv(5))
                    return xyqoir.lriucv(1) != 0;
            }
            // Reached only when none of the four stages returned early. The seed here has been
            // through every earlier modulo and XOR step.
            return xyqoba.ucuaqv(seed, licenseKey, product);
        }
    }
}
