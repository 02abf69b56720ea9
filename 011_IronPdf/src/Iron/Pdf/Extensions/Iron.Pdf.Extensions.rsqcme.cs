/*
 * Closes the numbered check chain: it reduces the seed, may return a result derived from a
 * constant, and otherwise returns whatever rsqcmf.xepgxv produces for the seed, key and product.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck20 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(897);
            decimal limit = new decimal(rsqcti.oykqsi(34));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(202) < (ulong)(long)rsqcti.oykqsi(130)) seed ^= (ulong)rsqcti.oykqsi(898);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(899)).ToString(rsqcth.oykqsf(133811));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133823)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            // The seed passed here carries every reduction and XOR applied by the earlier stages,
            // so changing any earlier constant can change this input.
            return rsqcmf.xepgxv(seed, licenseKey, product);
        }
    }
}
