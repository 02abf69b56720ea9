/*
 * Seed-reducing void step that sits between rsqcpm and rsqcpo and keeps the license key and
 * product unchanged.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpn {
        internal static void qkhvpo(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1212);
            if (seed < (ulong)(long)rsqcti.oykqsi(1213)) {
                // After the XOR the seed may no longer be below the divisor from the line above,
                // and it is forwarded in that form.
                if (seed % (ulong)(long)rsqcti.oykqsi(679) < (ulong)(long)rsqcti.oykqsi(33)) seed ^= (ulong)rsqcti.oykqsi(1214);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1215)).ToString(rsqcth.oykqsf(163696)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(163698)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpo.mqnsjt(seed, licenseKey, product);
        }
    }
};
