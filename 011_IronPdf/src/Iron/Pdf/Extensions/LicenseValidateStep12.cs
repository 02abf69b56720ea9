/*
 * Twelfth validate stage. It reduces the seed, may alter and test it, then returns
 * LicenseValidateStep13's result for the same key and context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep12 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1235);
            if ((decimal)seed < new decimal(vmgely.dkqlko(150))) {
                if (seed % (ulong)(long)vmgely.dkqlko(368) < (ulong)(long)vmgely.dkqlko(73)) seed ^= (ulong)vmgely.dkqlko(1236);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1237)).ToString(vmgelx.dkqlkl(168189));
                // A stage that returns here ends the chain with dkqlko(1) != 0. vmgeje.pqyfdi is
                // then not reached, and the key is never given to that call.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168070)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep13.Validate(seed, licenseKey, licenseContext);
        }
    }
}
