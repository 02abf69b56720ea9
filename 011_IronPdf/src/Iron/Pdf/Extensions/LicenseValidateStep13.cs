/*
 * Thirteenth validate stage, forwarding to LicenseValidateStep14. The seed it forwards is either
 * the plain remainder or that remainder XORed with a returned value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep13 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1238);
            if ((decimal)seed < new decimal(vmgely.dkqlko(126))) {
                if (seed % (ulong)(long)vmgely.dkqlko(59) < (ulong)(long)vmgely.dkqlko(171)) seed ^= (ulong)vmgely.dkqlko(1239);
                // The format string comes from vmgelx.dkqlkl. The text length, and so the early
                // exit, therefore depend on that string as well as on the remainder.
                string text = (seed % (ulong)(long)vmgely.dkqlko(1240)).ToString(vmgelx.dkqlkl(168081));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168093)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep14.Validate(seed, licenseKey, licenseContext);
        }
    }
}
