/*
 * Ninth validate stage, passing the seed on to LicenseValidateStep10. It keeps no fields, so its
 * result depends only on its arguments and the returned constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep09 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1226);
            if ((decimal)seed < new decimal(vmgely.dkqlko(124))) {
                // The XOR runs only when the seed's remainder by one returned value is below
                // another. Seeds with equal reduced values therefore take the same path.
                if (seed % (ulong)(long)vmgely.dkqlko(84) < (ulong)(long)vmgely.dkqlko(68)) seed ^= (ulong)vmgely.dkqlko(1227);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1228)).ToString(vmgelx.dkqlkl(168229));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168232)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep10.Validate(seed, licenseKey, licenseContext);
        }
    }
}
