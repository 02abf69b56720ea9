/*
 * Runs the same reduce, mask and test sequence with its own table constants, and seeds that get
 * through continue to dapchr.bnpjpc.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchq {
        internal static void yhkdyx(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1151);
            if (seed < (UInt64) dapcmb.gkonds(1152) ) {
                if (seed % (UInt64) dapcmb.gkonds(1153) < (UInt64)dapcmb.gkonds(4)) seed = seed ^ (UInt64) dapcmb.gkonds(1154);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1155)).ToString(dapcma.gkondp(173443)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173441)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            // The key and product are never read in this method; they are only carried on to the
            // next call.
            dapchr.bnpjpc(seed, licenseKey, product);
        }

    }
}
