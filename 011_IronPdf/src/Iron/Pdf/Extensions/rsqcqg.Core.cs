/*
 * Reduces the seed from rsqcqf and either returns early with the constant or returns what
 * rsqcqh.mxwrif returns.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqg {
        internal static bool srjrjn(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1271);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(118))) {
                // The seed modulo one constant is compared with another to decide whether the mask
                // from oykqsi(1272) is applied.
                if (seed % (ulong)(long)rsqcti.oykqsi(153) < (ulong)(long)rsqcti.oykqsi(216)) seed ^= (ulong)rsqcti.oykqsi(1272);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1273)).ToString(rsqcth.oykqsf(131584));
                if ((digits + rsqcth.oykqsf(131595)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqh.mxwrif(seed, licenseKey, product);
        }
    }
};
