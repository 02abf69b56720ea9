/*
 * Second void step: it reduces and may alter the seed, then either stops or forwards all three
 * arguments to rsqcpi.mfnkrd.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcph {
        internal static void nwahkb(ulong seed, string licenseKey, rsqchq product) {
            // The modulus comes first, so every later test works on a seed below this divisor; a
            // zero divisor would throw DivideByZeroException.
            seed %= (ulong)(long)rsqcti.oykqsi(1189);
            if (seed < (ulong)(long)rsqcti.oykqsi(1190)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(18) < (ulong)(long)rsqcti.oykqsi(84)) seed ^= (ulong)rsqcti.oykqsi(1191);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1192)).ToString(rsqcth.oykqsf(162922)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(162932)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpi.mfnkrd(seed, licenseKey, product);
        }
    }
};
