/*
 * Passes a ulong seed, a licenseKey string and a vivebo product through a chain of static methods,
 * each in its own class, that reshape the seed and then either return early or hand all three
 * values to the next method. The void chain starting at viveio.hwfuyt ends in vivejs.dsubmp, which
 * adds the current millisecond, keeps a sticky static flag, and calls viveks.iiubmj only while
 * that flag is false. These void methods report nothing back, so an early return silently ends the
 * chain. A separate path, vivejt.papbin, seeds viveju.fxmhpo from viveoj.abscdh and returns its
 * bool, turning any exception into a LicensingException. Every number and format string comes from
 * calls to viveoj.abscdh and viveoi.abscde, so which branches run depends on what those calls
 * return.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class viveio
    {
        /// <summary>
        /// Each step reduces the seed, may XOR it, builds a text whose length decides an early
        /// return, and otherwise forwards the reshaped seed with the unchanged key and product to
        /// viveip.jfourf.
        /// </summary>
        internal static void hwfuyt(ulong seed, string licenseKey, vivebo product)
        {
            // Keeps only the remainder, so the seed falls between zero and one less than the
            // divisor; for a divisor of 1000, a seed of 123456 becomes 456. In the default
            // unchecked context the cast through long turns a negative fetched value into a very
            // large ulong. A zero divisor throws DivideByZeroException.
            seed %= (ulong)(long)viveoj.abscdh(1114);
            if (seed < (ulong)(long)viveoj.abscdh(1115))
            {
                // The XOR runs only when the seed's remainder by one fetched value is strictly
                // below another. It can flip high bits, so the seed passed on is not always below
                // the modulus applied above.
                if (seed % (ulong)(long)viveoj.abscdh(1116) < (ulong)(long)viveoj.abscdh(8)) seed ^= (ulong)viveoj.abscdh(1117);
                // Formats the reduced seed with a fetched format string and hashes that string. On
                // .NET Core and later, string.GetHashCode is randomized per process, so the same
                // seed can give different hashes on different runs.
                int hash = (seed % (ulong)(long)viveoj.abscdh(156)).ToString(viveoi.abscde(115252)).GetHashCode();
                // ToArray then Count gives the length of the hash's decimal text plus a fetched
                // suffix. An int prints as 1 to 11 characters (-2147483648 has 11), so the early
                // return depends on that length being below abscdh(4).
                if (((hash.ToString() + viveoi.abscde(115256)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            // Runs when the seed was at or above the threshold or the length test failed. The
            // reduced and possibly XORed seed goes on, not the caller's original.
            viveip.jfourf(seed, licenseKey, product);
        }
    }
    internal static class viveip
    {
        /// <summary>
        /// Repeats the reduce, optional XOR, hash-length test and forward steps of viveio.hwfuyt
        /// with its own fetched constants, then passes on to viveiq.aaawjx.
        /// </summary>
        internal static void jfourf(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1118);
            if (seed < (ulong)(long)viveoj.abscdh(1119))
            {
                // Uses abscdh(76) as the XOR bound, as viveiq.aaawjx does, but with a different
                // divisor, so the two steps XOR on different seeds.
                if (seed % (ulong)(long)viveoj.abscdh(415) < (ulong)(long)viveoj.abscdh(76)) seed ^= (ulong)viveoj.abscdh(1120);
                int hash = (seed % (ulong)(long)viveoj.abscdh(172)).ToString(viveoi.abscde(115287)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115291)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveiq.aaawjx(seed, licenseKey, product);
        }
    }
    internal static class viveiq
    {
        /// <summary>
        /// Like every step, it takes the seed exactly as the previous step left it, which the XOR
        /// there may have pushed above that step's modulus.
        /// </summary>
        internal static void aaawjx(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1121);
            if (seed < (ulong)(long)viveoj.abscdh(1122))
            {
                if (seed % (ulong)(long)viveoj.abscdh(383) < (ulong)(long)viveoj.abscdh(76)) seed ^= (ulong)viveoj.abscdh(762);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1123)).ToString(viveoi.abscde(115313)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115317)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveir.ginexq(seed, licenseKey, product);
        }
    }
    internal static class viveir
    {
        /// <summary>
        /// Its XOR bound abscdh(80) is also used by viveiu, viveix, vivejk, vivejq and vivejr.
        /// </summary>
        internal static void ginexq(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1124);
            if (seed < (ulong)(long)viveoj.abscdh(1125))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1126) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(1127);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1040)).ToString(viveoi.abscde(115345)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115332)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveis.txgpcv(seed, licenseKey, product);
        }
    }
    internal static class viveis
    {
        /// <summary>
        /// Each step applies its own modulus first, so only the last reduction before an exit
        /// bounds the seed seen at that exit.
        /// </summary>
        internal static void txgpcv(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1128);
            if (seed < (ulong)(long)viveoj.abscdh(1129))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1130) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(1131);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1132)).ToString(viveoi.abscde(115379)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115364)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveit.mfwitm(seed, licenseKey, product);
        }
    }
    internal static class viveit
    {
        /// <summary>
        /// Its hash divisor abscdh(199) is shared with viveje.chdttm, so both steps format
        /// remainders from the same range.
        /// </summary>
        internal static void mfwitm(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1133);
            if (seed < (ulong)(long)viveoj.abscdh(1134))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1135) < (ulong)(long)viveoj.abscdh(35)) seed ^= (ulong)viveoj.abscdh(1136);
                int hash = (seed % (ulong)(long)viveoj.abscdh(199)).ToString(viveoi.abscde(115394)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115398)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveiu.mefahu(seed, licenseKey, product);
        }
    }
    internal static class viveiu
    {
        /// <summary>
        /// Same steps with its own constants, continuing to viveiv.iuxhwg.
        /// </summary>
        internal static void mefahu(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1137);
            if (seed < (ulong)(long)viveoj.abscdh(1138))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1139) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(1140);
                int hash = (seed % (ulong)(long)viveoj.abscdh(121)).ToString(viveoi.abscde(115427)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115990)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveiv.iuxhwg(seed, licenseKey, product);
        }
    }
    internal static class viveiv
    {
        /// <summary>
        /// No step in the void chain catches exceptions, so a throw here, such as from a zero
        /// divisor, ends the whole chain and reaches the caller of viveio.hwfuyt.
        /// </summary>
        internal static void iuxhwg(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1141);
            if (seed < (ulong)(long)viveoj.abscdh(1142))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1143) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(1144);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1145)).ToString(viveoi.abscde(115997)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(116022)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveiw.nnmeju(seed, licenseKey, product);
        }
    }
    internal static class viveiw
    {
        /// <summary>
        /// Its XOR bound abscdh(2) recurs in vivejc.mjmvcm and vivejp.oxpsrc.
        /// </summary>
        internal static void nnmeju(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1146);
            if (seed < (ulong)(long)viveoj.abscdh(1147))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1148) < (ulong)(long)viveoj.abscdh(2)) seed ^= (ulong)viveoj.abscdh(1149);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1150)).ToString(viveoi.abscde(116012)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(116048)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveix.vuewyv(seed, licenseKey, product);
        }
    }
    internal static class viveix
    {
        /// <summary>
        /// Same steps with its own constants, continuing to viveiy.vpiufp.
        /// </summary>
        internal static void vuewyv(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1151);
            if (seed < (ulong)(long)viveoj.abscdh(1152))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1153) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(1154);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1054)).ToString(viveoi.abscde(116057)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(116044)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveiy.vpiufp(seed, licenseKey, product);
        }
    }
    internal static class viveiy
    {
        /// <summary>
        /// Its XOR bound is abscdh(4), the same fetched value every step uses as its length limit.
        /// </summary>
        internal static void vpiufp(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1155);
            if (seed < (ulong)(long)viveoj.abscdh(1156))
            {
                if (seed % (ulong)(long)viveoj.abscdh(394) < (ulong)(long)viveoj.abscdh(4)) seed ^= (ulong)viveoj.abscdh(1157);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1158)).ToString(viveoi.abscde(116085)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(116089)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveiz.uaneym(seed, licenseKey, product);
        }
    }
    internal static class viveiz
    {
        /// <summary>
        /// Its XOR divisor abscdh(1161) reappears in vivejc.mjmvcm, paired there with a different
        /// bound.
        /// </summary>
        internal static void uaneym(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1159);
            if (seed < (ulong)(long)viveoj.abscdh(1160))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1161) < (ulong)(long)viveoj.abscdh(35)) seed ^= (ulong)viveoj.abscdh(1162);
                int hash = (seed % (ulong)(long)viveoj.abscdh(606)).ToString(viveoi.abscde(116117)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(116104)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveja.wgeobg(seed, licenseKey, product);
        }
    }
    internal static class viveja
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejb.djspgq.
        /// </summary>
        internal static void wgeobg(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1163);
            if (seed < (ulong)(long)viveoj.abscdh(1164))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1165) < (ulong)(long)viveoj.abscdh(78)) seed ^= (ulong)viveoj.abscdh(163);
                int hash = (seed % (ulong)(long)viveoj.abscdh(220)).ToString(viveoi.abscde(116151)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(116137)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejb.djspgq(seed, licenseKey, product);
        }
    }
    internal static class vivejb
    {
        /// <summary>
        /// As in every step, the XOR runs only when the remainder is strictly smaller than the
        /// bound; an equal remainder leaves the seed as it is.
        /// </summary>
        internal static void djspgq(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1166);
            if (seed < (ulong)(long)viveoj.abscdh(1167))
            {
                if (seed % (ulong)(long)viveoj.abscdh(397) < (ulong)(long)viveoj.abscdh(26)) seed ^= (ulong)viveoj.abscdh(1168);
                int hash = (seed % (ulong)(long)viveoj.abscdh(348)).ToString(viveoi.abscde(116167)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(116171)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejc.mjmvcm(seed, licenseKey, product);
        }
    }
    internal static class vivejc
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejd.lsnrbu.
        /// </summary>
        internal static void mjmvcm(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1169);
            if (seed < (ulong)(long)viveoj.abscdh(1170))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1161) < (ulong)(long)viveoj.abscdh(2)) seed ^= (ulong)viveoj.abscdh(1171);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1101)).ToString(viveoi.abscde(116193)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115733)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejd.lsnrbu(seed, licenseKey, product);
        }
    }
    internal static class vivejd
    {
        /// <summary>
        /// Format strings and suffixes come from a viveoi.abscde call on every pass; nothing in
        /// this file stores them between calls.
        /// </summary>
        internal static void lsnrbu(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1172);
            if (seed < (ulong)(long)viveoj.abscdh(1173))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1174) < (ulong)(long)viveoj.abscdh(25)) seed ^= (ulong)viveoj.abscdh(1175);
                int hash = (seed % (ulong)(long)viveoj.abscdh(429)).ToString(viveoi.abscde(115740)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115766)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveje.chdttm(seed, licenseKey, product);
        }
    }
    internal static class viveje
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejf.cteqvk.
        /// </summary>
        internal static void chdttm(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1176);
            if (seed < (ulong)(long)viveoj.abscdh(1177))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1178) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(1179);
                int hash = (seed % (ulong)(long)viveoj.abscdh(199)).ToString(viveoi.abscde(115756)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115776)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejf.cteqvk(seed, licenseKey, product);
        }
    }
    internal static class vivejf
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejg.dkuecn.
        /// </summary>
        internal static void cteqvk(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1180);
            if (seed < (ulong)(long)viveoj.abscdh(1181))
            {
                if (seed % (ulong)(long)viveoj.abscdh(6) < (ulong)(long)viveoj.abscdh(77)) seed ^= (ulong)viveoj.abscdh(1182);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1183)).ToString(viveoi.abscde(115826)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115824)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejg.dkuecn(seed, licenseKey, product);
        }
    }
    internal static class vivejg
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejh.phewws.
        /// </summary>
        internal static void dkuecn(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1184);
            if (seed < (ulong)(long)viveoj.abscdh(1185))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1186) < (ulong)(long)viveoj.abscdh(26)) seed ^= (ulong)viveoj.abscdh(1187);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1188)).ToString(viveoi.abscde(115897)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115903)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejh.phewws(seed, licenseKey, product);
        }
    }
    internal static class vivejh
    {
        /// <summary>
        /// Its threshold comes from abscdh(716), and viveji.grbjhl's comes from abscdh(452),
        /// instead of from indices next to their moduli.
        /// </summary>
        internal static void phewws(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1189);
            if (seed < (ulong)(long)viveoj.abscdh(716))
            {
                if (seed % (ulong)(long)viveoj.abscdh(252) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(1190);
                int hash = (seed % (ulong)(long)viveoj.abscdh(575)).ToString(viveoi.abscde(115872)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115878)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            viveji.grbjhl(seed, licenseKey, product);
        }
    }
    internal static class viveji
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejj.elbuwn.
        /// </summary>
        internal static void grbjhl(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1191);
            if (seed < (ulong)(long)viveoj.abscdh(452))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1192) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(1193);
                int hash = (seed % (ulong)(long)viveoj.abscdh(224)).ToString(viveoi.abscde(115880)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115886)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejj.elbuwn(seed, licenseKey, product);
        }
    }
    internal static class vivejj
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejk.amfeii.
        /// </summary>
        internal static void elbuwn(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1194);
            if (seed < (ulong)(long)viveoj.abscdh(1195))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1196) < (ulong)(long)viveoj.abscdh(4)) seed ^= (ulong)viveoj.abscdh(1197);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1198)).ToString(viveoi.abscde(115927)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115925)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejk.amfeii(seed, licenseKey, product);
        }
    }
    internal static class vivejk
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejl.lyaclp.
        /// </summary>
        internal static void amfeii(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1199);
            if (seed < (ulong)(long)viveoj.abscdh(1200))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1201) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(1202);
                int hash = (seed % (ulong)(long)viveoj.abscdh(268)).ToString(viveoi.abscde(114937)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(114925)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejl.lyaclp(seed, licenseKey, product);
        }
    }
    internal static class vivejl
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejm.ytaixd.
        /// </summary>
        internal static void lyaclp(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1203);
            if (seed < (ulong)(long)viveoj.abscdh(1204))
            {
                if (seed % (ulong)(long)viveoj.abscdh(671) < (ulong)(long)viveoj.abscdh(78)) seed ^= (ulong)viveoj.abscdh(1205);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1206)).ToString(viveoi.abscde(115478)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115482)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejm.ytaixd(seed, licenseKey, product);
        }
    }
    internal static class vivejm
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejn.hgarhg.
        /// </summary>
        internal static void ytaixd(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1207);
            if (seed < (ulong)(long)viveoj.abscdh(1208))
            {
                if (seed % (ulong)(long)viveoj.abscdh(83) < (ulong)(long)viveoj.abscdh(77)) seed ^= (ulong)viveoj.abscdh(1209);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1210)).ToString(viveoi.abscde(115464)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115468)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejn.hgarhg(seed, licenseKey, product);
        }
    }
    internal static class vivejn
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejo.pmilmh.
        /// </summary>
        internal static void hgarhg(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1211);
            if (seed < (ulong)(long)viveoj.abscdh(1212))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1213) < (ulong)(long)viveoj.abscdh(77)) seed ^= (ulong)viveoj.abscdh(1214);
                int hash = (seed % (ulong)(long)viveoj.abscdh(971)).ToString(viveoi.abscde(115491)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115498)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejo.pmilmh(seed, licenseKey, product);
        }
    }
    internal static class vivejo
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejp.oxpsrc.
        /// </summary>
        internal static void pmilmh(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1215);
            if (seed < (ulong)(long)viveoj.abscdh(1216))
            {
                if (seed % (ulong)(long)viveoj.abscdh(1217) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(1218);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1219)).ToString(viveoi.abscde(115537)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115544)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejp.oxpsrc(seed, licenseKey, product);
        }
    }
    internal static class vivejp
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejq.udyypz.
        /// </summary>
        internal static void oxpsrc(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1220);
            if (seed < (ulong)(long)viveoj.abscdh(1221))
            {
                if (seed % (ulong)(long)viveoj.abscdh(155) < (ulong)(long)viveoj.abscdh(2)) seed ^= (ulong)viveoj.abscdh(1222);
                int hash = (seed % (ulong)(long)viveoj.abscdh(679)).ToString(viveoi.abscde(115521)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115525)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejq.udyypz(seed, licenseKey, product);
        }
    }
    internal static class vivejq
    {
        /// <summary>
        /// Same steps with its own constants, continuing to vivejr.evbqio.
        /// </summary>
        internal static void udyypz(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1223);
            if (seed < (ulong)(long)viveoj.abscdh(1224))
            {
                if (seed % (ulong)(long)viveoj.abscdh(75) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(1225);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1226)).ToString(viveoi.abscde(115575)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115579)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejr.evbqio(seed, licenseKey, product);
        }
    }
    internal static class vivejr
    {
        /// <summary>
        /// Last step of this pattern. The seed it forwards, reduced and possibly XORed, is the
        /// value vivejs.dsubmp adds the millisecond to.
        /// </summary>
        internal static void evbqio(ulong seed, string licenseKey, vivebo product)
        {
            seed %= (ulong)(long)viveoj.abscdh(1227);
            if (seed < (ulong)(long)viveoj.abscdh(1228))
            {
                if (seed % (ulong)(long)viveoj.abscdh(935) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(1229);
                int hash = (seed % (ulong)(long)viveoj.abscdh(1230)).ToString(viveoi.abscde(115563)).GetHashCode();
                if (((hash.ToString() + viveoi.abscde(115602)).ToArray()).Count() < viveoj.abscdh(4)) return;
            }
            vivejs.dsubmp(seed, licenseKey, product);
        }
    }
    internal static class vivejs
    {

        /// <summary>
        /// Static flag shared by all calls in the process. This code sets it to true at most once
        /// and never clears it; after that, dsubmp returns before reaching viveks.iiubmj.
        /// </summary>
        internal static bool svunof;

        internal static void dsubmp(ulong seed, string licenseKey, vivebo product)
        {
            // Adds the wall-clock millisecond, 0 to 999, so calls with the same incoming seed can
            // build different strings. A seed of 40 at millisecond 250 becomes 290.
            seed += (ulong)DateTime.Now.Millisecond;

            // Joins the seed's default decimal text, a fetched separator, the licenseKey and a
            // fetched suffix. In C# concatenation a null licenseKey adds nothing instead of
            // throwing.
            string combined = seed.ToString() + viveoi.abscde(115609) +
                           licenseKey + viveoi.abscde(115591);
            // The comparison runs only while svunof is false, so after one match later calls skip
            // it.
            if (!svunof) svunof = combined == seed.ToString(viveoi.abscde(115638));
            // Once the flag is set, this return fires on this call and on every later one, leaving
            // viveks.iiubmj uncalled.
            if (svunof) return;
            // Only the key and product go on; the seed is not used after this method.
            viveks.iiubmj(licenseKey, product);
        }
    }
    internal static class vivejt
    {
        /// <summary>
        /// Public entry that returns what viveju.fxmhpo decides and does not go through the void
        /// chain above. Any exception on its path, including from methods it calls, reaches the
        /// caller as a LicensingException.
        /// </summary>
        public static bool papbin(string licenseKey, vivebo product)
        {
            try {
                // The starting seed is fetched on each call, so callers cannot supply it.
                ulong seed = (ulong)viveoj.abscdh(1231);
                return viveju.fxmhpo(seed, licenseKey, product);
            }
            catch (Exception ex) {
                // Only the product and the old message go to the new exception; a null message
                // becomes an empty string before trimming.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class viveju
    {
        /// <summary>
        /// Same reduce, XOR and length-test shape as the void steps, but it returns a bool:
        /// abscdh(1) != 0 on the early exit, otherwise the result of vivejv.dddtdo.
        /// </summary>
        internal static bool fxmhpo(ulong seed, string licenseKey, vivebo product)
        {
             seed %= (ulong)(long)viveoj.abscdh(1232);
             // Compares as decimal, which holds every ulong value exactly, so the test is correct
             // across the full ulong range whatever numeric type the threshold arrives as.
             if ((decimal)seed < new decimal(viveoj.abscdh(120)))
             {
                // Same rule as the void steps: XOR only when the remainder is strictly below the
                // fetched bound.
                if (seed % (ulong)(long)viveoj.abscdh(126) < (ulong)(long)viveoj.abscdh(187)) seed ^= (ulong)viveoj.abscdh(1233);
                // Uses the formatted text directly instead of its hash code, so this length
                // depends only on the reduced seed and the fetched format and is the same on every
                // run.
                string text = (seed % (ulong)(long)viveoj.abscdh(1234)).ToString(viveoi.abscde(115619));
                // Turns the fetched number into a bool: any nonzero value gives true, zero gives
                // false.
                if (((text + viveoi.abscde(115625)).ToArray()).Count() < viveoj.abscdh(4)) return viveoj.abscdh(1) != 0;
             }
                // Reached when the seed is at or above the threshold or the text is long enough;
                // vivejv.dddtdo receives the possibly XORed seed.
                return vivejv.dddtdo(seed, licenseKey, product);
        }
    }
}
