/*
 * Seventh apply stage. It reduces the seed, may XOR it and test its length, then calls
 * LicenseApplyStep08 with the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep07 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1169);
            if (seed < (ulong)(long)vmgely.dkqlko(1170)) {
                // The XOR happens only when the seed's remainder by one returned value falls below
                // another. The branch therefore depends only on the reduced seed and the returned
                // values.
                if (seed % (ulong)(long)vmgely.dkqlko(1171) < (ulong)(long)vmgely.dkqlko(10)) seed ^= (ulong)vmgely.dkqlko(1172);
                int check = (seed % (ulong)(long)vmgely.dkqlko(251)).ToString(vmgelx.dkqlkl(168836)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168845)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep08.Apply(seed, licenseKey, licenseContext);
        }
    }
}
