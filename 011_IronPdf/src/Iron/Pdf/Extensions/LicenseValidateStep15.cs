/*
 * Ends the validate chain. After the usual reduce, optional XOR and length test, it returns
 * vmgeje.pqyfdi's verdict for the final seed, key and context. That verdict becomes
 * LicenseKeyValidator.Validate's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep15 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1244);
            if ((decimal)seed < new decimal(vmgely.dkqlko(3))) {
                if (seed % (ulong)(long)vmgely.dkqlko(89) < (ulong)(long)vmgely.dkqlko(162)) seed ^= (ulong)vmgely.dkqlko(1245);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1246)).ToString(vmgelx.dkqlkl(168022));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168018)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            // This is the only validate stage that hands the key to something other than the next
            // step class.
            return vmgeje.pqyfdi(seed, licenseKey, licenseContext);
        }
    }
}
