/*
 * First bool step: it reduces the seed and returns either a fixed result from oykqsi(1) or the
 * result of rsqcpx.mlyjnd.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpw {
        internal static bool gorxhy(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1241);
            // Unlike the void steps, this comparison is done in decimal, which avoids a signed
            // versus unsigned mismatch between the ulong seed and the int threshold.
            if ((decimal)seed < new decimal(rsqcti.oykqsi(136))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(141) < (ulong)(long)rsqcti.oykqsi(202)) seed ^= (ulong)rsqcti.oykqsi(1242);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1243)).ToString(rsqcth.oykqsf(163549));
                // The early result is true only when oykqsi(1) is nonzero, and it replaces the
                // results of every later step.
                if ((digits + rsqcth.oykqsf(162130)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcpx.mlyjnd(seed, licenseKey, product);
        }
    }
};
