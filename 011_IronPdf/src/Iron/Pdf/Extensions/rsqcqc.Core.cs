/*
 * Middle bool step: its result comes either from the constant check here or from rsqcqd.tgbdhr
 * further down the chain.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqc {
        internal static bool lejymh(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1259);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(162))) {
                // The masked seed is the one that is formatted and also the one forwarded, so both
                // the branch taken here and later steps depend on the XOR.
                if (seed % (ulong)(long)rsqcti.oykqsi(218) < (ulong)(long)rsqcti.oykqsi(194)) seed ^= (ulong)rsqcti.oykqsi(1260);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1261)).ToString(rsqcth.oykqsf(131979));
                if ((digits + rsqcth.oykqsf(131996)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqd.tgbdhr(seed, licenseKey, product);
        }
    }
};
