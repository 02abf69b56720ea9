/*
 * Third apply stage, forwarding to LicenseApplyStep04. The seed it receives is reduced again here,
 * so each stage sees a value shaped by every reduction and XOR before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep03 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            // If the returned modulus is zero, the % operator throws DivideByZeroException.
            // Nothing catches it here, so it leaves this method and the rest of the chain does not
            // run.
            seed %= (ulong)(long)vmgely.dkqlko(1154);
            if (seed < (ulong)(long)vmgely.dkqlko(1155)) {
                if (seed % (ulong)(long)vmgely.dkqlko(1156) < (ulong)(long)vmgely.dkqlko(68)) seed ^= (ulong)vmgely.dkqlko(1157);
                int check = (seed % (ulong)(long)vmgely.dkqlko(1158)).ToString(vmgelx.dkqlkl(169073)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(169085)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep04.Apply(seed, licenseKey, licenseContext);
        }
    }
}
