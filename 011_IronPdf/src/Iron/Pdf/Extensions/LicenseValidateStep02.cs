/*
 * Second validate stage, returning LicenseValidateStep03's result. Unlike the apply stages it
 * returns a bool, so an early exit supplies the chain's answer instead of silently stopping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep02 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1205);
            // The seed is compared as a decimal, which holds every ulong exactly and keeps a
            // negative threshold negative. If the threshold were negative, this block would be
            // skipped.
            if ((decimal)seed < new decimal(vmgely.dkqlko(135))) {
                if (seed % (ulong)(long)vmgely.dkqlko(153) < (ulong)(long)vmgely.dkqlko(269)) seed ^= (ulong)vmgely.dkqlko(1206);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1207)).ToString(vmgelx.dkqlkl(168405));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168414)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep03.Validate(seed, licenseKey, licenseContext);
        }
    }
}
