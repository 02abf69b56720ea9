/*
 * Bool step between rsqcpw and rsqcpy; its result is either its own constant outcome or whatever
 * the rest of the chain returns.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpx {
        internal static bool mlyjnd(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1244);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(156))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(177) < (ulong)(long)rsqcti.oykqsi(299)) seed ^= (ulong)rsqcti.oykqsi(1245);
                // No hashing here: the formatted remainder string itself goes into the length
                // test, so its digit count decides the branch.
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1246)).ToString(rsqcth.oykqsf(162159));
                if ((digits + rsqcth.oykqsf(162066)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcpy.jfjbhq(seed, licenseKey, product);
        }
    }
};
