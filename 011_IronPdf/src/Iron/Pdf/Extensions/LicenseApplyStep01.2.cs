/*
 * Starts the apply chain. It reduces the seed by a modulus and may stop early on a length test.
 * Otherwise it passes the reduced seed, with the same key and context, to LicenseApplyStep02.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep01 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1146);
            if (seed < (ulong)(long)vmgely.dkqlko(1147)) {
                if (seed % (ulong)(long)vmgely.dkqlko(1148) < (ulong)(long)vmgely.dkqlko(5)) seed ^= (ulong)vmgely.dkqlko(1149);
                int check = (seed % (ulong)(long)vmgely.dkqlko(185)).ToString(vmgelx.dkqlkl(169142)).GetHashCode();
                // Returning here skips every later stage, including the final call in
                // LicenseApplyStep15, so this test decides whether the key is applied at all.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(169151)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep02.Apply(seed, licenseKey, licenseContext);
        }
    }
}
