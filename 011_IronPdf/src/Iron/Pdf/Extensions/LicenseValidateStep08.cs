/*
 * Eighth validate stage. It reduces the seed, then either ends the chain with a fixed boolean or
 * returns LicenseValidateStep09's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseValidateStep08 {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1223);
            if ((decimal)seed < new decimal(vmgely.dkqlko(11))) {
                if (seed % (ulong)(long)vmgely.dkqlko(95) < (ulong)(long)vmgely.dkqlko(287)) seed ^= (ulong)vmgely.dkqlko(1224);
                string text = (seed % (ulong)(long)vmgely.dkqlko(1225)).ToString(vmgelx.dkqlkl(168199));
                // The chain ends when the formatted remainder plus the suffix is shorter than the
                // returned bound. For example, a two-character text with a one-character suffix
                // counts 3, and against a bound of 4 it exits.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(text, vmgelx.dkqlkl(168200)))) < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseValidateStep09.Validate(seed, licenseKey, licenseContext);
        }
    }
}
