/*
 * Acts as the last modulo relay before LicenseRelayFinal and applies the same reduce, optional XOR
 * and length test as the earlier relays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay09 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(835);
            if (seed < (ulong)(long)rsqcti.oykqsi(836)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(837) < (ulong)(long)rsqcti.oykqsi(103)) seed ^= (ulong)rsqcti.oykqsi(838);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(298)).ToString(rsqcth.oykqsf(134670)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(134678)))) < rsqcti.oykqsi(4)) return;
            }
            // Reaching this call means the seed either missed the range check or passed the length
            // test; LicenseRelayFinal then adds the clock's millisecond to it.
            LicenseRelayFinal.Forward(seed, licenseKey, product);
        }
    }
}
