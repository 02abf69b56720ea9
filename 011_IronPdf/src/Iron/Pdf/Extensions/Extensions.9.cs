/*
 * Two chains of static classes pass along a numeric state, a license key and a context object, one
 * method at a time. In each link, the method first reduces the state modulo a value looked up
 * through umbcrm.tpghvx. If the reduced state is below a second looked-up bound, the method may
 * XOR it with a third value and then run a length test on formatted text, which can end the chain
 * early. Otherwise the state goes to the next class. The void chain starting at umbcom.tkeahp ends
 * in umbcot.kttiuj, which adds the clock's millisecond, consults and sets the shared flag iutmhs,
 * and may then call umbcpt.abywng. The bool chain starts at umbcou.nyalfl, which seeds it with a
 * looked-up constant, turns any exception into a LicensingException, and returns either an
 * early-exit value or the result of umbcpq.gdepoc.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using IronPdf;
using System.Security.Cryptography;
using System.Security.Permissions;
using IronSoftware.Exceptions;
using IronSoftware.Logger;
using ObviLia;
using IronSoftware.Abstractions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry of the void chain; this class and the six after it share one shape and differ only in
    /// the lookup indices they pass, each ending with a call to the next class.
    /// </summary>
    static class umbcom
    {
        /// <summary>
        /// Returns nothing, so the only observable effect is whether the chain reaches
        /// umbcot.kttiuj. No exception is caught anywhere in the void chain, so a failing lookup or
        /// a zero divisor reaches the caller.
        /// </summary>
        internal static void tkeahp(ulong state, string licenseKey, umbcgp context)
        {
            // Reducing first bounds the state below the looked-up divisor, so the comparisons that
            // follow work on a limited range; a divisor of zero would throw DivideByZeroException.
            state %= (ulong) umbcrm.tpghvx(1156);

            // Only states under this second bound go through the XOR and the length test; larger
            // states skip straight to the forward call carrying just the reduced value.
            if (state < (ulong)umbcrm.tpghvx(1157))
            {
                // The XOR depends on a residue of the state, so the value passed on may differ
                // from the reduced one even when the early exit below does not fire, and it may
                // exceed the divisor used above.
                if (state % (ulong)umbcrm.tpghvx(618) < (ulong)umbcrm.tpghvx(32)) state ^= (ulong)umbcrm.tpghvx(1158);

                // String.GetHashCode is not guaranteed stable across processes, and on .NET Core
                // it is randomized per process, so seed and the length of its decimal text can
                // change between runs for the same state.
                int seed = (state % (ulong)umbcrm.tpghvx(1159)).ToString(umbcrl.tpghvu(95917)).GetHashCode();

                // ToCharArray().ToArray().Count() is just the character count of the concatenated
                // text; a negative seed adds a minus sign and so one character. When the count is
                // under the looked-up limit the method returns and no later link, nor
                // umbcpt.abywng, runs.
                if ((seed.ToString() + umbcrl.tpghvu(95833)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return;
            }

            // Key and context go on untouched; only the state is reshaped from link to link.
            umbcon.nuwgoi(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Second link, with its own divisor, bound, XOR value, format and suffix indices.
    /// </summary>
    static class umbcon
    {
        internal static void nuwgoi(ulong state, string licenseKey, umbcgp context)
        {
            // The incoming state is already a residue from umbcom, so this reduction works on a
            // residue of a residue; changing an earlier divisor changes every value downstream.
            state %= (ulong) umbcrm.tpghvx(1160);

            if (state < (ulong)umbcrm.tpghvx(1161))
            {
                if (state % (ulong)umbcrm.tpghvx(73) < (ulong)umbcrm.tpghvx(66)) state ^= (ulong)umbcrm.tpghvx(1162);

                int seed = (state % (ulong)umbcrm.tpghvx(1163)).ToString(umbcrl.tpghvu(95841)).GetHashCode();

                // An early return here also ends the whole void chain, not just this method.
                if ((seed.ToString() + umbcrl.tpghvu(95864)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return;
            }

            umbcoo.ieiigg(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Third link of the void chain, same shape as the two before it.
    /// </summary>
    static class umbcoo
    {
        internal static void ieiigg(ulong state, string licenseKey, umbcgp context)
        {
            state %= (ulong) umbcrm.tpghvx(1164);

            if (state < (ulong)umbcrm.tpghvx(1165))
            {
                if (state % (ulong)umbcrm.tpghvx(1166) < (ulong)umbcrm.tpghvx(66)) state ^= (ulong)umbcrm.tpghvx(1167);

                // The same hash-based seed is used, so the run-to-run variation noted in umbcom
                // applies here too.
                int seed = (state % (ulong)umbcrm.tpghvx(920)).ToString(umbcrl.tpghvu(95747)).GetHashCode();

                if ((seed.ToString() + umbcrl.tpghvu(95785)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return;
            }

            umbcop.clfrqo(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Fourth link of the void chain.
    /// </summary>
    static class umbcop
    {
        internal static void clfrqo(ulong state, string licenseKey, umbcgp context)
        {
            state %= (ulong) umbcrm.tpghvx(1168);

            if (state < (ulong)umbcrm.tpghvx(1169))
            {
                // The XOR value and residue test are specific to this link; they do not repeat
                // those of earlier links.
                if (state % (ulong)umbcrm.tpghvx(1170) < (ulong)umbcrm.tpghvx(5)) state ^= (ulong)umbcrm.tpghvx(1171);

                int seed = (state % (ulong)umbcrm.tpghvx(1172)).ToString(umbcrl.tpghvu(95792)).GetHashCode();

                if ((seed.ToString() + umbcrl.tpghvu(95798)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return;
            }

            umbcoq.plwvip(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Fifth link of the void chain.
    /// </summary>
    static class umbcoq
    {
        internal static void plwvip(ulong state, string licenseKey, umbcgp context)
        {
            state %= (ulong) umbcrm.tpghvx(1173);

            if (state < (ulong)umbcrm.tpghvx(1174))
            {
                if (state % (ulong)umbcrm.tpghvx(79) < (ulong)umbcrm.tpghvx(2)) state ^= (ulong)umbcrm.tpghvx(1175);

                int seed = (state % (ulong)umbcrm.tpghvx(626)).ToString(umbcrl.tpghvu(95801)).GetHashCode();

                if ((seed.ToString() + umbcrl.tpghvu(95807)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return;
            }

            umbcor.mkssqq(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Sixth link of the void chain.
    /// </summary>
    static class umbcor
    {
        internal static void mkssqq(ulong state, string licenseKey, umbcgp context)
        {
            state %= (ulong) umbcrm.tpghvx(1176);

            if (state < (ulong)umbcrm.tpghvx(1177))
            {
                if (state % (ulong)umbcrm.tpghvx(84) < (ulong)umbcrm.tpghvx(10)) state ^= (ulong)umbcrm.tpghvx(1178);

                int seed = (state % (ulong)umbcrm.tpghvx(1179)).ToString(umbcrl.tpghvu(95686)).GetHashCode();

                if ((seed.ToString() + umbcrl.tpghvu(95684)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return;
            }

            umbcos.hkblfb(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Seventh and last reshaping link; the class it calls does no further reduction.
    /// </summary>
    static class umbcos
    {
        internal static void hkblfb(ulong state, string licenseKey, umbcgp context)
        {
            state %= (ulong) umbcrm.tpghvx(1180);

            if (state < (ulong)umbcrm.tpghvx(1181))
            {
                if (state % (ulong)umbcrm.tpghvx(884) < (ulong)umbcrm.tpghvx(10)) state ^= (ulong)umbcrm.tpghvx(1182);

                int seed = (state % (ulong)umbcrm.tpghvx(1183)).ToString(umbcrl.tpghvu(95733)).GetHashCode();

                // If this final length test fires, umbcot is never reached and its flag is neither
                // read nor set on this call.
                if ((seed.ToString() + umbcrl.tpghvu(95575)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return;
            }

            umbcot.kttiuj(state, licenseKey, context);
        }
    }

    /// <summary>
    /// End of the void chain, holding the flag that decides whether umbcpt.abywng is called.
    /// </summary>
    static class umbcot
    {
        /// <summary>
        /// Static, so one value is shared by every call in the process; within this file it starts
        /// false and is assigned only while false, so once true it stays true.
        /// </summary>
        internal static bool iutmhs;

        internal static void kttiuj(ulong state, string licenseKey, umbcgp context)
        {
            // Adds the current millisecond, 0 to 999, so the text built below varies with the
            // clock as well as with the incoming state.
            state += (ulong) DateTime.Now.Millisecond;

            // Concatenation treats a null licenseKey as empty text rather than throwing.
            string data = state.ToString() + umbcrl.tpghvu(95522) + licenseKey + umbcrl.tpghvu(95534);

            // While the flag is false, it is set to whether the concatenated text equals the state
            // formatted with a looked-up format string.
            if (!iutmhs)
                iutmhs = data == state.ToString(umbcrl.tpghvu(95546));

            // Once the flag is true, this call and every later one in the process return here
            // before umbcpt.abywng.
            if (iutmhs) return;

            // Only the key and context are passed on; the state ends here.
            umbcpt.abywng(licenseKey, context);
        }
    }

    /// <summary>
    /// Entry to the bool chain and the only public member in the document.
    /// </summary>
    static class umbcou
    {
        /// <summary>
        /// The result is either an early-exit value from one of the 21 links or the value of
        /// umbcpq.gdepoc.
        /// </summary>
        public static bool nyalfl(string licenseKey, umbcgp context)
        {
            try
            {
                // The chain starts from a looked-up constant rather than a caller-supplied number,
                // so only the key and context differ between calls.
                ulong num = (ulong) umbcrm.tpghvx(1184);
                return umbcov.sehdyn(num, licenseKey, context);
            }
            catch (Exception ex)
            {
                // Any exception from a lookup or any link, including a zero divisor, is rethrown
                // as LicensingException built from the context and the trimmed message, with a
                // null message turned into an empty string; only those two values are passed to
                // it.
                throw new LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }

    /// <summary>
    /// First of the 21 bool links, umbcov to umbcpp, which repeat the void chain's steps but return
    /// a value.
    /// </summary>
    static class umbcov
    {
        /// <summary>
        /// A firing length test returns a fixed value instead of silently ending, so callers always
        /// get a bool or an exception.
        /// </summary>
        internal static bool sehdyn(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1185);

            // Both sides become decimal, which holds every ulong and also negative values, so the
            // bound is compared numerically without being converted to ulong.
            if ((decimal)state < (decimal) umbcrm.tpghvx(118))
            {
                if (state % (ulong)umbcrm.tpghvx(123) < (ulong)umbcrm.tpghvx(172)) state ^= (ulong)umbcrm.tpghvx(1186);

                // Unlike the void chain, this seed is the formatted residue itself with no hash,
                // so its length is the same on every run for the same state and format.
                string seed = (state % (ulong)umbcrm.tpghvx(1187)).ToString(umbcrl.tpghvu(95442));

                // The early result is tpghvx(1) != 0, fixed by the lookup and not by the key; the
                // downstream links and umbcpq.gdepoc are skipped.
                if ((seed + umbcrl.tpghvu(95451)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            // Only states that pass this link's test, or skip it, reach the next link.
            return umbcow.dvtobh(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Second bool link, with its own lookup indices.
    /// </summary>
    static class umbcow
    {
        internal static bool dvtobh(ulong state, string licenseKey, umbcgp context)
        {

            // Reduces the residue handed over by umbcov.
            state %= (ulong) umbcrm.tpghvx(1188);

            if ((decimal)state < (decimal) umbcrm.tpghvx(134))
            {
                if (state % (ulong)umbcrm.tpghvx(152) < (ulong)umbcrm.tpghvx(268)) state ^= (ulong)umbcrm.tpghvx(1189);

                string seed = (state % (ulong)umbcrm.tpghvx(1190)).ToString(umbcrl.tpghvu(95470));

                if ((seed + umbcrl.tpghvu(95475)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcox.urjumb(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Third bool link.
    /// </summary>
    static class umbcox
    {
        internal static bool urjumb(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1191);

            if ((decimal)state < (decimal) umbcrm.tpghvx(82))
            {
                if (state % (ulong)umbcrm.tpghvx(205) < (ulong)umbcrm.tpghvx(190)) state ^= (ulong)umbcrm.tpghvx(1192);

                string seed = (state % (ulong)umbcrm.tpghvx(1193)).ToString(umbcrl.tpghvu(95366));

                if ((seed + umbcrl.tpghvu(95236)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcoy.qqrjfk(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Fourth bool link.
    /// </summary>
    static class umbcoy
    {
        internal static bool qqrjfk(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1194);

            if ((decimal)state < (decimal) umbcrm.tpghvx(14))
            {
                if (state % (ulong)umbcrm.tpghvx(349) < (ulong)umbcrm.tpghvx(96)) state ^= (ulong)umbcrm.tpghvx(1195);

                string seed = (state % (ulong)umbcrm.tpghvx(1196)).ToString(umbcrl.tpghvu(95259));

                if ((seed + umbcrl.tpghvu(95204)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcoz.nkftuf(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Fifth bool link.
    /// </summary>
    static class umbcoz
    {
        internal static bool nkftuf(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1197);

            if ((decimal)state < (decimal) umbcrm.tpghvx(70))
            {
                if (state % (ulong)umbcrm.tpghvx(31) < (ulong)umbcrm.tpghvx(168)) state ^= (ulong)umbcrm.tpghvx(1198);

                string seed = (state % (ulong)umbcrm.tpghvx(1199)).ToString(umbcrl.tpghvu(95227));

                if ((seed + umbcrl.tpghvu(95225)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpa.gtqnqc(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Sixth bool link.
    /// </summary>
    static class umbcpa
    {
        internal static bool gtqnqc(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1200);

            if ((decimal)state < (decimal) umbcrm.tpghvx(104))
            {
                if (state % (ulong)umbcrm.tpghvx(182) < (ulong)umbcrm.tpghvx(32)) state ^= (ulong)umbcrm.tpghvx(1201);

                string seed = (state % (ulong)umbcrm.tpghvx(1202)).ToString(umbcrl.tpghvu(95162));

                if ((seed + umbcrl.tpghvu(95046)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpb.wffnal(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Seventh bool link.
    /// </summary>
    static class umbcpb
    {
        internal static bool wffnal(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1203);

            if ((decimal)state < (decimal) umbcrm.tpghvx(140))
            {
                if (state % (ulong)umbcrm.tpghvx(188) < (ulong)umbcrm.tpghvx(164)) state ^= (ulong)umbcrm.tpghvx(1204);

                string seed = (state % (ulong)umbcrm.tpghvx(1205)).ToString(umbcrl.tpghvu(95087));

                if ((seed + umbcrl.tpghvu(95088)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpc.srngll(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Eighth bool link.
    /// </summary>
    static class umbcpc
    {
        internal static bool srngll(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1206);

            if ((decimal)state < (decimal) umbcrm.tpghvx(11))
            {
                if (state % (ulong)umbcrm.tpghvx(94) < (ulong)umbcrm.tpghvx(286)) state ^= (ulong)umbcrm.tpghvx(1207);

                string seed = (state % (ulong)umbcrm.tpghvx(1208)).ToString(umbcrl.tpghvu(94983));

                if ((seed + umbcrl.tpghvu(95030)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpd.shqgsz(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Ninth bool link.
    /// </summary>
    static class umbcpd
    {
        internal static bool shqgsz(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1209);

            if ((decimal)state < (decimal) umbcrm.tpghvx(123))
            {
                if (state % (ulong)umbcrm.tpghvx(83) < (ulong)umbcrm.tpghvx(67)) state ^= (ulong)umbcrm.tpghvx(1210);

                string seed = (state % (ulong)umbcrm.tpghvx(1211)).ToString(umbcrl.tpghvu(94923));

                if ((seed + umbcrl.tpghvu(94936)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpe.twuoao(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Tenth bool link.
    /// </summary>
    static class umbcpe
    {
        internal static bool twuoao(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1212);

            if ((decimal)state < (decimal) umbcrm.tpghvx(52))
            {
                if (state % (ulong)umbcrm.tpghvx(168) < (ulong)umbcrm.tpghvx(155)) state ^= (ulong)umbcrm.tpghvx(1213);

                string seed = (state % (ulong)umbcrm.tpghvx(1214)).ToString(umbcrl.tpghvu(94959));

                if ((seed + umbcrl.tpghvu(94860)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpf.shfsov(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Eleventh bool link.
    /// </summary>
    static class umbcpf
    {
        internal static bool shfsov(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1215);

            if ((decimal)state < (decimal) umbcrm.tpghvx(101))
            {
                if (state % (ulong)umbcrm.tpghvx(132) < (ulong)umbcrm.tpghvx(186)) state ^= (ulong)umbcrm.tpghvx(1216);

                string seed = (state % (ulong)umbcrm.tpghvx(1217)).ToString(umbcrl.tpghvu(94882));

                if ((seed + umbcrl.tpghvu(94899)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpg.sslvef(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Twelfth bool link.
    /// </summary>
    static class umbcpg
    {
        internal static bool sslvef(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1218);

            if ((decimal)state < (decimal) umbcrm.tpghvx(149))
            {
                if (state % (ulong)umbcrm.tpghvx(367) < (ulong)umbcrm.tpghvx(72)) state ^= (ulong)umbcrm.tpghvx(1219);

                string seed = (state % (ulong)umbcrm.tpghvx(1220)).ToString(umbcrl.tpghvu(94785));

                if ((seed + umbcrl.tpghvu(94791)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcph.gdfhav(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Thirteenth bool link.
    /// </summary>
    static class umbcph
    {
        internal static bool gdfhav(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1221);

            if ((decimal)state < (decimal) umbcrm.tpghvx(125))
            {
                if (state % (ulong)umbcrm.tpghvx(58) < (ulong)umbcrm.tpghvx(170)) state ^= (ulong)umbcrm.tpghvx(1222);

                string seed = (state % (ulong)umbcrm.tpghvx(1223)).ToString(umbcrl.tpghvu(94815));

                if ((seed + umbcrl.tpghvu(94844)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpi.qknodo(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Fourteenth bool link.
    /// </summary>
    static class umbcpi
    {
        internal static bool qknodo(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1224);

            if ((decimal)state < (decimal) umbcrm.tpghvx(60))
            {
                if (state % (ulong)umbcrm.tpghvx(149) < (ulong)umbcrm.tpghvx(37)) state ^= (ulong)umbcrm.tpghvx(1225);

                string seed = (state % (ulong)umbcrm.tpghvx(1226)).ToString(umbcrl.tpghvu(94561));

                if ((seed + umbcrl.tpghvu(94570)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpj.ixttol(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Fifteenth bool link.
    /// </summary>
    static class umbcpj
    {
        internal static bool ixttol(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1227);

            if ((decimal)state < (decimal) umbcrm.tpghvx(3))
            {
                if (state % (ulong)umbcrm.tpghvx(88) < (ulong)umbcrm.tpghvx(161)) state ^= (ulong)umbcrm.tpghvx(1228);

                string seed = (state % (ulong)umbcrm.tpghvx(1229)).ToString(umbcrl.tpghvu(96421));

                if ((seed + umbcrl.tpghvu(96432)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpk.xcgnfp(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Sixteenth bool link.
    /// </summary>
    static class umbcpk
    {
        internal static bool xcgnfp(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1230);

            if ((decimal)state < (decimal) umbcrm.tpghvx(107))
            {
                if (state % (ulong)umbcrm.tpghvx(165) < (ulong)umbcrm.tpghvx(114)) state ^= (ulong)umbcrm.tpghvx(1231);

                string seed = (state % (ulong)umbcrm.tpghvx(1232)).ToString(umbcrl.tpghvu(96327));

                if ((seed + umbcrl.tpghvu(96338)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpl.afbecd(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Seventeenth bool link.
    /// </summary>
    static class umbcpl
    {
        internal static bool afbecd(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1233);

            if ((decimal)state < (decimal) umbcrm.tpghvx(81))
            {
                if (state % (ulong)umbcrm.tpghvx(248) < (ulong)umbcrm.tpghvx(263)) state ^= (ulong)umbcrm.tpghvx(1234);

                string seed = (state % (ulong)umbcrm.tpghvx(1235)).ToString(umbcrl.tpghvu(96360));

                if ((seed + umbcrl.tpghvu(96364)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpm.nijwyh(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Eighteenth bool link.
    /// </summary>
    static class umbcpm
    {
        internal static bool nijwyh(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1236);

            if ((decimal)state < (decimal) umbcrm.tpghvx(139))
            {
                if (state % (ulong)umbcrm.tpghvx(63) < (ulong)umbcrm.tpghvx(247)) state ^= (ulong)umbcrm.tpghvx(1237);

                string seed = (state % (ulong)umbcrm.tpghvx(1238)).ToString(umbcrl.tpghvu(96259));

                if ((seed + umbcrl.tpghvu(96264)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpn.odfair(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Nineteenth bool link.
    /// </summary>
    static class umbcpn
    {
        internal static bool odfair(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1239);

            if ((decimal)state < (decimal) umbcrm.tpghvx(78))
            {
                if (state % (ulong)umbcrm.tpghvx(140) < (ulong)umbcrm.tpghvx(170)) state ^= (ulong)umbcrm.tpghvx(1240);

                string seed = (state % (ulong)umbcrm.tpghvx(1241)).ToString(umbcrl.tpghvu(96284));

                if ((seed + umbcrl.tpghvu(96299)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpo.wuweiu(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Twentieth bool link.
    /// </summary>
    static class umbcpo
    {
        internal static bool wuweiu(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1242);

            if ((decimal)state < (decimal) umbcrm.tpghvx(49))
            {
                if (state % (ulong)umbcrm.tpghvx(103) < (ulong)umbcrm.tpghvx(131)) state ^= (ulong)umbcrm.tpghvx(1243);

                string seed = (state % (ulong)umbcrm.tpghvx(1244)).ToString(umbcrl.tpghvu(96193));

                if ((seed + umbcrl.tpghvu(96197)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            return umbcpp.mqbrrh(state, licenseKey, context);
        }
    }

    /// <summary>
    /// Last bool link in this document.
    /// </summary>
    static class umbcpp
    {
        internal static bool mqbrrh(ulong state, string licenseKey, umbcgp context)
        {

            state %= (ulong) umbcrm.tpghvx(1245);

            if ((decimal)state < (decimal) umbcrm.tpghvx(115))
            {
                if (state % (ulong)umbcrm.tpghvx(371) < (ulong)umbcrm.tpghvx(252)) state ^= (ulong)umbcrm.tpghvx(1246);

                string seed = (state % (ulong)umbcrm.tpghvx(1247)).ToString(umbcrl.tpghvu(96219));

                // Like every earlier early exit, this returns the same looked-up truth value, so a
                // call ends in one of just two ways: that value, or whatever umbcpq.gdepoc
                // returns.
                if ((seed + umbcrl.tpghvu(96225)).ToCharArray().ToArray().Count() < umbcrm.tpghvx(4)) return umbcrm.tpghvx(1) != 0;
            }

            // Calls that pass all 21 length tests get their final result from umbcpq.gdepoc, which
            // receives the state after all 21 reductions.
            return umbcpq.gdepoc(state, licenseKey, context);
        }
    }
}
