/*
 * Tenth validate stage. The reduced and possibly XORed seed it produces is what
 * LicenseValidateStep11 reduces next, so each stage's output feeds the following stage's modulus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep10 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1229);
            // The threshold is built with new decimal rather than cast to ulong. Its value is
            // therefore compared as returned, sign included.
            if ((decimal)seed < new decimal(vmgely.dkqlko(54))) {
                if (seed % (ulong)(long)vmgely.dkqlko(169) < (ulong)(long)vmgely.dkqlko(156)) seed ^= (ulong)vmgely.dkqlko(1230);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1231)).ToString(vmgelx.dkqlkl(168130));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168142)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep11.Validate(seed, licenseKey, licenseContext);
        }
    }
}
