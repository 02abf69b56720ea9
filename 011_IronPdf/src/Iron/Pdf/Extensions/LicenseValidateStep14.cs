/*
 * Fourteenth validate stage, the last before LicenseValidateStep15, which ends the chain by
 * handing the seed to vmgeje.pqyfdi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep14 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1241);
            if ((decimal)seed < new decimal(vmgely.dkqlko(61))) {
                // The divisor here comes from a returned value. If it were zero, this line would
                // throw, and through the validator that surfaces as a LicensingException.
                if (seed % (ulong)(long)vmgely.dkqlko(150) < (ulong)(long)vmgely.dkqlko(37)) seed ^= (ulong)vmgely.dkqlko(1242);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1243)).ToString(vmgelx.dkqlkl(168119));
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168115)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep15.Validate(seed, licenseKey, licenseContext);
        }
    }
}
