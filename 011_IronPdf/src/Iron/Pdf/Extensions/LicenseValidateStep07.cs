/*
 * Seventh validate stage, forwarding to LicenseValidateStep08 after the shared reduce, XOR and
 * length steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep07 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1220);
            // When the reduced seed is not below this threshold, the whole block is skipped. The
            // seed moves on as the bare remainder, and no early exit can happen here.
            if ((decimal)seed < new decimal(vmgely.dkqlko(141))) {
                if (seed % (ulong)(long)vmgely.dkqlko(189) < (ulong)(long)vmgely.dkqlko(165)) seed ^= (ulong)vmgely.dkqlko(1221);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1222)).ToString(vmgelx.dkqlkl(168296));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168308)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep08.Validate(seed, licenseKey, licenseContext);
        }
    }
}
