/*
 * Third validate stage. It reduces the seed, may XOR it and test its length, then returns
 * LicenseValidateStep04's result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep03 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            // A zero modulus makes % throw DivideByZeroException. When this stage is reached
            // through LicenseKeyValidator.Validate, that exception is caught there and rethrown as
            // a LicensingException.
            seed %= (ulong)(long)vmgely.dkqlko(1208);
            if ((decimal)seed < new decimal(vmgely.dkqlko(83))) {
                if (seed % (ulong)(long)vmgely.dkqlko(206) < (ulong)(long)vmgely.dkqlko(191)) seed ^= (ulong)vmgely.dkqlko(1209);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1210)).ToString(vmgelx.dkqlkl(168427));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168435)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep04.Validate(seed, licenseKey, licenseContext);
        }
    }
}
