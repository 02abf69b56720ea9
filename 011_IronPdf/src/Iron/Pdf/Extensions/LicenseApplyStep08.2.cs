/*
 * Eighth apply stage, forwarding to LicenseApplyStep09. It returns nothing, so an early exit here
 * is silent and the caller cannot tell it from a completed chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep08 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1173);
            if (seed < (ulong)(long)vmgely.dkqlko(1174)) {
                if (seed % (ulong)(long)vmgely.dkqlko(639) < (ulong)(long)vmgely.dkqlko(32)) seed ^= (ulong)vmgely.dkqlko(1175);
                // On .NET Core, string.GetHashCode is randomised per process. The hash text, and
                // so its length, may therefore differ between runs for the same seed.
                int check = (seed % (ulong)(long)vmgely.dkqlko(1176)).ToString(vmgelx.dkqlkl(168868)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168864)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep09.Apply(seed, licenseKey, licenseContext);
        }
    }
}
