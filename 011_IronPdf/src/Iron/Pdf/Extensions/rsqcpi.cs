/*
 * Void step between rsqcph and rsqcpj; it forwards the reduced and possibly XORed seed, not the
 * value it received.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpi {
        internal static void mfnkrd(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1193);
            if (seed < (ulong)(long)rsqcti.oykqsi(1194)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(1195) < (ulong)(long)rsqcti.oykqsi(32)) seed ^= (ulong)rsqcti.oykqsi(1196);
                // Where the runtime randomizes string hashing, GetHashCode can differ between
                // processes, so the length test below may not give the same result on every run.
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1197)).ToString(rsqcth.oykqsf(162941)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(162856)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpj.lffqvc(seed, licenseKey, product);
        }
    }
};
