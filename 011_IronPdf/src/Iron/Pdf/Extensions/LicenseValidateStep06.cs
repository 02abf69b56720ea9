/*
 * Sixth validate stage, forwarding to LicenseValidateStep07. Each stage returns its successor's
 * value directly, so the final answer comes either from an early exit or from vmgeje.pqyfdi at the
 * end of the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep06 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1217);
            if ((decimal)seed < new decimal(vmgely.dkqlko(105))) {
                if (seed % (ulong)(long)vmgely.dkqlko(183) < (ulong)(long)vmgely.dkqlko(32)) seed ^= (ulong)vmgely.dkqlko(1218);
                // Unlike in the apply stages, this text is not hashed before counting. Its length
                // depends directly on the formatted remainder.
                string text = (seed % (ulong)(long)vmgely.dkqlko(1219)).ToString(vmgelx.dkqlkl(168258));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168278)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep07.Validate(seed, licenseKey, licenseContext);
        }
    }
}
