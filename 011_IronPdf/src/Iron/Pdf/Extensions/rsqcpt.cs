/*
 * Last seed-reducing void step; if it does not return, it hands the seed, key and product to
 * rsqcpu.knnryb.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpt {
        internal static void binder(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1236);
            if (seed < (ulong)(long)rsqcti.oykqsi(1237)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(943) < (ulong)(long)rsqcti.oykqsi(10)) seed ^= (ulong)rsqcti.oykqsi(1238);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1239)).ToString(rsqcth.oykqsf(163444)).GetHashCode();
                // Any early return here stops control from reaching rsqcpu, so the call to
                // rsqcqu.rbdyye does not happen on this path.
                if ((hash.ToString() + rsqcth.oykqsf(163355)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpu.knnryb(seed, licenseKey, product);
        }
    }
};
