/*
 * Continues the relay chain to LicenseRelay05 after reducing the seed; control only moves forward
 * and never returns to an earlier relay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay04 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(813);
            if (seed < (ulong)(long)rsqcti.oykqsi(814)) {
                // When the seed's residue falls under the second bound, the seed is XORed with
                // rsqcti.oykqsi(816), which changes what both the hash here and every later relay
                // see.
                if (seed % (ulong)(long)rsqcti.oykqsi(815) < (ulong)(long)rsqcti.oykqsi(103)) seed ^= (ulong)rsqcti.oykqsi(816);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(205)).ToString(rsqcth.oykqsf(135139)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(135156)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay05.Forward(seed, licenseKey, product);
        }
    }
}
