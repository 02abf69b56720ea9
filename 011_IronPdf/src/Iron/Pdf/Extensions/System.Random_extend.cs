/*
 * Runs two chains of single-method static classes that pass a counter, a key string and an atcdex
 * context from link to link. Each link from atcdma to atcdna reduces the counter by a looked-up
 * modulus and may XOR it. It then either returns early, when a formatted and hashed remainder is
 * short enough, or forwards to the next link. atcdnb ends that chain, using the clock's
 * millisecond and the static flag fbrbke to decide whether to call atcdob.mplyjb. The boolean
 * chain starts at atcdnc.jdxpiv, runs the same kind of gate in atcdnd to atcdnf, hands off to
 * atcdng.cxwyrg and rethrows every exception as LicensingException.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
#pragma warning disable
    /// <summary>
    /// First link of the void chain, whose links are all built alike: each either returns or
    /// forwards counter, key and context to the next class.
    /// </summary>
    internal static class atcdma
    {
        /// <summary>
        /// key and context are never read here, only forwarded, so a null key travels on unchanged
        /// unless an early return ends the chain first.
        /// </summary>
        internal static void ojdfax(ulong counter, string key, atcdex context)
        {
            // Reduces counter into the range from zero up to the divisor; for example, a divisor
            // of 100 turns 250 into 50. A zero divisor would throw DivideByZeroException, and no
            // link in this chain catches it.
            counter %= (ulong)atcdth.fcrhsa(1164);
            // Only counters below this threshold can reach the early-return branch; any larger
            // value skips straight to the forward call.
            if (counter < (ulong)atcdth.fcrhsa(1165))
            {
                // The XOR is applied only when the remainder falls under the second bound, so
                // counter may leave this block larger than the modulus above.
                if (counter % (ulong)atcdth.fcrhsa(1166) < (ulong)atcdth.fcrhsa(31))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1167);
                }
                // The remainder is formatted with a looked-up format string and then hashed.
                // string.GetHashCode is not guaranteed stable across processes, so i can differ
                // between runs for the same counter; an invalid format string would throw
                // FormatException.
                int i = (counter % (ulong)atcdth.fcrhsa(1081)).ToString(atcdtg.fcrhrx(193804)).GetHashCode();
                // Adding an int to a string concatenates them, so this counts the characters of
                // i's decimal text plus the suffix. A negative i adds one character for the minus
                // sign: for example, i = -42 with a three-character suffix gives 6.
                if ((i + atcdtg.fcrhrx(193913)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    // An early return ends the whole chain silently: no later link runs and the
                    // caller gets no signal that it stopped here.
                    return;
                }
            }
            // child call
            atcdmb.onyyvd(counter, key, context);
        }
    }

    internal static class atcdmb
    {
        /// <summary>
        /// Receives the counter as atcdma left it, reduced and possibly XORed, and runs the same
        /// gate with its own lookup keys.
        /// </summary>
        internal static void onyyvd(ulong counter, string key, atcdex context)
        {
            // The incoming value is already below the previous link's modulus, so this reduction
            // changes it only if that range is wider than this one.
            counter %= (ulong)atcdth.fcrhsa(1168);
            if (counter < (ulong)atcdth.fcrhsa(1169))
            {
                if (counter % (ulong)atcdth.fcrhsa(1170) < (ulong)atcdth.fcrhsa(5))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1171);
                }
                // The hash result matters only for the length of its decimal text; its value is
                // not used in any other way.
                int i = (counter % (ulong)atcdth.fcrhsa(1172)).ToString(atcdtg.fcrhrx(193902)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193883)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmc.tmrnvg(counter, key, context);
        }
    }

    internal static class atcdmc
    {
        /// <summary>
        /// counter is passed by value, so each link's reduction and XOR affect only the links after
        /// it, never its callers.
        /// </summary>
        internal static void tmrnvg(ulong counter, string key, atcdex context)
        {
            // Each link's gate sees the counter after all earlier reductions and XORs, so
            // reordering the links would change which link, if any, returns early.
            counter %= (ulong)atcdth.fcrhsa(1173);
            if (counter < (ulong)atcdth.fcrhsa(1174))
            {
                if (counter % (ulong)atcdth.fcrhsa(1175) < (ulong)atcdth.fcrhsa(86))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1176);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(199)).ToString(atcdtg.fcrhrx(193869)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193976)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmd.pcdgjd(counter, key, context);
        }
    }

    internal static class atcdmd
    {
        /// <summary>
        /// Same gate again; as in every void link, the decision uses only counter, never key or
        /// context.
        /// </summary>
        internal static void pcdgjd(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1177);
            if (counter < (ulong)atcdth.fcrhsa(1178))
            {
                if (counter % (ulong)atcdth.fcrhsa(1179) < (ulong)atcdth.fcrhsa(31))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1180);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(140)).ToString(atcdtg.fcrhrx(193971)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193950)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdme.sndlbv(counter, key, context);
        }
    }

    internal static class atcdme
    {
        /// <summary>
        /// A fifth link with its own modulus, threshold, XOR value and format lookups.
        /// </summary>
        internal static void sndlbv(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1181);
            if (counter < (ulong)atcdth.fcrhsa(1182))
            {
                if (counter % (ulong)atcdth.fcrhsa(1183) < (ulong)atcdth.fcrhsa(5))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1184);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1185)).ToString(atcdtg.fcrhrx(193937)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194045)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmf.skndvy(counter, key, context);
        }
    }

    internal static class atcdmf
    {
        /// <summary>
        /// The same gate with a further set of lookup keys.
        /// </summary>
        internal static void skndvy(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1186);
            if (counter < (ulong)atcdth.fcrhsa(1187))
            {
                if (counter % (ulong)atcdth.fcrhsa(1188) < (ulong)atcdth.fcrhsa(6))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1189);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1190)).ToString(atcdtg.fcrhrx(194036)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194019)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmg.ehboux(counter, key, context);
        }
    }

    internal static class atcdmg
    {
        /// <summary>
        /// The same gate; the next link it forwards to is atcdmh.rnlien.
        /// </summary>
        internal static void ehboux(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1191);
            if (counter < (ulong)atcdth.fcrhsa(1192))
            {
                if (counter % (ulong)atcdth.fcrhsa(1193) < (ulong)atcdth.fcrhsa(31))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1194);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1095)).ToString(atcdtg.fcrhrx(194010)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193990)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmh.rnlien(counter, key, context);
        }
    }

    internal static class atcdmh
    {
        /// <summary>
        /// The same gate; its XOR bound uses lookup key 4, which every link also uses as the length
        /// limit.
        /// </summary>
        internal static void rnlien(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1195);
            if (counter < (ulong)atcdth.fcrhsa(1196))
            {
                if (counter % (ulong)atcdth.fcrhsa(394) < (ulong)atcdth.fcrhsa(4))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1197);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1198)).ToString(atcdtg.fcrhrx(193593)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193573)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmi.votrrg(counter, key, context);
        }
    }

    internal static class atcdmi
    {
        /// <summary>
        /// The divisor key here, 1201, is also used by atcdml.unilpu, but the bound differs, so the
        /// two XOR conditions are not the same.
        /// </summary>
        internal static void votrrg(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1199);
            if (counter < (ulong)atcdth.fcrhsa(1200))
            {
                if (counter % (ulong)atcdth.fcrhsa(1201) < (ulong)atcdth.fcrhsa(86))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1202);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(663)).ToString(atcdtg.fcrhrx(193564)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193544)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmj.kqvgjq(counter, key, context);
        }
    }

    internal static class atcdmj
    {
        /// <summary>
        /// Here the XOR value comes from a lower lookup key, 168, while the other links in this run
        /// use keys above 1160.
        /// </summary>
        internal static void kqvgjq(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1203);
            if (counter < (ulong)atcdth.fcrhsa(1204))
            {
                if (counter % (ulong)atcdth.fcrhsa(1205) < (ulong)atcdth.fcrhsa(8))
                {
                    counter ^= (ulong)atcdth.fcrhsa(168);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(219)).ToString(atcdtg.fcrhrx(193539)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193646)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmk.ggifvs(counter, key, context);
        }
    }

    internal static class atcdmk
    {
        /// <summary>
        /// The same gate; it forwards to atcdml.unilpu.
        /// </summary>
        internal static void ggifvs(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1206);
            if (counter < (ulong)atcdth.fcrhsa(1207))
            {
                if (counter % (ulong)atcdth.fcrhsa(397) < (ulong)atcdth.fcrhsa(61))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1208);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(351)).ToString(atcdtg.fcrhrx(193617)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193613)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdml.unilpu(counter, key, context);
        }
    }

    internal static class atcdml
    {
        /// <summary>
        /// Shares the XOR divisor with atcdmi.votrrg but compares the remainder against a different
        /// bound.
        /// </summary>
        internal static void unilpu(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1209);
            if (counter < (ulong)atcdth.fcrhsa(1210))
            {
                if (counter % (ulong)atcdth.fcrhsa(1201) < (ulong)atcdth.fcrhsa(6))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1211);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1141)).ToString(atcdtg.fcrhrx(193606)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193600)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmm.rhcrri(counter, key, context);
        }
    }

    internal static class atcdmm
    {
        /// <summary>
        /// The same gate with its own lookups; it forwards to atcdmn.ykphge.
        /// </summary>
        internal static void rhcrri(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1212);
            if (counter < (ulong)atcdth.fcrhsa(1213))
            {
                if (counter % (ulong)atcdth.fcrhsa(1214) < (ulong)atcdth.fcrhsa(21))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1215);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(425)).ToString(atcdtg.fcrhrx(193785)).GetHashCode();
                if ((i + atcdtg.fcrhrx(193761)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmn.ykphge(counter, key, context);
        }
    }

    internal static class atcdmn
    {
        /// <summary>
        /// Formats with the same modulus key, 199, as atcdmc.tmrnvg, but with a different format
        /// string and suffix.
        /// </summary>
        internal static void ykphge(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1216);
            if (counter < (ulong)atcdth.fcrhsa(1217))
            {
                if (counter % (ulong)atcdth.fcrhsa(1218) < (ulong)atcdth.fcrhsa(5))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1219);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(199)).ToString(atcdtg.fcrhrx(194363)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194317)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmo.ttjmog(counter, key, context);
        }
    }

    internal static class atcdmo
    {
        /// <summary>
        /// Same gate; the XOR bound key, 52, recurs in atcdmv and atcdmw.
        /// </summary>
        internal static void ttjmog(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1220);
            if (counter < (ulong)atcdth.fcrhsa(1221))
            {
                if (counter % (ulong)atcdth.fcrhsa(10) < (ulong)atcdth.fcrhsa(52))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1222);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1223)).ToString(atcdtg.fcrhrx(194314)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194308)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmp.cjkoft(counter, key, context);
        }
    }

    internal static class atcdmp
    {
        /// <summary>
        /// Same gate, forwarding to atcdmq.guavai.
        /// </summary>
        internal static void cjkoft(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1224);
            if (counter < (ulong)atcdth.fcrhsa(1225))
            {
                if (counter % (ulong)atcdth.fcrhsa(1226) < (ulong)atcdth.fcrhsa(61))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1227);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1228)).ToString(atcdtg.fcrhrx(194429)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194431)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmq.guavai(counter, key, context);
        }
    }

    internal static class atcdmq
    {
        /// <summary>
        /// Here the threshold key, 764, lies outside the run of keys from 1164 upwards that most
        /// links use for thresholds.
        /// </summary>
        internal static void guavai(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1229);
            if (counter < (ulong)atcdth.fcrhsa(764))
            {
                if (counter % (ulong)atcdth.fcrhsa(265) < (ulong)atcdth.fcrhsa(5))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1230);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(632)).ToString(atcdtg.fcrhrx(194420)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194422)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmr.qglhun(counter, key, context);
        }
    }

    internal static class atcdmr
    {
        /// <summary>
        /// The same gate, with lookup key 447 as its threshold.
        /// </summary>
        internal static void qglhun(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1231);
            if (counter < (ulong)atcdth.fcrhsa(447))
            {
                if (counter % (ulong)atcdth.fcrhsa(1232) < (ulong)atcdth.fcrhsa(5))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1233);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(223)).ToString(atcdtg.fcrhrx(194412)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194414)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdms.unphli(counter, key, context);
        }
    }

    internal static class atcdms
    {
        /// <summary>
        /// Same gate; its XOR bound uses lookup key 4, as in atcdmh.
        /// </summary>
        internal static void unphli(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1234);
            if (counter < (ulong)atcdth.fcrhsa(1235))
            {
                if (counter % (ulong)atcdth.fcrhsa(1236) < (ulong)atcdth.fcrhsa(4))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1237);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1238)).ToString(atcdtg.fcrhrx(194407)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194401)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmt.obusai(counter, key, context);
        }
    }

    internal static class atcdmt
    {
        /// <summary>
        /// Same gate, forwarding to atcdmu.bdiipq.
        /// </summary>
        internal static void obusai(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1239);
            if (counter < (ulong)atcdth.fcrhsa(1240))
            {
                if (counter % (ulong)atcdth.fcrhsa(1241) < (ulong)atcdth.fcrhsa(31))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1242);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(232)).ToString(atcdtg.fcrhrx(194398)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194392)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmu.bdiipq(counter, key, context);
        }
    }

    internal static class atcdmu
    {
        /// <summary>
        /// The same gate with its own lookups.
        /// </summary>
        internal static void bdiipq(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1243);
            if (counter < (ulong)atcdth.fcrhsa(1244))
            {
                if (counter % (ulong)atcdth.fcrhsa(722) < (ulong)atcdth.fcrhsa(8))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1245);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1246)).ToString(atcdtg.fcrhrx(194385)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194387)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmv.hmarfq(counter, key, context);
        }
    }

    internal static class atcdmv
    {
        /// <summary>
        /// Both sides of the XOR condition use low lookup keys, 50 and 52.
        /// </summary>
        internal static void hmarfq(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1247);
            if (counter < (ulong)atcdth.fcrhsa(1248))
            {
                if (counter % (ulong)atcdth.fcrhsa(50) < (ulong)atcdth.fcrhsa(52))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1249);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1250)).ToString(atcdtg.fcrhrx(194379)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194373)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmw.oaewct(counter, key, context);
        }
    }

    internal static class atcdmw
    {
        /// <summary>
        /// Same gate, forwarding to atcdmx.wibqif.
        /// </summary>
        internal static void oaewct(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1251);
            if (counter < (ulong)atcdth.fcrhsa(1252))
            {
                if (counter % (ulong)atcdth.fcrhsa(1253) < (ulong)atcdth.fcrhsa(52))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1254);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1015)).ToString(atcdtg.fcrhrx(194370)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194441)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmx.wibqif(counter, key, context);
        }
    }

    internal static class atcdmx
    {
        /// <summary>
        /// The same gate with its own lookups.
        /// </summary>
        internal static void wibqif(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1255);
            if (counter < (ulong)atcdth.fcrhsa(1256))
            {
                if (counter % (ulong)atcdth.fcrhsa(529) < (ulong)atcdth.fcrhsa(5))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1257);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1258)).ToString(atcdtg.fcrhrx(194438)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194432)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmy.bidinr(counter, key, context);
        }
    }

    internal static class atcdmy
    {
        /// <summary>
        /// Same gate, forwarding to atcdmz.fewcdv.
        /// </summary>
        internal static void bidinr(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1259);
            if (counter < (ulong)atcdth.fcrhsa(1260))
            {
                if (counter % (ulong)atcdth.fcrhsa(163) < (ulong)atcdth.fcrhsa(6))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1261);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(730)).ToString(atcdtg.fcrhrx(194502)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194074)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdmz.fewcdv(counter, key, context);
        }
    }

    internal static class atcdmz
    {
        /// <summary>
        /// The same gate with its own lookups.
        /// </summary>
        internal static void fewcdv(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1262);
            if (counter < (ulong)atcdth.fcrhsa(1263))
            {
                if (counter % (ulong)atcdth.fcrhsa(132) < (ulong)atcdth.fcrhsa(31))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1264);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(517)).ToString(atcdtg.fcrhrx(194174)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194128)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdna.ebmbuo(counter, key, context);
        }
    }

    internal static class atcdna
    {
        /// <summary>
        /// Last gated link of the void chain; if it does not return early, atcdnb.irrbsi runs next.
        /// </summary>
        internal static void ebmbuo(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1265);
            if (counter < (ulong)atcdth.fcrhsa(1266))
            {
                if (counter % (ulong)atcdth.fcrhsa(979) < (ulong)atcdth.fcrhsa(31))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1267);
                }
                int i = (counter % (ulong)atcdth.fcrhsa(1268)).ToString(atcdtg.fcrhrx(194121)).GetHashCode();
                if ((i + atcdtg.fcrhrx(194123)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // child call
            atcdnb.irrbsi(counter, key, context);
        }
    }

    internal static class atcdnb
    {
        /// <summary>
        /// Shared by every call in the process. Once set to true it is never reset here, so every
        /// later call to irrbsi returns before forwarding.
        /// </summary>
        internal static bool fbrbke;
        /// <summary>
        /// Ends the void chain. It has no modulus gate and forwards only key and context, dropping
        /// the counter.
        /// </summary>
        internal static void irrbsi(ulong counter, string key, atcdex context)
        {
            // Adds the current wall-clock millisecond (0 to 999), so the same incoming counter can
            // give a different seed on each call; ulong addition wraps in an unchecked context.
            counter += (ulong)(DateTime.Now.Millisecond);
            // Places the counter's decimal text and key between two looked-up strings; a null key
            // concatenates as an empty string.
            string seed = counter.ToString() + atcdtg.fcrhrx(194112) + key + atcdtg.fcrhrx(194114);
            // Once the flag is true this comparison is skipped, so later calls never re-evaluate
            // it.
            if (!fbrbke)
            {
                // Sets the flag only if the composed seed equals the counter formatted with
                // another looked-up format string. Because seed contains key, the result depends
                // on key as well as on the millisecond.
                fbrbke = seed == counter.ToString(atcdtg.fcrhrx(194229));
            }
            // Checked after the update, so a match found on this call also stops the forward call.
            if (fbrbke)
            {
                return;
            }
            // child call
            atcdob.mplyjb(key, context);
        }
    }

    /// <summary>
    /// Entry point of the boolean chain, which runs through atcdnd, atcdne and atcdnf.
    /// </summary>
    internal static class atcdnc
    {
        /// <summary>
        /// Returns whatever the chain returns. Any exception thrown beneath it is rethrown as
        /// LicensingException carrying context and the original message.
        /// </summary>
        public static bool jdxpiv(string key, atcdex context)
        {
            try
            {
                // The starting counter is a fixed looked-up value, so the gates in atcdnd to
                // atcdnf depend only on atcdth and atcdtg values, not on key.
                ulong counter = (ulong)atcdth.fcrhsa(1269);
                return atcdnd.cmohve(counter, key, context);
            }
            catch (Exception e)
            {
                // A null Message becomes an empty string before Trim. The constructor receives
                // only that text and context, not the caught exception object itself.
                throw new LicensingException(context, (e.Message ?? "").Trim());
            }
        }
    }

    internal static class atcdnd
    {
        /// <summary>
        /// Same gate shape as the void links, but it returns a bool: either a looked-up constant or
        /// the result of the next link.
        /// </summary>
        internal static bool cmohve(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1270);
            // Converting counter to decimal lets it be compared with the looked-up value directly,
            // without first casting that value to ulong as the void links do.
            if ((decimal)counter < atcdth.fcrhsa(24))
            {
                if (counter % (ulong)atcdth.fcrhsa(106) < (ulong)atcdth.fcrhsa(187))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1271);
                }
                // Unlike the void links, the formatted remainder is not hashed; the length of its
                // own text drives the check.
                string seed = (counter % (ulong)atcdth.fcrhsa(1272)).ToString(atcdtg.fcrhrx(194231));
                // Counts the characters of seed plus the suffix; for example, a two-character seed
                // and a three-character suffix give 5.
                if ((seed + atcdtg.fcrhrx(194187)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    // The early result is the value at lookup key 0 tested against zero, so all
                    // three boolean links return the same constant when they exit early.
                    return atcdth.fcrhsa(0) != 0;
                }
            }
            // child call
            return atcdne.ehmpct(counter, key, context);
        }
    }

    internal static class atcdne
    {
        /// <summary>
        /// Second boolean link; it receives counter as reduced, and possibly XORed, by atcdnd.
        /// </summary>
        internal static bool ehmpct(ulong counter, string key, atcdex context)
        {
            // Reduces counter by this link's own modulus before its threshold test.
            counter %= (ulong)atcdth.fcrhsa(1273);
            if ((decimal)counter < atcdth.fcrhsa(131))
            {
                if (counter % (ulong)atcdth.fcrhsa(167) < (ulong)atcdth.fcrhsa(292))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1274);
                }
                // Formats the remainder with this link's own format string; the text length is
                // then checked as in atcdnd.
                string seed = (counter % (ulong)atcdth.fcrhsa(1275)).ToString(atcdtg.fcrhrx(194254));
                if ((seed + atcdtg.fcrhrx(194248)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    // Returns the same key-0 constant as atcdnd's early exit.
                    return atcdth.fcrhsa(0) != 0;
                }
            }
            // child call
            return atcdnf.mgfotj(counter, key, context);
        }
    }

    internal static class atcdnf
    {
        /// <summary>
        /// Third boolean link; if its gate does not return, the result comes from atcdng.cxwyrg.
        /// </summary>
        internal static bool mgfotj(ulong counter, string key, atcdex context)
        {
            counter %= (ulong)atcdth.fcrhsa(1276);
            // The decimal comparison works as in atcdnd, against lookup key 108 here.
            if ((decimal)counter < atcdth.fcrhsa(108))
            {
                if (counter % (ulong)atcdth.fcrhsa(219) < (ulong)atcdth.fcrhsa(204))
                {
                    counter ^= (ulong)atcdth.fcrhsa(1277);
                }
                // The format and suffix lookups here use keys below those of the other two boolean
                // links.
                string seed = (counter % (ulong)atcdth.fcrhsa(1278)).ToString(atcdtg.fcrhrx(192775));
                if ((seed + atcdtg.fcrhrx(192851)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    // An early return here means atcdng.cxwyrg is never called for this request.
                    return atcdth.fcrhsa(0) != 0;
                }
            }
            // child call
            return atcdng.cxwyrg(counter, key, context);
        }
    }

#pragma warning restore
}
