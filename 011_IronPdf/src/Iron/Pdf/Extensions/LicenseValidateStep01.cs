/*
 * First stage of the validate chain. It reduces the seed and may end the chain early with a fixed
 * boolean. Otherwise it returns whatever LicenseValidateStep02 returns for the reduced seed, key
 * and context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep01 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1202);
            if ((decimal)seed < new decimal(vmgely.dkqlko(119))) {
                if (seed % (ulong)(long)vmgely.dkqlko(124) < (ulong)(long)vmgely.dkqlko(173)) seed ^= (ulong)vmgely.dkqlko(1203);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1204)).ToString(vmgelx.dkqlkl(168510));
                // The early result is dkqlko(1) != 0. It is the same for every stage that exits
                // this way, and it does not depend on the key.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168506)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep02.Validate(seed, licenseKey, licenseContext);
        }
    }
}
