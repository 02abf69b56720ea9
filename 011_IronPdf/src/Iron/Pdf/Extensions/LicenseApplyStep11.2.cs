/*
 * Eleventh apply stage, forwarding the seed, key and context to LicenseApplyStep12 when its length
 * test does not stop the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep11 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1185);
            if (seed < (ulong)(long)vmgely.dkqlko(1186)) {
                // The XOR runs at most once per stage and only after the reduction. Its result is
                // what both the length test and the next stage see.
                if (seed % (ulong)(long)vmgely.dkqlko(1187) < (ulong)(long)vmgely.dkqlko(5)) seed ^= (ulong)vmgely.dkqlko(1188);
                int check = (seed % (ulong)(long)vmgely.dkqlko(1189)).ToString(vmgelx.dkqlkl(168810)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168822)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep12.Apply(seed, licenseKey, licenseContext);
        }
    }
}
