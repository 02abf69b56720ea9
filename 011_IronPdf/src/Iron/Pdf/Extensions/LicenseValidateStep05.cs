/*
 * Fifth validate stage. Its result is LicenseValidateStep06's, unless the nested length test
 * returns first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep05 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            // Reducing first means the threshold test below sees a value under this stage's
            // modulus, however large a seed the previous stage produced.
            seed %= (ulong)(long)vmgely.dkqlko(1214);
            if ((decimal)seed < new decimal(vmgely.dkqlko(71))) {
                // The XOR can leave the seed above the modulus, and that larger value is what
                // reaches the next stage.
                if (seed % (ulong)(long)vmgely.dkqlko(31) < (ulong)(long)vmgely.dkqlko(169)) seed ^= (ulong)vmgely.dkqlko(1215);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1216)).ToString(vmgelx.dkqlkl(168365));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168374)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep06.Validate(seed, licenseKey, licenseContext);
        }
    }
}
