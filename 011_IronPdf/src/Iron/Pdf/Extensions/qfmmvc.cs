/*
 * Runs a fixed chain of seventeen checks on an unsigned number, passing it from class to class.
 * Each method reduces the number modulo a constant from qfmtyq.kpksvl. If the reduced number is
 * below a threshold, it may XOR the number with another constant, format it with a string from
 * qfmtyp.kpksvi, and stop with an early flag when the formatted text is short enough. Otherwise it
 * forwards the possibly changed number, plus text and context untouched, to the next method. The
 * last one shown hands off to qfmmvu.ndnqio. The System.Linq import supplies the ToArray and Count
 * calls used on strings.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class qfmmve {
        /// <summary>
        /// Entry point of the chain. It never reads text or context itself; they are only
        /// forwarded, so each later step gets the same two references.
        /// </summary>
        internal static bool kpegdl(ulong value, string text, qfmmmr context) {
            // After this step value lies in the range from zero up to, but not including, the
            // modulus. For instance, a modulus of 10 turns 23 into 3. If the lookup yields zero,
            // the ulong remainder throws DivideByZeroException. A negative lookup is widened
            // through long and wraps to a very large ulong.
            value %= (ulong)(long)qfmtyq.kpksvl(1203);
            // Converting to decimal gives an exact comparison for any ulong, so large values
            // cannot lose precision against the threshold.
            if ((decimal)value < new decimal(qfmtyq.kpksvl(10))) {
                // The XOR changes value itself, not a copy. The altered number is the one that
                // gets formatted below and passed down the chain.
                if (value % (ulong)(long)qfmtyq.kpksvl(93) < (ulong)(long)qfmtyq.kpksvl(285)) value ^= (ulong)qfmtyq.kpksvl(1204);
                // The remainder taken here only feeds the formatted string; value keeps its full
                // post-XOR size.
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1205)).ToString(qfmtyp.kpksvi(104508));
                // Counts the characters of the formatted text plus a suffix from the string table.
                // A short enough result ends the whole chain, returning whether the looked-up
                // number is nonzero.
                if ((formatted + qfmtyp.kpksvi(104936)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Reached either when the threshold test fails or when the text is too long. The
            // result of every later step becomes this method's result.
            return qfmmvf.pulrov(value, text, context);
        }
    }
    internal static class qfmmvf {
        /// <summary>
        /// Same pattern as the step before, with its own set of constants and strings. Only the
        /// lookup indices differ between steps.
        /// </summary>
        internal static bool pulrov(ulong value, string text, qfmmmr context) {
            // Starts with the raw incoming number again. Any XOR applied by the previous step may
            // have pushed it past this modulus, and the reduction brings it back into range.
            value %= (ulong)(long)qfmtyq.kpksvl(1206);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(122))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(82) < (ulong)(long)qfmtyq.kpksvl(66)) value ^= (ulong)qfmtyq.kpksvl(1207);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1208)).ToString(qfmtyp.kpksvi(104912));
                if ((formatted + qfmtyp.kpksvi(104894)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Passes on the value as reduced here, not the value it received.
            return qfmmvg.aufpfk(value, text, context);
        }
    }
    internal static class qfmmvg {
        /// <summary>
        /// The third link follows the same order of steps: reduce, compare, optionally XOR, format,
        /// count, then return early or forward.
        /// </summary>
        internal static bool aufpfk(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1209);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(51))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(167) < (ulong)(long)qfmtyq.kpksvl(154)) value ^= (ulong)qfmtyq.kpksvl(1210);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1211)).ToString(qfmtyp.kpksvi(104845));
                if ((formatted + qfmtyp.kpksvi(104851)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Forwards to the fourth link.
            return qfmmvh.gfinif(value, text, context);
        }
    }
    internal static class qfmmvh {
        /// <summary>
        /// Each step's early return depends only on value and the two lookup tables, never on text
        /// or context.
        /// </summary>
        internal static bool gfinif(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1212);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(100))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(131) < (ulong)(long)qfmtyq.kpksvl(185)) value ^= (ulong)qfmtyq.kpksvl(1213);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1214)).ToString(qfmtyp.kpksvi(104801));
                if ((formatted + qfmtyp.kpksvi(104781)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Hands off to qfmmvi.birijo.
            return qfmmvi.birijo(value, text, context);
        }
    }
    internal static class qfmmvi {
        /// <summary>
        /// The comparison against the threshold happens after the modulo. A threshold at or above
        /// the modulus therefore always enters the inner block.
        /// </summary>
        internal static bool birijo(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1215);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(148))) {
                // Which branch runs depends on value modulo another constant. Since these moduli
                // differ from step to step, the same number can take the XOR in one step and skip
                // it in the next.
                if (value % (ulong)(long)qfmtyq.kpksvl(366) < (ulong)(long)qfmtyq.kpksvl(71)) value ^= (ulong)qfmtyq.kpksvl(1216);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1217)).ToString(qfmtyp.kpksvi(104739));
                if ((formatted + qfmtyp.kpksvi(104189)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Continues the chain.
            return qfmmvj.mimjhp(value, text, context);
        }
    }
    internal static class qfmmvj {
        /// <summary>
        /// The seventh link repeats the same sequence with new indices.
        /// </summary>
        internal static bool mimjhp(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1218);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(89))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(57) < (ulong)(long)qfmtyq.kpksvl(169)) value ^= (ulong)qfmtyq.kpksvl(1219);
                // ToString with a format string throws FormatException if the looked-up format is
                // not valid for integers.
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1220)).ToString(qfmtyp.kpksvi(104070));
                if ((formatted + qfmtyp.kpksvi(104068)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            return qfmmvk.djnfgy(value, text, context);
        }
    }
    internal static class qfmmvk {
        /// <summary>
        /// Eighth link, same shape.
        /// </summary>
        internal static bool djnfgy(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1221);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(59))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(148) < (ulong)(long)qfmtyq.kpksvl(36)) value ^= (ulong)qfmtyq.kpksvl(1222);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1223)).ToString(qfmtyp.kpksvi(104041));
                if ((formatted + qfmtyp.kpksvi(104047)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Moves on to qfmmvl.tusfjx.
            return qfmmvl.tusfjx(value, text, context);
        }
    }
    internal static class qfmmvl {
        /// <summary>
        /// The ninth link has the same structure.
        /// </summary>
        internal static bool tusfjx(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1224);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(3))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(87) < (ulong)(long)qfmtyq.kpksvl(160)) value ^= (ulong)qfmtyq.kpksvl(1225);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1226)).ToString(qfmtyp.kpksvi(104008));
                if ((formatted + qfmtyp.kpksvi(104013)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Forwards to qfmmvm.ndxemy.
            return qfmmvm.ndxemy(value, text, context);
        }
    }
    internal static class qfmmvm {
        /// <summary>
        /// Tenth link: reduce, test, optionally XOR, format, then either return or pass on.
        /// </summary>
        internal static bool ndxemy(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1227);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(106))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(164) < (ulong)(long)qfmtyq.kpksvl(113)) value ^= (ulong)qfmtyq.kpksvl(1228);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1229)).ToString(qfmtyp.kpksvi(103968));
                if ((formatted + qfmtyp.kpksvi(103939)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Continues to qfmmvn.ijpfor.
            return qfmmvn.ijpfor(value, text, context);
        }
    }
    internal static class qfmmvn {
        /// <summary>
        /// Eleventh link with its own constants.
        /// </summary>
        internal static bool ijpfor(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1230);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(80))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(247) < (ulong)(long)qfmtyq.kpksvl(262)) value ^= (ulong)qfmtyq.kpksvl(1231);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1232)).ToString(qfmtyp.kpksvi(103957));
                if ((formatted + qfmtyp.kpksvi(104347)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Forwards to qfmmvo.jaqnkj.
            return qfmmvo.jaqnkj(value, text, context);
        }
    }
    internal static class qfmmvo {
        /// <summary>
        /// Twelfth link, same order of steps.
        /// </summary>
        internal static bool jaqnkj(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1233);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(138))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(62) < (ulong)(long)qfmtyq.kpksvl(246)) value ^= (ulong)qfmtyq.kpksvl(1234);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1235)).ToString(qfmtyp.kpksvi(104302));
                if ((formatted + qfmtyp.kpksvi(104251)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Hands off to qfmmvp.wvdakk.
            return qfmmvp.wvdakk(value, text, context);
        }
    }
    internal static class qfmmvp {
        /// <summary>
        /// Thirteenth link.
        /// </summary>
        internal static bool wvdakk(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1236);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(77))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(139) < (ulong)(long)qfmtyq.kpksvl(169)) value ^= (ulong)qfmtyq.kpksvl(1237);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1238)).ToString(qfmtyp.kpksvi(103668));
                if ((formatted + qfmtyp.kpksvi(103642)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Continues to qfmmvq.xnrwun.
            return qfmmvq.xnrwun(value, text, context);
        }
    }
    internal static class qfmmvq {
        /// <summary>
        /// Fourteenth link.
        /// </summary>
        internal static bool xnrwun(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1239);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(48))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(102) < (ulong)(long)qfmtyq.kpksvl(130)) value ^= (ulong)qfmtyq.kpksvl(1240);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1241)).ToString(qfmtyp.kpksvi(105414));
                if ((formatted + qfmtyp.kpksvi(105421)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Forwards to qfmmvr.oxtafs.
            return qfmmvr.oxtafs(value, text, context);
        }
    }
    internal static class qfmmvr {
        /// <summary>
        /// Fifteenth link, same pattern.
        /// </summary>
        internal static bool oxtafs(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1242);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(114))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(370) < (ulong)(long)qfmtyq.kpksvl(251)) value ^= (ulong)qfmtyq.kpksvl(1243);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1244)).ToString(qfmtyp.kpksvi(105384));
                if ((formatted + qfmtyp.kpksvi(105388)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Moves on to qfmmvs.jmuuxx.
            return qfmmvs.jmuuxx(value, text, context);
        }
    }
    internal static class qfmmvs {
        /// <summary>
        /// Sixteenth link, with the same structure as the rest.
        /// </summary>
        internal static bool jmuuxx(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1245);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(122))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(134) < (ulong)(long)qfmtyq.kpksvl(247)) value ^= (ulong)qfmtyq.kpksvl(1246);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1247)).ToString(qfmtyp.kpksvi(105346));
                if ((formatted + qfmtyp.kpksvi(105350)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Forwards to qfmmvt.syrnkr.
            return qfmmvt.syrnkr(value, text, context);
        }
    }
    internal static class qfmmvt {
        /// <summary>
        /// Last link shown. If it neither returns early nor throws, the chain's answer comes from
        /// qfmmvu.ndnqio.
        /// </summary>
        internal static bool syrnkr(ulong value, string text, qfmmmr context) {
            value %= (ulong)(long)qfmtyq.kpksvl(1248);
            if ((decimal)value < new decimal(qfmtyq.kpksvl(120))) {
                if (value % (ulong)(long)qfmtyq.kpksvl(224) < (ulong)(long)qfmtyq.kpksvl(239)) value ^= (ulong)qfmtyq.kpksvl(1249);
                string formatted = (value % (ulong)(long)qfmtyq.kpksvl(1250)).ToString(qfmtyp.kpksvi(105321));
                if ((formatted + qfmtyp.kpksvi(105282)).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }
            // Passes the number as reduced and possibly XORed here, along with the untouched text
            // and context.
            return qfmmvu.ndnqio(value, text, context);
        }
    }
}
