/*
 * Passes a license key and product through two long chains of static hops. The public entry
 * qisrdk.ynggkj starts a boolean chain at qisrdl.fwciws with a seed from qisriw.iarhyb and turns
 * any exception into a LicensingException. Each hop reduces the seed by a modulus and runs an
 * early-exit test built from qisriw.iarhyb numbers and qisriv.iarhxy strings. It then either
 * returns qisriw.iarhyb(1) != 0 or passes seed, key and product to the next hop, ending at
 * qisreg.snqrsd. A void chain starts at qisrdb.hjngft with a seed from its caller, follows the
 * same pattern, and ends in qisrdj.lwtwul, which calls qisrej.smfsmh unless a shared static flag
 * is set. Only lwtwul reads the key, and no hop reads the product.
 */
using System;
using System.Linq;

using IronPdf;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the void chain; the eight classes after it through qisrdi each repeat its
    /// shape with their own lookup indices, so a change to one link's test does not carry over to
    /// the others.
    /// </summary>
    internal static class qisrdb
    {
        /// <summary>
        /// Reduces seed, runs a three-part early-exit test, and hands the possibly changed seed to
        /// qisrdc.qmfudm only if the test fails; nothing is returned, so a caller cannot tell
        /// whether the chain stopped here or reached qisrej.smfsmh.
        /// </summary>
        internal static void hjngft(ulong seed, string key, qisqvf product)
        {
            // The remainder is always below the looked-up divisor, which keeps every later
            // comparison in that divisor's range; a zero divisor throws DivideByZeroException, and
            // nothing in this chain catches it.
            seed %= (ulong)qisriw.iarhyb(1210);
            // Short-circuit order matters: if seed is not below the bound the whole test is false
            // and the call moves on. Otherwise the left clause XORs seed in place when its
            // remainder test passes, but its comparison with zero can never hold for an unsigned
            // value. The right clause then reads the XORed seed, hashes its formatted text, and
            // counts the characters of that hash's decimal text plus a suffix. For example, a hash
            // of -12345 gives six characters before the suffix, because the minus sign counts.
            if (seed < (ulong)qisriw.iarhyb(1211) && (
                (seed % (ulong)qisriw.iarhyb(1212) < (ulong)qisriw.iarhyb(31) && (seed ^= (ulong)qisriw.iarhyb(1213)) < 0) ||
                (new
                {
                    hash = (seed % (ulong)qisriw.iarhyb(268))
                    .ToString(qisriv.iarhxy(142701)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142683))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            // Runs only when the test above is false, and forwards the seed as this hop left it,
            // including any XOR from the left clause.
            qisrdc.qmfudm(seed, key, product);
        }
    }

    /// <summary>
    /// Second void link, with the same modulo, XOR and hash-length test as qisrdb but its own
    /// lookup indices.
    /// </summary>
    internal static class qisrdc
    {
        /// <summary>
        /// Reached only from qisrdb.hjngft in this file, so seed has already been reduced once and
        /// may already be XORed.
        /// </summary>
        internal static void qmfudm(ulong seed, string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1214);
            if (seed < (ulong)qisriw.iarhyb(1215) && (
                (seed % (ulong)qisriw.iarhyb(686) < (ulong)qisriw.iarhyb(29) && (seed ^= (ulong)qisriw.iarhyb(1216)) < 0) ||
                (new
                {
                    hash = (seed % (ulong)qisriw.iarhyb(1217))
                    .ToString(qisriv.iarhxy(142660)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142656))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            qisrdd.aqdios(seed, key, product);
        }
    }
    /// <summary>
    /// Third void link; its structure matches the previous two.
    /// </summary>
    internal static class qisrdd
    {
        /// <summary>
        /// Forwards to qisrde.rajtjh only when its test fails, so an early return here also skips
        /// lwtwul and smfsmh.
        /// </summary>
        internal static void aqdios(ulong seed, string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1218);
            if (seed < (ulong)qisriw.iarhyb(1219) && (
                (seed % (ulong)qisriw.iarhyb(96) < (ulong)qisriw.iarhyb(28) && (seed ^= (ulong)qisriw.iarhyb(1220)) < 0) ||
                (new
                {
                    hash = (seed % (ulong)qisriw.iarhyb(1221))
                    .ToString(qisriv.iarhxy(142768)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142765))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            qisrde.rajtjh(seed, key, product);
        }
    }
    /// <summary>
    /// Fourth void link, following the same pattern.
    /// </summary>
    internal static class qisrde
    {
        /// <summary>
        /// Its remainder and hash divisors come from qisriw.iarhyb(1224) and (983), and the bound
        /// from (1223).
        /// </summary>
        internal static void rajtjh(ulong seed, string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1222);
            if (seed < (ulong)qisriw.iarhyb(1223) && (
                (seed % (ulong)qisriw.iarhyb(1224) < (ulong)qisriw.iarhyb(28) && (seed ^= (ulong)qisriw.iarhyb(1225)) < 0) ||
                (new
                {
                    hash = (seed % (ulong)qisriw.iarhyb(983))
                    .ToString(qisriv.iarhxy(142740)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142748))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            qisrdf.mkgywz(seed, key, product);
        }
    }
    /// <summary>
    /// Fifth void link, following the same pattern.
    /// </summary>
    internal static class qisrdf
    {
        /// <summary>
        /// Same test; its XOR fires only when the remainder by qisriw.iarhyb(1228) is below
        /// qisriw.iarhyb(5).
        /// </summary>
        internal static void mkgywz(ulong seed, string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1226);
            if (seed < (ulong)qisriw.iarhyb(1227) && (
                (seed % (ulong)qisriw.iarhyb(1228) < (ulong)qisriw.iarhyb(5) && (seed ^= (ulong)qisriw.iarhyb(1229)) < 0) ||
                (new
                {
                    hash = (seed % (ulong)qisriw.iarhyb(1230))
                    .ToString(qisriv.iarhxy(142836)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142832))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            qisrdg.cubiog(seed, key, product);
        }
    }
    /// <summary>
    /// Sixth void link, following the same pattern.
    /// </summary>
    internal static class qisrdg
    {
        /// <summary>
        /// Forwards to qisrdh.legroq when the early-exit test fails.
        /// </summary>
        internal static void cubiog(ulong seed, string key, qisqvf product)
        {
             seed %= (ulong)qisriw.iarhyb(1231);
            if (seed < (ulong)qisriw.iarhyb(1232) && (
                (seed % (ulong)qisriw.iarhyb(155) < (ulong)qisriw.iarhyb(2) && (seed ^= (ulong)qisriw.iarhyb(1233)) < 0) ||
                (new
                {
                    hash = (seed % (ulong)qisriw.iarhyb(694))
                    .ToString(qisriv.iarhxy(142801)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142813))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            qisrdh.legroq(seed, key, product);
        }
    }
    /// <summary>
    /// Seventh void link, following the same pattern.
    /// </summary>
    internal static class qisrdh
    {
        /// <summary>
        /// Its hash text is formatted with qisriv.iarhxy(142910) before GetHashCode.
        /// </summary>
        internal static void legroq(ulong seed, string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1234);
            if (seed < (ulong)qisriw.iarhyb(1235) && (
                (seed % (ulong)qisriw.iarhyb(92) < (ulong)qisriw.iarhyb(31) && (seed ^= (ulong)qisriw.iarhyb(1236)) < 0) ||
                (new 
                { 
                    hash = (seed % (ulong)qisriw.iarhyb(1237))
                    .ToString(qisriv.iarhxy(142910)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142906))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            qisrdi.bdsnqf(seed, key, product);
        }
    }

    /// <summary>
    /// Eighth void link and the last plain hop before the time-based check in qisrdj.
    /// </summary>
    internal static class qisrdi
    {
        /// <summary>
        /// Passes seed unchanged apart from its own modulo and possible XOR.
        /// </summary>
        internal static void bdsnqf(ulong seed, string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1238);
            if (seed < (ulong)qisriw.iarhyb(1239) && (
                (seed % (ulong)qisriw.iarhyb(947) < (ulong)qisriw.iarhyb(31) && (seed ^= (ulong)qisriw.iarhyb(1240)) < 0) ||
                (new
                {
                    hash = (seed % (ulong)qisriw.iarhyb(1241))
                    .ToString(qisriv.iarhxy(142892)).GetHashCode()
                }.hash.ToString() + qisriv.iarhxy(142874))
                .ToArray().Count<char>() < qisriw.iarhyb(4))) return;
            qisrdj.lwtwul(seed, key, product);
        }
    }
    /// <summary>
    /// End of the void chain; the only place in these classes that reads the key or keeps state
    /// between calls.
    /// </summary>
    internal static class qisrdj
    {
        /// <summary>
        /// Static and shared across all calls and threads with no locking. It is assigned only
        /// while false, so once it turns true it stays true for the life of the type, because
        /// nothing in these classes sets it back.
        /// </summary>
        internal static bool matched = false;
        /// <summary>
        /// Builds a text stamp from seed and key, compares it with a formatted seed, and calls
        /// qisrej.smfsmh with key and product unless the flag is set.
        /// </summary>
        internal static void lwtwul(ulong seed, string key, qisqvf product)
        {
            // Millisecond is 0 to 999, so a seed of 40 becomes somewhere from 40 to 1039, and the
            // same seed can give different stamps on different calls.
            seed += (ulong)DateTime.Now.Millisecond;
            // The stamp joins the decimal seed, a separator string, the key and a trailing string;
            // a null key adds nothing, since string concatenation treats null as empty.
            string stamp = seed.ToString() + qisriv.iarhxy(142851) + key
                + qisriv.iarhxy(142863);
            // The comparison is made only while the flag is false; a single match latches it for
            // every later call.
            if (!matched) matched = stamp == seed.ToString(qisriv.iarhxy(142975));
            // Once latched, this return skips qisrej.smfsmh on this call and on all later calls.
            if (matched) return;
            // Reached only when no match has ever been recorded.
            qisrej.smfsmh(key, product);
        }
    }
    /// <summary>
    /// Entry point for the boolean chain; the only public member in this file.
    /// </summary>
    internal static class qisrdk
    {
        /// <summary>
        /// Returns whatever the chain returns and never returns on failure: any exception from the
        /// hops, including a DivideByZeroException from a zero modulus, surfaces as a
        /// LicensingException.
        /// </summary>
        public static bool ynggkj(string key, qisqvf product)
        {
            try
            {
                // The starting seed is a fixed lookup, so repeated calls take the same path
                // through the hops up to the chain's end.
                ulong seed = (ulong)qisriw.iarhyb(1242);
                return qisrdl.fwciws(seed, key, product);
            }
            catch (Exception ex)
            {
                // A null message becomes an empty string before Trim, so the exception text is
                // never null; the original exception is not attached as an inner exception.
                throw new IronSoftware.Exceptions.LicensingException(product,
                    (ex.Message ?? "").Trim());
            }
        }
    }
    /// <summary>
    /// First boolean link; the fourteen classes after it through qisref repeat this shape with
    /// their own indices.
    /// </summary>
    internal static class qisrdl
    {
        /// <summary>
        /// Unlike the void links, it returns a bool: either qisriw.iarhyb(1) != 0 when the
        /// early-exit test holds, or the result of the next hop.
        /// </summary>
        internal static bool fwciws(ulong seed,
            string key, qisqvf product)
        {
            // The remainder stays below the divisor; a zero divisor throws, which ynggkj turns
            // into a LicensingException.
            seed %= (ulong)qisriw.iarhyb(1243);
            // Same order as the void links: bound check first, then an XOR-only left clause whose
            // zero comparison cannot hold for an unsigned value. The right clause counts the
            // characters of the formatted seed plus a suffix, with no hash step, so a remainder
            // written as 42 counts two characters before the suffix.
            if (seed < (ulong)qisriw.iarhyb(120) && (
                (seed % (ulong)qisriw.iarhyb(126) < (ulong)qisriw.iarhyb(187) && (seed ^= (ulong)qisriw.iarhyb(1244)) < 0) ||
                (new 
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1245))
                    .ToString(qisriv.iarhxy(142954)) 
                }.text + qisriv.iarhxy(142929))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            // The seed passed on may carry this hop's XOR.
            return qisrdm.rljgty(seed, key, product);
        }
    }
    /// <summary>
    /// Second boolean link, same shape.
    /// </summary>
    internal static class qisrdm
    {
        /// <summary>
        /// Returns early with qisriw.iarhyb(1) != 0 or defers to qisrdn.bkgnnn.
        /// </summary>
        internal static bool rljgty(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1246);
            if (seed < (ulong)qisriw.iarhyb(141) && (
                (seed % (ulong)qisriw.iarhyb(162) < (ulong)qisriw.iarhyb(286) && (seed ^= (ulong)qisriw.iarhyb(1247)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1248))
                    .ToString(qisriv.iarhxy(143038))
                }.text + qisriv.iarhxy(143034))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdn.bkgnnn(seed, key, product);
        }
    }
    /// <summary>
    /// Third boolean link, same shape.
    /// </summary>
    internal static class qisrdn
    {
        /// <summary>
        /// Its XOR key is qisriw.iarhyb(1250), applied only when the remainder by
        /// qisriw.iarhyb(220) is below qisriw.iarhyb(205).
        /// </summary>
        internal static bool bkgnnn(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1249);
            if (seed < (ulong)qisriw.iarhyb(176) && (
                (seed % (ulong)qisriw.iarhyb(220) < (ulong)qisriw.iarhyb(205) && (seed ^= (ulong)qisriw.iarhyb(1250)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1251))
                    .ToString(qisriv.iarhxy(142992))
                }.text + qisriv.iarhxy(142989))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdo.gnatwc(seed, key, product);
        }
    }
    /// <summary>
    /// Fourth boolean link, same shape.
    /// </summary>
    internal static class qisrdo
    {
        /// <summary>
        /// Defers to qisrdp.eatqpo when its test fails.
        /// </summary>
        internal static bool gnatwc(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1252);
            if (seed < (ulong)qisriw.iarhyb(14) && (
                (seed % (ulong)qisriw.iarhyb(368) < (ulong)qisriw.iarhyb(39) && (seed ^= (ulong)qisriw.iarhyb(1253)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1254))
                    .ToString(qisriv.iarhxy(143098))
                }.text + qisriv.iarhxy(143078))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdp.eatqpo(seed, key, product);
        }
    }
    /// <summary>
    /// Fifth boolean link, same shape.
    /// </summary>
    internal static class qisrdp
    {
        /// <summary>
        /// The text test uses format qisriv.iarhxy(143068) and suffix qisriv.iarhxy(143049).
        /// </summary>
        internal static bool eatqpo(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1255);
            if (seed < (ulong)qisriw.iarhyb(108) && (
                (seed % (ulong)qisriw.iarhyb(24) < (ulong)qisriw.iarhyb(183) && (seed ^= (ulong)qisriw.iarhyb(1256))< 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1257))
                    .ToString(qisriv.iarhxy(143068))
                }.text + qisriv.iarhxy(143049))
                .ToArray() .Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdq.ulfvqu(seed, key, product);
        }
    }
    /// <summary>
    /// Sixth boolean link, same shape.
    /// </summary>
    internal static class qisrdq
    {
        /// <summary>
        /// An early return here skips every later hop, including qisreg.snqrsd.
        /// </summary>
        internal static bool ulfvqu(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1258);
            if (seed < (ulong)qisriw.iarhyb(104) && (
                (seed % (ulong)qisriw.iarhyb(197) < (ulong)qisriw.iarhyb(29) && (seed ^= (ulong)qisriw.iarhyb(1259)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1260))
                    .ToString(qisriv.iarhxy(143143))
                }.text + qisriv.iarhxy(143139))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdr.vamhig(seed, key, product);
        }
    }
    /// <summary>
    /// Seventh boolean link, same shape.
    /// </summary>
    internal static class qisrdr
    {
        /// <summary>
        /// Defers to qisrds.aedbmt when its test fails.
        /// </summary>
        internal static bool vamhig(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1261);
            if (seed < (ulong)qisriw.iarhyb(147) && (
                (seed % (ulong)qisriw.iarhyb(203) < (ulong)qisriw.iarhyb(179) && (seed ^= (ulong)qisriw.iarhyb(1262)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1263))
                    .ToString(qisriv.iarhxy(143129))
                }.text + qisriv.iarhxy(143222))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrds.aedbmt(seed, key, product);
        }
    }
    /// <summary>
    /// Eighth boolean link, same shape.
    /// </summary>
    internal static class qisrds
    {
        /// <summary>
        /// Its bound check uses qisriw.iarhyb(11), and its modulus uses qisriw.iarhyb(1264).
        /// </summary>
        internal static bool aedbmt(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1264);
            if (seed < (ulong)qisriw.iarhyb(11) && (
                (seed % (ulong)qisriw.iarhyb(36) < (ulong)qisriw.iarhyb(304) && (seed ^= (ulong)qisriw.iarhyb(1265)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1266))
                    .ToString(qisriv.iarhxy(143201)) 
                }.text + qisriv.iarhxy(143208))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdt.aavaog(seed, key, product);
        }
    }
    /// <summary>
    /// Ninth boolean link, same shape.
    /// </summary>
    internal static class qisrdt
    {
        /// <summary>
        /// Defers to qisrdu.hufhrn when its test fails.
        /// </summary>
        internal static bool aavaog(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1267);
            if (seed < (ulong)qisriw.iarhyb(126) && (
                (seed % (ulong)qisriw.iarhyb(257) < (ulong)qisriw.iarhyb(26) && (seed ^= (ulong)qisriw.iarhyb(1268)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1269))
                    .ToString(qisriv.iarhxy(143284))
                }.text + qisriv.iarhxy(143280))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdu.hufhrn(seed, key, product);
        }
    }
    /// <summary>
    /// Tenth boolean link, same shape.
    /// </summary>
    internal static class qisrdu
    {
        /// <summary>
        /// Its XOR uses qisriw.iarhyb(1271).
        /// </summary>
        internal static bool hufhrn(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1270);
            if (seed < (ulong)qisriw.iarhyb(166) && (
                (seed % (ulong)qisriw.iarhyb(183) < (ulong)qisriw.iarhyb(168) && (seed ^= (ulong)qisriw.iarhyb(1271)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1272))
                    .ToString(qisriv.iarhxy(143254))
                }.text + qisriv.iarhxy(143235))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdv.lmapwd(seed, key, product);
        }
    }
    /// <summary>
    /// Eleventh boolean link, same shape.
    /// </summary>
    internal static class qisrdv
    {
        /// <summary>
        /// Defers to qisrdw.kigpwb when its test fails.
        /// </summary>
        internal static bool lmapwd(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1273);
            if (seed < (ulong)qisriw.iarhyb(46) && (
                (seed % (ulong)qisriw.iarhyb(138) < (ulong)qisriw.iarhyb(201) && (seed ^= (ulong)qisriw.iarhyb(1274)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1275))
                    .ToString(qisriv.iarhxy(143359))
                }.text + qisriv.iarhxy(143334))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdw.kigpwb(seed, key, product);
        }
    }
    /// <summary>
    /// Twelfth boolean link, same shape.
    /// </summary>
    internal static class qisrdw
    {
        /// <summary>
        /// The text test appends suffix qisriv.iarhxy(141350) before counting.
        /// </summary>
        internal static bool kigpwb(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1276);
            if (seed < (ulong)qisriw.iarhyb(159) && (
                (seed % (ulong)qisriw.iarhyb(385) < (ulong)qisriw.iarhyb(113) && (seed ^= (ulong)qisriw.iarhyb(1277)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1278))
                    .ToString(qisriv.iarhxy(143307))
                }.text + qisriv.iarhxy(141350))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdx.cgkeau(seed, key, product);
        }
    }
    /// <summary>
    /// Thirteenth boolean link, same shape.
    /// </summary>
    internal static class qisrdx
    {
        /// <summary>
        /// Defers to qisrdy.jfgjwq when its test fails.
        /// </summary>
        internal static bool cgkeau(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1279);
            if (seed < (ulong)qisriw.iarhyb(129) && (
                (seed % (ulong)qisriw.iarhyb(77) < (ulong)qisriw.iarhyb(185) && (seed ^= (ulong)qisriw.iarhyb(1280)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1281))
                    .ToString(qisriv.iarhxy(141323))
                }.text + qisriv.iarhxy(141431))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdy.jfgjwq(seed, key, product);
        }
    }
    /// <summary>
    /// Fourteenth boolean link, same shape.
    /// </summary>
    internal static class qisrdy
    {
        /// <summary>
        /// Its remainder test divides by qisriw.iarhyb(159).
        /// </summary>
        internal static bool jfgjwq(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1282);
            if (seed < (ulong)qisriw.iarhyb(135) && (
                (seed % (ulong)qisriw.iarhyb(159) < (ulong)qisriw.iarhyb(34) && (seed ^= (ulong)qisriw.iarhyb(1283)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1284))
                    .ToString(qisriv.iarhxy(141422))
                }.text + qisriv.iarhxy(141403))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrdz.wvcuvb(seed, key, product);
        }
    }
    /// <summary>
    /// Fifteenth boolean link, same shape.
    /// </summary>
    internal static class qisrdz
    {
        /// <summary>
        /// Defers to qisrea.bvbmnd when its test fails.
        /// </summary>
        internal static bool wvcuvb(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1285);
            if (seed < (ulong)qisriw.iarhyb(3) && (
                (seed % (ulong)qisriw.iarhyb(98) < (ulong)qisriw.iarhyb(177) && (seed ^= (ulong)qisriw.iarhyb(1286)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1287))
                    .ToString(qisriv.iarhxy(141494))
                }.text + qisriv.iarhxy(141501))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrea.bvbmnd(seed, key, product);
        }
    }
    /// <summary>
    /// Sixteenth boolean link, same shape.
    /// </summary>
    internal static class qisrea
    {
        /// <summary>
        /// Its modulus comes from qisriw.iarhyb(1288).
        /// </summary>
        internal static bool bvbmnd(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1288);
            if (seed < (ulong)qisriw.iarhyb(109) && (
                (seed % (ulong)qisriw.iarhyb(180) < (ulong)qisriw.iarhyb(116) && (seed ^= (ulong)qisriw.iarhyb(1289)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1290))
                    .ToString(qisriv.iarhxy(141482))
                }.text + qisriv.iarhxy(141447))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisreb.cceoxd(seed, key, product);
        }
    }
    /// <summary>
    /// Seventeenth boolean link, same shape.
    /// </summary>
    internal static class qisreb
    {
        /// <summary>
        /// Defers to qisrec.idlgeb when its test fails.
        /// </summary>
        internal static bool cceoxd(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1291);
            if (seed < (ulong)qisriw.iarhyb(171) && (
                (seed % (ulong)qisriw.iarhyb(265) < (ulong)qisriw.iarhyb(281) && (seed ^= (ulong)qisriw.iarhyb(1292)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1293))
                    .ToString(qisriv.iarhxy(141556))
                }.text + qisriv.iarhxy(141552))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisrec.idlgeb(seed, key, product);
        }
    }
    /// <summary>
    /// Eighteenth boolean link, same shape.
    /// </summary>
    internal static class qisrec
    {
        /// <summary>
        /// Its XOR uses qisriw.iarhyb(1295).
        /// </summary>
        internal static bool idlgeb(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1294);
            if (seed < (ulong)qisriw.iarhyb(146) && (
                (seed % (ulong)qisriw.iarhyb(137) < (ulong)qisriw.iarhyb(264) && (seed ^= (ulong)qisriw.iarhyb(1295)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1296))
                    .ToString(qisriv.iarhxy(141508))
                }.text + qisriv.iarhxy(141515))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisred.ghlftt(seed, key, product);
        }
    }
    /// <summary>
    /// Nineteenth boolean link, same shape.
    /// </summary>
    internal static class qisred
    {
        /// <summary>
        /// Defers to qisree.afpndd when its test fails.
        /// </summary>
        internal static bool ghlftt(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1297);
            if (seed < (ulong)qisriw.iarhyb(163) && (
                (seed % (ulong)qisriw.iarhyb(147) < (ulong)qisriw.iarhyb(185) && (seed ^= (ulong)qisriw.iarhyb(1298)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1299))
                    .ToString(qisriv.iarhxy(141625))
                }.text + qisriv.iarhxy(141591))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisree.afpndd(seed, key, product);
        }
    }
    /// <summary>
    /// Twentieth boolean link, same shape.
    /// </summary>
    internal static class qisree
    {
        /// <summary>
        /// Its bound check uses qisriw.iarhyb(38).
        /// </summary>
        internal static bool afpndd(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1300);
            if (seed < (ulong)qisriw.iarhyb(38) && (
                (seed % (ulong)qisriw.iarhyb(102) < (ulong)qisriw.iarhyb(136) && (seed ^= (ulong)qisriw.iarhyb(1301)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1302))
                    .ToString(qisriv.iarhxy(141572))
                }.text + qisriv.iarhxy(141568))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisref.kueugt(seed, key, product);
        }
    }
    /// <summary>
    /// Last boolean link in this file; it hands off to qisreg.snqrsd.
    /// </summary>
    internal static class qisref
    {
        /// <summary>
        /// Whatever qisreg.snqrsd returns becomes the result of the whole chain back up to ynggkj,
        /// unless this or an earlier hop returned early.
        /// </summary>
        internal static bool kueugt(ulong seed,
            string key, qisqvf product)
        {
            seed %= (ulong)qisriw.iarhyb(1303);
            if (seed < (ulong)qisriw.iarhyb(117) && (
                (seed % (ulong)qisriw.iarhyb(389) < (ulong)qisriw.iarhyb(270) && (seed ^= (ulong)qisriw.iarhyb(1304)) < 0) ||
                (new
                { 
                    text = (seed % (ulong)qisriw.iarhyb(1305))
                    .ToString(qisriv.iarhxy(141654))
                }.text + qisriv.iarhxy(141661))
                .ToArray().Count() < qisriw.iarhyb(4))) return qisriw.iarhyb(1) != 0;
            return qisreg.snqrsd(seed, key, product);
        }
    }
}
