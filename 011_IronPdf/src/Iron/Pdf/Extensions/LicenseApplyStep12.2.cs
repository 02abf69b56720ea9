/*
 * Twelfth apply stage, calling LicenseApplyStep13 last. Like the other stages, it keeps no state
 * of its own and depends only on its arguments and the returned constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep12 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1190);
            if (seed < (ulong)(long)vmgely.dkqlko(1191)) {
                if (seed % (ulong)(long)vmgely.dkqlko(80) < (ulong)(long)vmgely.dkqlko(2)) seed ^= (ulong)vmgely.dkqlko(1192);
                // The hash is taken from the formatted remainder, not from the forwarded seed. The
                // seed itself is not changed by this line.
                int check = (seed % (ulong)(long)vmgely.dkqlko(647)).ToString(vmgelx.dkqlkl(168708)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168727)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep13.Apply(seed, licenseKey, licenseContext);
        }
    }
}
