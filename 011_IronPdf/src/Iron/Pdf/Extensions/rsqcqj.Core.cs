/*
 * Second-to-last bool step shown; it reduces the seed and delegates to rsqcqk.rmvppe unless the
 * length test returns.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqj {
        internal static bool sscloi(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1280);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(150))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(174) < (ulong)(long)rsqcti.oykqsi(40)) seed ^= (ulong)rsqcti.oykqsi(1281);
                // The value is the remainder after the optional XOR, so a masked and an unmasked
                // seed can give different digit counts here.
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1282)).ToString(rsqcth.oykqsf(131800));
                if ((digits + rsqcth.oykqsf(131812)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqk.rmvppe(seed, licenseKey, product);
        }
    }
};
