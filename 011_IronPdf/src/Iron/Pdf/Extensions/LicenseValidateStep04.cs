/*
 * Fourth validate stage, passing its reduced seed to LicenseValidateStep05. The key and context
 * are never read here, only forwarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep04 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1211);
            if ((decimal)seed < new decimal(vmgely.dkqlko(14))) {
                if (seed % (ulong)(long)vmgely.dkqlko(350) < (ulong)(long)vmgely.dkqlko(97)) seed ^= (ulong)vmgely.dkqlko(1212);
                // The remainder is formatted into text with a format string. The length test then
                // counts that text plus a suffix, e.g. a three-character text with a two-character
                // suffix counts 5.
                string text = (seed % (ulong)(long)vmgely.dkqlko(1213)).ToString(vmgelx.dkqlkl(168334));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168330)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep05.Validate(seed, licenseKey, licenseContext);
        }
    }
}
