/*
 * Bool step in the Core set: it applies its own modulus, optional XOR and length test, then
 * returns rsqcqb.dfcihx's result.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqa {
        internal static bool jwpuee(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1253);
            // When the reduced seed is not below this decimal bound, the step goes straight to the
            // delegation at the end.
            if ((decimal)seed < new decimal(rsqcti.oykqsi(87))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(31) < (ulong)(long)rsqcti.oykqsi(198)) seed ^= (ulong)rsqcti.oykqsi(1254);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1255)).ToString(rsqcth.oykqsf(132063));
                if ((digits + rsqcth.oykqsf(132059)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqb.dfcihx(seed, licenseKey, product);
        }
    }
};
