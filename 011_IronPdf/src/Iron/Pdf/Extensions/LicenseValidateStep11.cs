/*
 * Eleventh validate stage. It returns LicenseValidateStep12's answer unless its own length test
 * returns the fixed early result first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep11 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            // Casting through long and then ulong turns a negative returned modulus into a huge
            // unsigned one under unchecked arithmetic, which would leave most seeds unchanged.
            seed %= (ulong)(long)vmgely.dkqlko(1232);
            if ((decimal)seed < new decimal(vmgely.dkqlko(102))) {
                // Example: a seed of 25 with a divisor of 10 and a bound of 6 has remainder 5.
                // That is below 6, so the seed is XORed.
                if (seed % (ulong)(long)vmgely.dkqlko(133) < (ulong)(long)vmgely.dkqlko(187)) seed ^= (ulong)vmgely.dkqlko(1233);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1234)).ToString(vmgelx.dkqlkl(168152));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168161)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep12.Validate(seed, licenseKey, licenseContext);
        }
    }
}
