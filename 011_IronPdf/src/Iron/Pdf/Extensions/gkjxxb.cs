/*
 * Two chains of static methods pass a seed value from one class to the next. Each step reduces the
 * seed with a modulus, may XOR it, formats and hashes it, and then either stops or forwards the
 * seed. The first chain returns a bool and an out string. It runs from gkjxxb.euowps through
 * gkjxxc, gkjxxd, gkjxxe and gkjxxf to gkjxxg.jgffrz, which mixes in the clock and then defers to
 * gkjxzz.seextx. The second chain returns nothing. gkjxxh.ylogfk starts it from a fixed seed, and
 * it runs class by class through gkjxxi to gkjxyd and on to gkjxye.jhygap. In both chains, message
 * and kind pass through unchanged, and only gkjxxg keeps state, in the static flag pgcgou.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

    /// <summary>
    /// First link of the bool-returning chain; every numeric and string constant is fetched through
    /// gkjycn.pqlepg and gkjycm.pqlepd rather than written inline.
    /// </summary>
    internal static class gkjxxb
    {
        /// <summary>
        /// Either produces a result here or hands the reduced seed to gkjxxc.crdjoh, so a caller
        /// always gets the bool and out string of whichever link finishes.
        /// </summary>
        internal static bool euowps(ulong seed, string message, gkjxqv kind, out string result)
        {
            // The modulus keeps the seed below pqlepg(1063), and that reduced value is what gets
            // forwarded. For example, with a modulus of 10, a seed of 23 would continue as 3.
            seed %= (ulong)gkjycn.pqlepg(1063);
            // Only seeds under this threshold can end the chain at this link; any larger reduced
            // seed goes straight to the next class.
            if (seed < (ulong)gkjycn.pqlepg(262))
            {
                // The XOR is applied only when the seed's remainder falls under the second bound,
                // so the seed may leave this step changed or as it was.
                if (seed % (ulong)gkjycn.pqlepg(318) < (ulong)gkjycn.pqlepg(4)) seed ^= (ulong)gkjycn.pqlepg(1064);
                // The reduced seed is formatted with a format string from pqlepd and then hashed
                // with string.GetHashCode. On .NET Core that hash is randomized per process, so
                // the branch taken below can differ between runs.
                int hash = (seed % (ulong)gkjycn.pqlepg(1065)).ToString(gkjycm.pqlepd(161700)).GetHashCode();
                // The test counts the characters of the hash's decimal text plus a suffix. An int
                // prints as 1 to 11 characters, so -12345 gives 6 characters before the suffix is
                // added.
                if (string.Concat(hash.ToString(), gkjycm.pqlepd(159832)).ToArray().Count() < gkjycn.pqlepg(5))
                {
                    // The output text is built from the reduced, possibly XORed seed, not from
                    // message or kind.
                    result = string.Format(gkjycm.pqlepd(159825), seed);
                    result.Substring(gkjycn.pqlepg(1), result.Length - gkjycn.pqlepg(0));
                    // The return value is whether pqlepg(1) is nonzero, evaluated at call time.
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            // The reached-the-end path forwards the seed as this method left it, and kind and
            // message untouched.
            return gkjxxc.crdjoh(seed, message, kind, out result);
        }
    }
    /// <summary>
    /// Second link of the bool chain, with its own moduli, thresholds and format strings but the
    /// same step order as gkjxxb.
    /// </summary>
    internal static class gkjxxc
    {
        /// <summary>
        /// The seed arrives already reduced by gkjxxb and is reduced again here by a different
        /// modulus.
        /// </summary>
        internal static bool crdjoh(ulong seed, string message, gkjxqv kind, out string result)
        {
            seed %= (ulong)gkjycn.pqlepg(1066);
            // Seeds below pqlepg(225) may stop here; the rest pass on.
            if (seed < (ulong)gkjycn.pqlepg(225))
            {
                if (seed % (ulong)gkjycn.pqlepg(1067) < (ulong)gkjycn.pqlepg(5)) seed ^= (ulong)gkjycn.pqlepg(1068);
                // The hash depends on the seed modulo pqlepg(109) formatted by pqlepd(159849).
                int hash = (seed % (ulong)gkjycn.pqlepg(109)).ToString(gkjycm.pqlepd(159849)).GetHashCode();
                if (string.Concat(hash.ToString(), gkjycm.pqlepd(159853)).ToArray().Count() < gkjycn.pqlepg(5))
                {
                    // Early-exit output, formatted from the current seed.
                    result = string.Format(gkjycm.pqlepd(159758), seed);
                    result.Substring(gkjycn.pqlepg(1), result.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            // Hands off to gkjxxd.ymbmnr with the seed as modified here.
            return gkjxxd.ymbmnr(seed, message, kind, out result);
        }
    }
    /// <summary>
    /// Third link of the bool chain.
    /// </summary>
    internal static class gkjxxd
    {
        /// <summary>
        /// Reduces, optionally XORs, hashes, and either returns a result or continues to gkjxxe.
        /// </summary>
        internal static bool ymbmnr(ulong seed, string message, gkjxqv kind, out string result)
        {
            seed %= (ulong)gkjycn.pqlepg(1069);
            if (seed < (ulong)gkjycn.pqlepg(1070))
            {
                // This link's XOR condition compares against pqlepg(19).
                if (seed % (ulong)gkjycn.pqlepg(1071) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(1072);
                int hash = (seed % (ulong)gkjycn.pqlepg(370)).ToString(gkjycm.pqlepd(159807)).GetHashCode();
                // The same character-count test as the earlier links, using a different suffix
                // string.
                if (string.Concat(hash.ToString(), gkjycm.pqlepd(159795)).ToArray().Count() < gkjycn.pqlepg(5))
                {
                    result = string.Format(gkjycm.pqlepd(159787), seed);
                    result.Substring(gkjycn.pqlepg(1), result.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            // Continues to gkjxxe.hpdtbh.
            return gkjxxe.hpdtbh(seed, message, kind, out result);
        }
    }
    /// <summary>
    /// Fourth link of the bool chain.
    /// </summary>
    internal static class gkjxxe
    {
        /// <summary>
        /// Same sequence as the earlier links: modulus, threshold test, conditional XOR, hash,
        /// length test, then an early result or forwarding.
        /// </summary>
        internal static bool hpdtbh(ulong seed, string message, gkjxqv kind, out string result)
        {
            seed %= (ulong)gkjycn.pqlepg(1073);
            // Threshold pqlepg(1074) decides whether this link can finish the call.
            if (seed < (ulong)gkjycn.pqlepg(1074))
            {
                if (seed % (ulong)gkjycn.pqlepg(698) < (ulong)gkjycn.pqlepg(4)) seed ^= (ulong)gkjycn.pqlepg(1075);
                int hash = (seed % (ulong)gkjycn.pqlepg(702)).ToString(gkjycm.pqlepd(159939)).GetHashCode();
                if (string.Concat(hash.ToString(), gkjycm.pqlepd(159943)).ToArray().Count() < gkjycn.pqlepg(5))
                {
                    // Formats the seed into result with pqlepd(159975) when the length test
                    // passes.
                    result = string.Format(gkjycm.pqlepd(159975), seed);
                    result.Substring(gkjycn.pqlepg(1), result.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            // Forwards to gkjxxf.rpqspr.
            return gkjxxf.rpqspr(seed, message, kind, out result);
        }
    }
    /// <summary>
    /// Fifth and last reducing link before the clock-based step in gkjxxg.
    /// </summary>
    internal static class gkjxxf
    {
        /// <summary>
        /// Either returns here or passes the seed to gkjxxg.jgffrz, where the seed is no longer
        /// reduced.
        /// </summary>
        internal static bool rpqspr(ulong seed, string message, gkjxqv kind, out string result)
        {
            seed %= (ulong)gkjycn.pqlepg(1076);
            if (seed < (ulong)gkjycn.pqlepg(1077))
            {
                // The XOR applies when the remainder modulo pqlepg(275) is below pqlepg(19).
                if (seed % (ulong)gkjycn.pqlepg(275) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(1078);
                int hash = (seed % (ulong)gkjycn.pqlepg(161)).ToString(gkjycm.pqlepd(159894)).GetHashCode();
                if (string.Concat(hash.ToString(), gkjycm.pqlepd(159882)).ToArray().Count() < gkjycn.pqlepg(5))
                {
                    result = string.Format(gkjycm.pqlepd(159875), seed);
                    result.Substring(gkjycn.pqlepg(1), result.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            // Hands off to gkjxxg.jgffrz.
            return gkjxxg.jgffrz(seed, message, kind, out result);
        }
    }
    /// <summary>
    /// Ends the bool chain: it either answers from its latched flag or delegates to gkjxzz.seextx.
    /// </summary>
    internal static class gkjxxg
    {
        /// <summary>
        /// Static flag shared by every call in the process. It is only ever set to true in this
        /// class, so once latched every later call takes the early branch.
        /// </summary>
        internal static bool pgcgou;
        /// <summary>
        /// Does not apply a modulus; it only offsets the seed by the clock before comparing
        /// strings.
        /// </summary>
        internal static bool jgffrz(ulong seed, string message, gkjxqv kind, out string result)
        {
            // DateTime.Now.Millisecond is 0 to 999. The ulong addition wraps rather than throwing,
            // since no checked context is shown.
            seed += (ulong)DateTime.Now.Millisecond;
            // Joins the seed's default text with message and kind, formatted by pqlepd(160091).
            string combined = string.Concat(seed.ToString(), string.Format(gkjycm.pqlepd(160091), message, kind));
            // The comparison runs only while the flag is false; a match sets it, and later calls
            // skip the comparison entirely.
            if (!pgcgou) pgcgou = combined == seed.ToString(gkjycm.pqlepd(160079));
            if (pgcgou)
            {
                // The latched answer is built from kind alone, not from message or seed.
                result = string.Format(gkjycm.pqlepd(160077), kind);
                result.Substring(gkjycn.pqlepg(1), result.Length - gkjycn.pqlepg(0));
                // Unlike the earlier links, this branch returns whether pqlepg(0) is nonzero.
                return gkjycn.pqlepg(0) != 0;
            }
            // The usual outcome: message and kind go to gkjxzz.seextx, and the seed is dropped.
            return gkjxzz.seextx(message, kind, out result);
        }
    }
    /// <summary>
    /// Entry point of the void chain; callers supply only message and kind.
    /// </summary>
    internal static class gkjxxh
    {
        /// <summary>
        /// Starts the chain from a fixed seed, so repeated calls follow the same path except where
        /// the per-process string hash differs.
        /// </summary>
        public static void ylogfk(string message, gkjxqv kind)
        {
            // The initial seed is pqlepg(1079), with no input or clock mixed in.
            ulong seed = (ulong)gkjycn.pqlepg(1079);
            // All work happens in the chain starting at gkjxxi.nxtsjv; nothing is returned to the
            // caller.
            gkjxxi.nxtsjv(seed, message, kind);
        }
    }
    /// <summary>
    /// First link of the void chain; unlike the bool chain, stopping here simply returns with no
    /// output.
    /// </summary>
    internal static class gkjxxi
    {
        /// <summary>
        /// Reduces the seed and either returns silently or forwards to gkjxxj.hbcdpu.
        /// </summary>
        internal static void nxtsjv(ulong seed, string message, gkjxqv kind)
        {
            // Reduction by pqlepg(1080); the reduced value is what the next link receives.
            seed %= (ulong)gkjycn.pqlepg(1080);
            if (seed < (ulong)gkjycn.pqlepg(1081))
            {
                if (seed % (ulong)gkjycn.pqlepg(674) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(1082);
                int hash = (seed % (ulong)gkjycn.pqlepg(211)).ToString(gkjycm.pqlepd(160098)).GetHashCode();
                // A passing length test ends the whole chain here, so no later link, and not
                // gkjxye.jhygap either, runs for this call.
                if ((hash.ToString() + gkjycm.pqlepd(160102)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Forwards the possibly XORed seed with message and kind unchanged.
            gkjxxj.hbcdpu(seed, message, kind);
        }
    }
    /// <summary>
    /// Second link of the void chain.
    /// </summary>
    internal static class gkjxxj
    {
        internal static void hbcdpu(ulong seed, string message, gkjxqv kind)
        {
            // Each link applies its own modulus to the seed it receives, so the seed's range
            // depends on every earlier step.
            seed %= (ulong)gkjycn.pqlepg(1083);
            if (seed < (ulong)gkjycn.pqlepg(1084))
            {
                // Applies the XOR with pqlepg(545) when the remainder is below pqlepg(8).
                if (seed % (ulong)gkjycn.pqlepg(1085) < (ulong)gkjycn.pqlepg(8)) seed ^= (ulong)gkjycn.pqlepg(545);
                int hash = (seed % (ulong)gkjycn.pqlepg(943)).ToString(gkjycm.pqlepd(160030)).GetHashCode();
                // An early return stops the chain silently.
                if ((hash.ToString() + gkjycm.pqlepd(160005)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxk.upxqpj.
            gkjxxk.upxqpj(seed, message, kind);
        }
    }
    /// <summary>
    /// Third link of the void chain.
    /// </summary>
    internal static class gkjxxk
    {
        internal static void upxqpj(ulong seed, string message, gkjxqv kind)
        {
            // Reduction by pqlepg(1086) before the threshold test against pqlepg(1087).
            seed %= (ulong)gkjycn.pqlepg(1086);
            if (seed < (ulong)gkjycn.pqlepg(1087))
            {
                if (seed % (ulong)gkjycn.pqlepg(950) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(1088);
                int hash = (seed % (ulong)gkjycn.pqlepg(238)).ToString(gkjycm.pqlepd(160062)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160050)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxl.xhapfu.
            gkjxxl.xhapfu(seed, message, kind);
        }
    }
    /// <summary>
    /// Fourth link of the void chain.
    /// </summary>
    internal static class gkjxxl
    {
        internal static void xhapfu(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1089);
            if (seed < (ulong)gkjycn.pqlepg(1090))
            {
                // The XOR condition here uses pqlepg(1091) as the divisor and pqlepg(5) as the
                // bound.
                if (seed % (ulong)gkjycn.pqlepg(1091) < (ulong)gkjycn.pqlepg(5)) seed ^= (ulong)gkjycn.pqlepg(1092);
                int hash = (seed % (ulong)gkjycn.pqlepg(625)).ToString(gkjycm.pqlepd(160211)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160215)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxm.yinwuy.
            gkjxxm.yinwuy(seed, message, kind);
        }
    }
    /// <summary>
    /// Fifth link of the void chain.
    /// </summary>
    internal static class gkjxxm
    {
        internal static void yinwuy(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1093);
            if (seed < (ulong)gkjycn.pqlepg(1094))
            {
                // The XOR condition compares against pqlepg(38).
                if (seed % (ulong)gkjycn.pqlepg(1095) < (ulong)gkjycn.pqlepg(38)) seed ^= (ulong)gkjycn.pqlepg(1096);
                int hash = (seed % (ulong)gkjycn.pqlepg(1004)).ToString(gkjycm.pqlepd(160193)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160244)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxn.axiccg.
            gkjxxn.axiccg(seed, message, kind);
        }
    }
    /// <summary>
    /// Sixth link of the void chain.
    /// </summary>
    internal static class gkjxxn
    {
        internal static void axiccg(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1097);
            if (seed < (ulong)gkjycn.pqlepg(1098))
            {
                if (seed % (ulong)gkjycn.pqlepg(593) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(1099);
                // The hashed text comes from the seed modulo pqlepg(1100), formatted by
                // pqlepd(160237).
                int hash = (seed % (ulong)gkjycn.pqlepg(1100)).ToString(gkjycm.pqlepd(160237)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160148)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxo.oclvjg.
            gkjxxo.oclvjg(seed, message, kind);
        }
    }
    /// <summary>
    /// Seventh link of the void chain.
    /// </summary>
    internal static class gkjxxo
    {
        internal static void oclvjg(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1101);
            if (seed < (ulong)gkjycn.pqlepg(1102))
            {
                // The XOR uses pqlepg(1103) when the remainder modulo pqlepg(244) is under
                // pqlepg(8).
                if (seed % (ulong)gkjycn.pqlepg(244) < (ulong)gkjycn.pqlepg(8)) seed ^= (ulong)gkjycn.pqlepg(1103);
                int hash = (seed % (ulong)gkjycn.pqlepg(135)).ToString(gkjycm.pqlepd(160141)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160129)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxp.wnvhdn.
            gkjxxp.wnvhdn(seed, message, kind);
        }
    }
    /// <summary>
    /// Eighth link of the void chain.
    /// </summary>
    internal static class gkjxxp
    {
        internal static void wnvhdn(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1104);
            if (seed < (ulong)gkjycn.pqlepg(1105))
            {
                if (seed % (ulong)gkjycn.pqlepg(350) < (ulong)gkjycn.pqlepg(8)) seed ^= (ulong)gkjycn.pqlepg(1106);
                int hash = (seed % (ulong)gkjycn.pqlepg(476)).ToString(gkjycm.pqlepd(160163)).GetHashCode();
                // The length test uses suffix pqlepd(160167); passing it ends the call.
                if ((hash.ToString() + gkjycm.pqlepd(160167)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxq.akaoke.
            gkjxxq.akaoke(seed, message, kind);
        }
    }
    /// <summary>
    /// Ninth link of the void chain.
    /// </summary>
    internal static class gkjxxq
    {
        internal static void akaoke(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1107);
            if (seed < (ulong)gkjycn.pqlepg(1108))
            {
                // The XOR is gated by a remainder below pqlepg(2).
                if (seed % (ulong)gkjycn.pqlepg(187) < (ulong)gkjycn.pqlepg(2)) seed ^= (ulong)gkjycn.pqlepg(1109);
                int hash = (seed % (ulong)gkjycn.pqlepg(1110)).ToString(gkjycm.pqlepd(160345)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160336)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxr.mhccyj.
            gkjxxr.mhccyj(seed, message, kind);
        }
    }
    /// <summary>
    /// Tenth link of the void chain.
    /// </summary>
    internal static class gkjxxr
    {
        internal static void mhccyj(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1111);
            // Seeds below pqlepg(945) after reduction may stop the chain here.
            if (seed < (ulong)gkjycn.pqlepg(945))
            {
                if (seed % (ulong)gkjycn.pqlepg(1112) < (ulong)gkjycn.pqlepg(4)) seed ^= (ulong)gkjycn.pqlepg(1113);
                int hash = (seed % (ulong)gkjycn.pqlepg(1114)).ToString(gkjycm.pqlepd(160329)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160383)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxs.dyaixv.
            gkjxxs.dyaixv(seed, message, kind);
        }
    }
    /// <summary>
    /// Eleventh link of the void chain.
    /// </summary>
    internal static class gkjxxs
    {
        internal static void dyaixv(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1115);
            if (seed < (ulong)gkjycn.pqlepg(1116))
            {
                if (seed % (ulong)gkjycn.pqlepg(150) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(1117);
                int hash = (seed % (ulong)gkjycn.pqlepg(278)).ToString(gkjycm.pqlepd(160375)).GetHashCode();
                // The same character-count test, with suffix pqlepd(160363).
                if ((hash.ToString() + gkjycm.pqlepd(160363)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxt.hqcimk.
            gkjxxt.hqcimk(seed, message, kind);
        }
    }
    /// <summary>
    /// Twelfth link of the void chain.
    /// </summary>
    internal static class gkjxxt
    {
        internal static void hqcimk(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1118);
            if (seed < (ulong)gkjycn.pqlepg(1119))
            {
                // The XOR is gated by a remainder below pqlepg(38) and uses pqlepg(1121).
                if (seed % (ulong)gkjycn.pqlepg(1120) < (ulong)gkjycn.pqlepg(38)) seed ^= (ulong)gkjycn.pqlepg(1121);
                int hash = (seed % (ulong)gkjycn.pqlepg(240)).ToString(gkjycm.pqlepd(160276)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160264)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxu.thywhd.
            gkjxxu.thywhd(seed, message, kind);
        }
    }
    /// <summary>
    /// Thirteenth link of the void chain.
    /// </summary>
    internal static class gkjxxu
    {
        internal static void thywhd(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1122);
            if (seed < (ulong)gkjycn.pqlepg(967))
            {
                // The XOR condition compares the remainder modulo pqlepg(369) with pqlepg(46).
                if (seed % (ulong)gkjycn.pqlepg(369) < (ulong)gkjycn.pqlepg(46)) seed ^= (ulong)gkjycn.pqlepg(1123);
                int hash = (seed % (ulong)gkjycn.pqlepg(1124)).ToString(gkjycm.pqlepd(160257)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160303)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxv.nvhqqy.
            gkjxxv.nvhqqy(seed, message, kind);
        }
    }
    /// <summary>
    /// Fourteenth link of the void chain.
    /// </summary>
    internal static class gkjxxv
    {
        internal static void nvhqqy(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1125);
            if (seed < (ulong)gkjycn.pqlepg(1126))
            {
                if (seed % (ulong)gkjycn.pqlepg(1127) < (ulong)gkjycn.pqlepg(8)) seed ^= (ulong)gkjycn.pqlepg(1128);
                // The hash input is the seed modulo pqlepg(49).
                int hash = (seed % (ulong)gkjycn.pqlepg(49)).ToString(gkjycm.pqlepd(160288)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160292)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxw.odbkhq.
            gkjxxw.odbkhq(seed, message, kind);
        }
    }
    /// <summary>
    /// Fifteenth link of the void chain.
    /// </summary>
    internal static class gkjxxw
    {
        internal static void odbkhq(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1129);
            if (seed < (ulong)gkjycn.pqlepg(1130))
            {
                // The XOR bound here is pqlepg(144) against a remainder modulo pqlepg(428).
                if (seed % (ulong)gkjycn.pqlepg(428) < (ulong)gkjycn.pqlepg(144)) seed ^= (ulong)gkjycn.pqlepg(1131);
                int hash = (seed % (ulong)gkjycn.pqlepg(192)).ToString(gkjycm.pqlepd(160453)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160505)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxx.fmiagg.
            gkjxxx.fmiagg(seed, message, kind);
        }
    }
    /// <summary>
    /// Sixteenth link of the void chain.
    /// </summary>
    internal static class gkjxxx
    {
        internal static void fmiagg(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1132);
            if (seed < (ulong)gkjycn.pqlepg(1133))
            {
                // Applies the XOR with pqlepg(773) when the remainder modulo pqlepg(396) is below
                // pqlepg(144).
                if (seed % (ulong)gkjycn.pqlepg(396) < (ulong)gkjycn.pqlepg(144)) seed ^= (ulong)gkjycn.pqlepg(773);
                int hash = (seed % (ulong)gkjycn.pqlepg(1134)).ToString(gkjycm.pqlepd(160498)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160408)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxy.hqhslk.
            gkjxxy.hqhslk(seed, message, kind);
        }
    }
    /// <summary>
    /// Seventeenth link of the void chain.
    /// </summary>
    internal static class gkjxxy
    {
        internal static void hqhslk(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1135);
            if (seed < (ulong)gkjycn.pqlepg(1136))
            {
                // The XOR condition uses the bound pqlepg(10).
                if (seed % (ulong)gkjycn.pqlepg(1137) < (ulong)gkjycn.pqlepg(10)) seed ^= (ulong)gkjycn.pqlepg(1138);
                int hash = (seed % (ulong)gkjycn.pqlepg(1051)).ToString(gkjycm.pqlepd(160401)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160405)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxxz.lncvml.
            gkjxxz.lncvml(seed, message, kind);
        }
    }
    /// <summary>
    /// Eighteenth link of the void chain.
    /// </summary>
    internal static class gkjxxz
    {
        internal static void lncvml(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1139);
            if (seed < (ulong)gkjycn.pqlepg(1140))
            {
                // The XOR is gated by a remainder below pqlepg(4).
                if (seed % (ulong)gkjycn.pqlepg(1141) < (ulong)gkjycn.pqlepg(4)) seed ^= (ulong)gkjycn.pqlepg(1142);
                int hash = (seed % (ulong)gkjycn.pqlepg(1143)).ToString(gkjycm.pqlepd(160438)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160426)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxya.bjjoru.
            gkjxya.bjjoru(seed, message, kind);
        }
    }
    /// <summary>
    /// Nineteenth link of the void chain.
    /// </summary>
    internal static class gkjxya
    {
        internal static void bjjoru(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1144);
            if (seed < (ulong)gkjycn.pqlepg(1145))
            {
                // The XOR condition uses the bound pqlepg(20).
                if (seed % (ulong)gkjycn.pqlepg(1146) < (ulong)gkjycn.pqlepg(20)) seed ^= (ulong)gkjycn.pqlepg(1147);
                int hash = (seed % (ulong)gkjycn.pqlepg(219)).ToString(gkjycm.pqlepd(160587)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160591)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxyb.mnodbc.
            gkjxyb.mnodbc(seed, message, kind);
        }
    }
    /// <summary>
    /// Twentieth link of the void chain.
    /// </summary>
    internal static class gkjxyb
    {
        internal static void mnodbc(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1148);
            if (seed < (ulong)gkjycn.pqlepg(1149))
            {
                if (seed % (ulong)gkjycn.pqlepg(1150) < (ulong)gkjycn.pqlepg(10)) seed ^= (ulong)gkjycn.pqlepg(1151);
                // The hash input is the seed modulo pqlepg(104).
                int hash = (seed % (ulong)gkjycn.pqlepg(104)).ToString(gkjycm.pqlepd(160576)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160622)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxyc.qgprgp.
            gkjxyc.qgprgp(seed, message, kind);
        }
    }
    /// <summary>
    /// Twenty-first link of the void chain.
    /// </summary>
    internal static class gkjxyc
    {
        internal static void qgprgp(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1152);
            if (seed < (ulong)gkjycn.pqlepg(1153))
            {
                // The XOR uses pqlepg(1155) when the remainder is below pqlepg(4).
                if (seed % (ulong)gkjycn.pqlepg(1154) < (ulong)gkjycn.pqlepg(4)) seed ^= (ulong)gkjycn.pqlepg(1155);
                int hash = (seed % (ulong)gkjycn.pqlepg(1156)).ToString(gkjycm.pqlepd(160615)).GetHashCode();
                if ((hash.ToString() + gkjycm.pqlepd(160539)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Continues to gkjxyd.joyycx.
            gkjxyd.joyycx(seed, message, kind);
        }
    }
    /// <summary>
    /// Last link of the void chain in this file.
    /// </summary>
    internal static class gkjxyd
    {
        internal static void joyycx(ulong seed, string message, gkjxqv kind)
        {
            seed %= (ulong)gkjycn.pqlepg(1157);
            if (seed < (ulong)gkjycn.pqlepg(1158))
            {
                // The XOR is gated by a remainder below pqlepg(2).
                if (seed % (ulong)gkjycn.pqlepg(1159) < (ulong)gkjycn.pqlepg(2)) seed ^= (ulong)gkjycn.pqlepg(1160);
                int hash = (seed % (ulong)gkjycn.pqlepg(1161)).ToString(gkjycm.pqlepd(160516)).GetHashCode();
                // Passing this length test is the chain's final chance to return before gkjxye
                // runs.
                if ((hash.ToString() + gkjycm.pqlepd(160568)).ToArray().Count() < gkjycn.pqlepg(5)) return;
            }
            // Forwards the seed, message and kind to gkjxye.jhygap.
            gkjxye.jhygap(seed, message, kind);
        }
    }
    #pragma warning restore
