/*
 * Bool step that reduces the seed, may mask it, and delegates to rsqcqe.cbbntw unless the length
 * test returns first.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqd {
        internal static bool tgbdhr(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1262);
            // The bound and the divisor come from different oykqsi indexes, so how often this
            // branch runs depends on both values.
            if ((decimal)seed < new decimal(rsqcti.oykqsi(11))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(112) < (ulong)(long)rsqcti.oykqsi(317)) seed ^= (ulong)rsqcti.oykqsi(1263);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1264)).ToString(rsqcth.oykqsf(132009));
                if ((digits + rsqcth.oykqsf(132018)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqe.cbbntw(seed, licenseKey, product);
        }
    }
};
