/*
 * Passes the seed, license key and product down a chain of void steps, and may stop the chain
 * early based on the seed alone.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpg {
        internal static void rytmjn(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1185);
            if (seed < (ulong)(long)rsqcti.oykqsi(1186)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(1187) < (ulong)(long)rsqcti.oykqsi(5)) seed ^= (ulong)rsqcti.oykqsi(1188);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(214)).ToString(rsqcth.oykqsf(163235)).GetHashCode();
                // Returning here ends the whole chain, so the steps after this one, through
                // rsqcpu.knnryb, are skipped; the int text alone is 1 to 11 characters long.
                if ((hash.ToString() + rsqcth.oykqsf(163245)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcph.nwahkb(seed, licenseKey, product);
        }
    }
};
