/*
 * Two chains of static methods pass a ulong seed, a license key and an ntnmpg value from one class
 * to the next. Each link reduces the seed modulo a value from ntnmzw.tsufta and may stop the chain
 * early. The void chain starts at ntnmwy.cobphh, runs through thirteen forwarding links, and ends
 * in ntnmxl.gdobrj, which hands the key and product to ntnmyl.abkkwp unless its static flag ctcnkq
 * is set. The bool chain starts at ntnmxm.wbvkxi, which seeds it from the table and turns any
 * exception into a LicensingException, then runs through fifteen links ending in ntnmyc.iwepmf.
 * Each link passes on the seed as it left that link, so every later link sees the result of all
 * earlier reductions and XORs, while the key and product are only carried along.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ntnmwy
    {
        /// <summary>
        /// Reduces the seed, runs one gate that can end the whole chain silently, then forwards the
        /// reduced seed to ntnmwz.mpmfuj. Nothing is returned, so a caller cannot tell whether the
        /// chain reached its last link.
        /// </summary>
        internal static void cobphh(ulong seed, string licenseKey, ntnmpg product)
        {
            // The seed becomes its remainder, so from here on it is below this divisor; a divisor
            // of 1000, for instance, turns 123456 into 456. The cast goes through long, so a
            // negative table value would sign-extend to a huge ulong, and a zero one would make
            // the modulo throw DivideByZeroException.
            seed %= (ulong)(long)ntnmzw.tsufta(1132);
            // Only seeds under this bound enter the gate. Larger ones skip it and reach the next
            // link changed only by the modulo above.
            if (seed < (ulong)(long)ntnmzw.tsufta(1133))
            {
                // A second remainder selects a sub-range. Seeds in it are XORed with a table
                // constant, which can lift them back above the bound before they are forwarded.
                if (seed % (ulong)(long)ntnmzw.tsufta(1134) < (ulong)(long)ntnmzw.tsufta(92)) seed ^= (ulong)ntnmzw.tsufta(1135);
                // The number comes from string.GetHashCode of the formatted remainder. On .NET
                // Core string hashes are randomized per process, so its value and digit count can
                // differ between runs for the same seed.
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(310)).ToString(ntnmzv.tsufsx(129253)).GetHashCode();
                // hash.ToString() is one to eleven characters: an optional minus sign and up to
                // ten digits. With the table suffix appended, its length is compared with
                // tsufta(5), and a shorter result ends the chain here.
                if ((hash.ToString() + ntnmzv.tsufsx(129249)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            // Forwards the reduced and possibly XORed seed, not the value the caller passed in.
            ntnmwz.mpmfuj(seed, licenseKey, product);
        }
    }
    internal static class ntnmwz
    {
        /// <summary>
        /// Same steps as cobphh, with its own divisor, bound, XOR constant and format strings. It
        /// continues to ntnmxa.nkwbjn.
        /// </summary>
        internal static void mpmfuj(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1136);
            if (seed < (ulong)(long)ntnmzw.tsufta(1137))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(130) < (ulong)(long)ntnmzw.tsufta(5)) seed ^= (ulong)ntnmzw.tsufta(1138);
                // The format string and suffix differ from the previous link, so this length test
                // is independent of the one before it.
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(1139)).ToString(ntnmzv.tsufsx(129218)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129085)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            // The seed handed on here is already below this link's divisor.
            ntnmxa.nkwbjn(seed, licenseKey, product);
        }
    }
    internal static class ntnmxa
    {
        /// <summary>
        /// Third link; reduces, gates and forwards to ntnmxb.xhowpn.
        /// </summary>
        internal static void nkwbjn(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1140);
            if (seed < (ulong)(long)ntnmzw.tsufta(1141))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(1142) < (ulong)(long)ntnmzw.tsufta(43)) seed ^= (ulong)ntnmzw.tsufta(1143);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(1144)).ToString(ntnmzv.tsufsx(129060)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129041)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            // Reached when the seed was at or above the bound, or when the length test passed.
            ntnmxb.xhowpn(seed, licenseKey, product);
        }
    }
    internal static class ntnmxb
    {
        /// <summary>
        /// Fourth link; same steps, forwarding to ntnmxc.tiewmn.
        /// </summary>
        internal static void xhowpn(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1145);
            if (seed < (ulong)(long)ntnmzw.tsufta(542))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(722) < (ulong)(long)ntnmzw.tsufta(8)) seed ^= (ulong)ntnmzw.tsufta(1146);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(763)).ToString(ntnmzv.tsufsx(129411)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129423)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxc.tiewmn(seed, licenseKey, product);
        }
    }
    internal static class ntnmxc
    {
        /// <summary>
        /// Fifth link; forwards to ntnmxd.lwuyag.
        /// </summary>
        internal static void tiewmn(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1147);
            if (seed < (ulong)(long)ntnmzw.tsufta(1148))
            {
                // The XOR runs before the hash, so the remainder formatted on the next line
                // reflects the XOR.
                if (seed % (ulong)(long)ntnmzw.tsufta(1149) < (ulong)(long)ntnmzw.tsufta(19)) seed ^= (ulong)ntnmzw.tsufta(1150);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(180)).ToString(ntnmzv.tsufsx(129526)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129530)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxd.lwuyag(seed, licenseKey, product);
        }
    }
    internal static class ntnmxd
    {
        /// <summary>
        /// Sixth link; forwards to ntnmxe.ygmqgw.
        /// </summary>
        internal static void lwuyag(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1151);
            if (seed < (ulong)(long)ntnmzw.tsufta(1152))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(357) < (ulong)(long)ntnmzw.tsufta(113)) seed ^= (ulong)ntnmzw.tsufta(1153);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(1154)).ToString(ntnmzv.tsufsx(129516)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129512)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxe.ygmqgw(seed, licenseKey, product);
        }
    }
    internal static class ntnmxe
    {
        /// <summary>
        /// Seventh link; forwards to ntnmxf.mbosfw.
        /// </summary>
        internal static void ygmqgw(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1155);
            if (seed < (ulong)(long)ntnmzw.tsufta(1156))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(1157) < (ulong)(long)ntnmzw.tsufta(8)) seed ^= (ulong)ntnmzw.tsufta(1158);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(1159)).ToString(ntnmzv.tsufsx(129491)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129478)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxf.mbosfw(seed, licenseKey, product);
        }
    }
    internal static class ntnmxf
    {
        /// <summary>
        /// Eighth link; forwards to ntnmxg.crddmt.
        /// </summary>
        internal static void mbosfw(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1160);
            if (seed < (ulong)(long)ntnmzw.tsufta(1161))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(1162) < (ulong)(long)ntnmzw.tsufta(43)) seed ^= (ulong)ntnmzw.tsufta(1163);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(1164)).ToString(ntnmzv.tsufsx(129473)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129332)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxg.crddmt(seed, licenseKey, product);
        }
    }
    internal static class ntnmxg
    {
        /// <summary>
        /// Ninth link; forwards to ntnmxh.fgednn.
        /// </summary>
        internal static void crddmt(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1165);
            if (seed < (ulong)(long)ntnmzw.tsufta(1166))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(89) < (ulong)(long)ntnmzw.tsufta(113)) seed ^= (ulong)ntnmzw.tsufta(1167);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(427)).ToString(ntnmzv.tsufsx(129343)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129314)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxh.fgednn(seed, licenseKey, product);
        }
    }
    internal static class ntnmxh
    {
        /// <summary>
        /// Tenth link; forwards to ntnmxi.kpdnvf.
        /// </summary>
        internal static void fgednn(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1168);
            if (seed < (ulong)(long)ntnmzw.tsufta(1169))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(1093) < (ulong)(long)ntnmzw.tsufta(113)) seed ^= (ulong)ntnmzw.tsufta(1170);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(198)).ToString(ntnmzv.tsufsx(129325)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129296)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxi.kpdnvf(seed, licenseKey, product);
        }
    }
    internal static class ntnmxi
    {
        /// <summary>
        /// Eleventh link; forwards to ntnmxj.fddlxk.
        /// </summary>
        internal static void kpdnvf(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1171);
            if (seed < (ulong)(long)ntnmzw.tsufta(1172))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(1173) < (ulong)(long)ntnmzw.tsufta(5)) seed ^= (ulong)ntnmzw.tsufta(1174);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(11)).ToString(ntnmzv.tsufsx(129307)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129294)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxj.fddlxk(seed, licenseKey, product);
        }
    }
    internal static class ntnmxj
    {
        /// <summary>
        /// Twelfth link; forwards to ntnmxk.sqaejh.
        /// </summary>
        internal static void fddlxk(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1175);
            if (seed < (ulong)(long)ntnmzw.tsufta(1176))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(28) < (ulong)(long)ntnmzw.tsufta(2)) seed ^= (ulong)ntnmzw.tsufta(1177);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(1178)).ToString(ntnmzv.tsufsx(129289)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129405)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxk.sqaejh(seed, licenseKey, product);
        }
    }
    internal static class ntnmxk
    {
        /// <summary>
        /// Thirteenth and last forwarding link; it hands the seed to ntnmxl.gdobrj, where the time
        /// is mixed in.
        /// </summary>
        internal static void sqaejh(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1179);
            if (seed < (ulong)(long)ntnmzw.tsufta(97))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(1180) < (ulong)(long)ntnmzw.tsufta(92)) seed ^= (ulong)ntnmzw.tsufta(1181);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(282)).ToString(ntnmzv.tsufsx(129380)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129387)).ToArray().Count() < ntnmzw.tsufta(5)) return;
            }
            ntnmxl.gdobrj(seed, licenseKey, product);
        }
    }
    internal static class ntnmxl
    {
        /// <summary>
        /// Process-wide flag. Only gdobrj assigns it, and once it is true every later call to
        /// gdobrj returns before ntnmyl.abkkwp.
        /// </summary>
        internal static bool ctcnkq;
        /// <summary>
        /// End of the void chain and the only place where the key and product are passed on, to
        /// ntnmyl.abkkwp.
        /// </summary>
        internal static void gdobrj(ulong seed, string licenseKey, ntnmpg product)
        {
            // Adds the current millisecond (0 to 999), so the same incoming seed gives different
            // values on different calls; a seed of 500 at 250 ms becomes 750.
            seed += (ulong)DateTime.Now.Millisecond;
            // Joins the seed's decimal digits, a table string, the license key and a second table
            // string. A null licenseKey joins as an empty string.
            string composed = seed.ToString() + ntnmzv.tsufsx(129362) + licenseKey + ntnmzv.tsufsx(129371);
            // The comparison runs only while the flag is false, and assigning false leaves it
            // false, so the flag can only move from false to true.
            if (!ctcnkq) ctcnkq = composed == seed.ToString(ntnmzv.tsufsx(129344));
            // Checked after the assignment, so the call that first sets the flag already returns
            // here.
            if (ctcnkq) return;
            // Reached only when the flag is still false after this call's comparison.
            ntnmyl.abkkwp(licenseKey, product);
        }
    }
    internal static class ntnmxm
    {
        /// <summary>
        /// Entry to the bool chain. It returns whatever the links produce, and any exception thrown
        /// inside the chain leaves as a LicensingException instead.
        /// </summary>
        public static bool wbvkxi(string licenseKey, ntnmpg product)
        {
            try
            {
                // Every call starts from the same fixed table value. The links shown add no time
                // or random input, so they take the same path on each call.
                ulong seed = (ulong)ntnmzw.tsufta(1182);
                return ntnmxn.dkorru(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Rethrows with the product and the trimmed message; a null Message becomes an
                // empty string. The caught exception itself is not passed to the constructor.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class ntnmxn
    {
        /// <summary>
        /// Bool form of a link. The reduction and gate match the void chain, but an early exit
        /// returns tsufta(1) != 0 and otherwise the next link's result is returned unchanged.
        /// </summary>
        internal static bool dkorru(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1183);
            // The bound is compared as decimal, which holds every ulong exactly, so large seeds
            // compare without rounding.
            if ((decimal)seed < new decimal(ntnmzw.tsufta(133)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(85) < (ulong)(long)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(1184);
                // Unlike the void chain, the formatted remainder itself is measured rather than a
                // hash of it. The outcome therefore depends only on the seed and the table strings
                // and repeats from run to run.
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1185)).ToString(ntnmzv.tsufsx(129356));
                // The early result is fixed by table entry 1: true when it is nonzero, false when
                // it is zero.
                if ((text + ntnmzv.tsufsx(129203)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxo.isvqkt(seed, licenseKey, product);
        }
    }
    internal static class ntnmxo
    {
        /// <summary>
        /// Second bool link; forwards to ntnmxp.mtpilr when the gate does not end the chain.
        /// </summary>
        internal static bool isvqkt(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1186);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(122)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(159) < (ulong)(long)ntnmzw.tsufta(92)) seed ^= (ulong)ntnmzw.tsufta(1187);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1188)).ToString(ntnmzv.tsufsx(129198));
                if ((text + ntnmzv.tsufsx(129175)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            // The remainder left by this link is what ntnmxp.mtpilr reduces next.
            return ntnmxp.mtpilr(seed, licenseKey, product);
        }
    }
    internal static class ntnmxp
    {
        /// <summary>
        /// Third bool link; forwards to ntnmxq.iqcpbf.
        /// </summary>
        internal static bool mtpilr(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1189);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(138)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(61) < (ulong)(long)ntnmzw.tsufta(166)) seed ^= (ulong)ntnmzw.tsufta(1190);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1191)).ToString(ntnmzv.tsufsx(129154));
                if ((text + ntnmzv.tsufsx(129166)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxq.iqcpbf(seed, licenseKey, product);
        }
    }
    internal static class ntnmxq
    {
        /// <summary>
        /// Fourth bool link; forwards to ntnmxr.ynmtef.
        /// </summary>
        internal static bool iqcpbf(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1192);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(44)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(17) < (ulong)(long)ntnmzw.tsufta(280)) seed ^= (ulong)ntnmzw.tsufta(1193);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1194)).ToString(ntnmzv.tsufsx(129251));
                if ((text + ntnmzv.tsufsx(129257)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxr.ynmtef(seed, licenseKey, product);
        }
    }
    internal static class ntnmxr
    {
        /// <summary>
        /// Fifth bool link; forwards to ntnmxs.lvajwl.
        /// </summary>
        internal static bool ynmtef(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1195);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(107)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(39) < (ulong)(long)ntnmzw.tsufta(109)) seed ^= (ulong)ntnmzw.tsufta(1196);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1197)).ToString(ntnmzv.tsufsx(129220));
                if ((text + ntnmzv.tsufsx(129216)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxs.lvajwl(seed, licenseKey, product);
        }
    }
    internal static class ntnmxs
    {
        /// <summary>
        /// Sixth bool link; forwards to ntnmxt.epoxrc.
        /// </summary>
        internal static bool lvajwl(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1198);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(155)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(240) < (ulong)(long)ntnmzw.tsufta(138)) seed ^= (ulong)ntnmzw.tsufta(1199);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1200)).ToString(ntnmzv.tsufsx(129087));
                if ((text + ntnmzv.tsufsx(129058)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxt.epoxrc(seed, licenseKey, product);
        }
    }
    internal static class ntnmxt
    {
        /// <summary>
        /// Seventh bool link; forwards to ntnmxu.sbbbpw.
        /// </summary>
        internal static bool epoxrc(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1201);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(74)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(378) < (ulong)(long)ntnmzw.tsufta(151)) seed ^= (ulong)ntnmzw.tsufta(1202);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1203)).ToString(ntnmzv.tsufsx(129043));
                if ((text + ntnmzv.tsufsx(129048)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxu.sbbbpw(seed, licenseKey, product);
        }
    }
    internal static class ntnmxu
    {
        /// <summary>
        /// Eighth bool link; forwards to ntnmxv.opmvyd.
        /// </summary>
        internal static bool sbbbpw(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1204);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(147)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(124) < (ulong)(long)ntnmzw.tsufta(86)) seed ^= (ulong)ntnmzw.tsufta(1205);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1206)).ToString(ntnmzv.tsufsx(129150));
                if ((text + ntnmzv.tsufsx(129124)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxv.opmvyd(seed, licenseKey, product);
        }
    }
    internal static class ntnmxv
    {
        /// <summary>
        /// Ninth bool link; forwards to ntnmxw.mulwlj.
        /// </summary>
        internal static bool opmvyd(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1207);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(42)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(25) < (ulong)(long)ntnmzw.tsufta(163)) seed ^= (ulong)ntnmzw.tsufta(1208);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1209)).ToString(ntnmzv.tsufsx(129106));
                if ((text + ntnmzv.tsufsx(129118)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxw.mulwlj(seed, licenseKey, product);
        }
    }
    internal static class ntnmxw
    {
        /// <summary>
        /// Tenth bool link; forwards to ntnmxx.jmvntg.
        /// </summary>
        internal static bool mulwlj(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1210);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(70)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(20) < (ulong)(long)ntnmzw.tsufta(168)) seed ^= (ulong)ntnmzw.tsufta(1211);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1212)).ToString(ntnmzv.tsufsx(129100));
                if ((text + ntnmzv.tsufsx(129098)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxx.jmvntg(seed, licenseKey, product);
        }
    }
    internal static class ntnmxx
    {
        /// <summary>
        /// Eleventh bool link; forwards to ntnmxy.kcnswi.
        /// </summary>
        internal static bool jmvntg(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1213);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(73)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(89) < (ulong)(long)ntnmzw.tsufta(130)) seed ^= (ulong)ntnmzw.tsufta(1214);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1215)).ToString(ntnmzv.tsufsx(128953));
                if ((text + ntnmzv.tsufsx(128935)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxy.kcnswi(seed, licenseKey, product);
        }
    }
    internal static class ntnmxy
    {
        /// <summary>
        /// Twelfth bool link; forwards to ntnmxz.mwowlr.
        /// </summary>
        internal static bool kcnswi(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1216);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(16)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(34) < (ulong)(long)ntnmzw.tsufta(25)) seed ^= (ulong)ntnmzw.tsufta(1217);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1218)).ToString(ntnmzv.tsufsx(128914));
                if ((text + ntnmzv.tsufsx(128912)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmxz.mwowlr(seed, licenseKey, product);
        }
    }
    internal static class ntnmxz
    {
        /// <summary>
        /// Thirteenth bool link; forwards to ntnmya.ruxjeq.
        /// </summary>
        internal static bool mwowlr(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1219);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(111)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(357) < (ulong)(long)ntnmzw.tsufta(238)) seed ^= (ulong)ntnmzw.tsufta(1220);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1221)).ToString(ntnmzv.tsufsx(128910));
                if ((text + ntnmzv.tsufsx(128908)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmya.ruxjeq(seed, licenseKey, product);
        }
    }
    internal static class ntnmya
    {
        /// <summary>
        /// Fourteenth bool link; forwards to ntnmyb.iuwvwy.
        /// </summary>
        internal static bool ruxjeq(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1222);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(155)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(328) < (ulong)(long)ntnmzw.tsufta(240)) seed ^= (ulong)ntnmzw.tsufta(1223);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1224)).ToString(ntnmzv.tsufsx(129019));
                if ((text + ntnmzv.tsufsx(129017)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ntnmyb.iuwvwy(seed, licenseKey, product);
        }
    }
    internal static class ntnmyb
    {
        /// <summary>
        /// Last bool link shown. If the gate does not return, the result comes from ntnmyc.iwepmf.
        /// </summary>
        internal static bool iuwvwy(ulong seed, string licenseKey, ntnmpg product)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(1225);
            if ((decimal)seed < new decimal(ntnmzw.tsufta(78)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(62) < (ulong)(long)ntnmzw.tsufta(99)) seed ^= (ulong)ntnmzw.tsufta(1226);
                string text = (seed % (ulong)(long)ntnmzw.tsufta(1227)).ToString(ntnmzv.tsufsx(128983));
                // A gate exit here still gives the fixed result from table entry 1, the same value
                // every early exit in this chain returns.
                if ((text + ntnmzv.tsufsx(128981)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            // The seed passed on here has been reduced by all fifteen bool links.
            return ntnmyc.iwepmf(seed, licenseKey, product);
        }
    }
}
