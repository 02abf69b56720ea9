/*
 * Applies its modulus, optional XOR and length test, then continues the bool chain through
 * rsqcqj.sscloi.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqi {
        internal static bool egpjll(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1277);
            // Seeds failing this bound skip straight to delegation, so this step cannot return its
            // constant for them.
            if ((decimal)seed < new decimal(rsqcti.oykqsi(144))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(68) < (ulong)(long)rsqcti.oykqsi(200)) seed ^= (ulong)rsqcti.oykqsi(1278);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1279)).ToString(rsqcth.oykqsf(131781));
                if ((digits + rsqcth.oykqsf(131791)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqj.sscloi(seed, licenseKey, product);
        }
    }
};
