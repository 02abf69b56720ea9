/*
 * Runs two chains of static steps that pass a 64-bit seed, a key string and an hsuhwh context from
 * class to class. The notice chain starts at hsuieb.yvwetq, goes through LicenseNoticeStep2 to 11
 * and ends in LicenseNoticeGate.Forward, which calls hsuifm.xnbydv unless the static Suppressed
 * flag is set. The check chain starts at hsuien.uavcvp with a seed taken from hsuigx.kkdmsy, runs
 * LicenseCheckStep1 to 18 and returns the bool from hsuifg.xiameo, and an exception anywhere in it
 * reaches the caller as a LicensingException. Every step reduces the seed by a modulus, may XOR
 * it, and may end its chain early, while the key and context pass through unchanged.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{

    /// <summary>
    /// First link of the notice chain; it returns nothing, so a caller cannot tell whether the
    /// chain reached hsuifm.xnbydv or stopped early.
    /// </summary>
    internal static class hsuieb
    {

        /// <summary>
        /// The key and context are only forwarded here; only the seed is changed before the next
        /// step sees it.
        /// </summary>
        internal static void yvwetq(ulong seed, string key, hsuhwh context)
        {
            // The modulus keeps the seed below the value kkdmsy returns; a zero divisor would
            // throw DivideByZeroException, and no step of the notice chain catches it.
            seed %= (ulong)hsuigx.kkdmsy(1133);
            // Only seeds under this threshold reach the XOR and the early-exit test; larger ones
            // go straight on to the next step with the reduced value.
            if (seed < (ulong)hsuigx.kkdmsy(1134))
            {
                // The XOR changes the seed only when its remainder is small, and the changed value
                // is the one both the test below and the next step receive.
                if (seed % (ulong)hsuigx.kkdmsy(1135) < (ulong)hsuigx.kkdmsy(30)) seed ^= (ulong)hsuigx.kkdmsy(1136);
                // Early exit: int.ToString of a string hash gives 1 to 11 characters
                // ("-2147483648" has 11), a suffix is appended and the characters are counted; a
                // total under kkdmsy(4) stops the chain here, so no later step runs.
                if (((seed % (ulong)hsuigx.kkdmsy(1137)).ToString(hsuigw.kkdmsv(94845)).GetHashCode().ToString() + hsuigw.kkdmsv(94835)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            // Passes the seed as reduced, and possibly XORed, above, not the value the caller
            // gave.
            LicenseNoticeStep2.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Same reduce, maybe-XOR and length-test shape as hsuieb.yvwetq with its own constants; a
    /// change to how one step works has to be made in each of them to keep the chain consistent.
    /// </summary>
    internal static class LicenseNoticeStep2
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            // The input here is already below the previous step's modulus, so this modulus can
            // only shrink it further; only an XOR can make it larger again.
            seed %= (ulong)hsuigx.kkdmsy(1138);
            if (seed < (ulong)hsuigx.kkdmsy(535))
            {
                if (seed % (ulong)hsuigx.kkdmsy(715) < (ulong)hsuigx.kkdmsy(7)) seed ^= (ulong)hsuigx.kkdmsy(1139);
                // The hash length depends on the formatted remainder, so whether this step ends
                // the chain is decided by the seed values that reach it.
                if (((seed % (ulong)hsuigx.kkdmsy(756)).ToString(hsuigw.kkdmsv(94794)).GetHashCode().ToString() + hsuigw.kkdmsv(94812)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep3.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Third notice link; its seed is whatever Step2 produced after its own modulus and optional
    /// XOR.
    /// </summary>
    internal static class LicenseNoticeStep3
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1140);
            if (seed < (ulong)hsuigx.kkdmsy(1141))
            {
                // As in every notice step, this XOR runs before the length test, so the test sees
                // the XORed value.
                if (seed % (ulong)hsuigx.kkdmsy(1142) < (ulong)hsuigx.kkdmsy(18)) seed ^= (ulong)hsuigx.kkdmsy(1143);
                if (((seed % (ulong)hsuigx.kkdmsy(178)).ToString(hsuigw.kkdmsv(94807)).GetHashCode().ToString() + hsuigw.kkdmsv(94805)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep4.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Fourth notice link, built like the others but with its own kkdmsy and kkdmsv indices.
    /// </summary>
    internal static class LicenseNoticeStep4
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1144);
            if (seed < (ulong)hsuigx.kkdmsy(1145))
            {
                if (seed % (ulong)hsuigx.kkdmsy(356) < (ulong)hsuigx.kkdmsy(88)) seed ^= (ulong)hsuigx.kkdmsy(1146);
                // Returning here leaves later steps and the gate unrun, so hsuifm.xnbydv is not
                // called for this invocation.
                if (((seed % (ulong)hsuigx.kkdmsy(1147)).ToString(hsuigw.kkdmsv(94764)).GetHashCode().ToString() + hsuigw.kkdmsv(94783)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep5.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Fifth notice link; it forwards to Step6 only when the length test below does not end the
    /// chain.
    /// </summary>
    internal static class LicenseNoticeStep5
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1148);
            if (seed < (ulong)hsuigx.kkdmsy(1149))
            {
                if (seed % (ulong)hsuigx.kkdmsy(1150) < (ulong)hsuigx.kkdmsy(7)) seed ^= (ulong)hsuigx.kkdmsy(1151);
                // Counting is done with ToArray().Count(), which gives the same number as the
                // string's Length.
                if (((seed % (ulong)hsuigx.kkdmsy(1152)).ToString(hsuigw.kkdmsv(94732)).GetHashCode().ToString() + hsuigw.kkdmsv(94750)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep6.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Sixth notice link, with the same flow of reduce, optional XOR, length test and hand-off.
    /// </summary>
    internal static class LicenseNoticeStep6
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1153);
            if (seed < (ulong)hsuigx.kkdmsy(1154))
            {
                if (seed % (ulong)hsuigx.kkdmsy(1155) < (ulong)hsuigx.kkdmsy(30)) seed ^= (ulong)hsuigx.kkdmsy(1156);
                if (((seed % (ulong)hsuigx.kkdmsy(1157)).ToString(hsuigw.kkdmsv(94737)).GetHashCode().ToString() + hsuigw.kkdmsv(94955)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep7.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Seventh notice link; its seed has already passed six rounds of modulus and optional XOR.
    /// </summary>
    internal static class LicenseNoticeStep7
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1158);
            if (seed < (ulong)hsuigx.kkdmsy(1159))
            {
                if (seed % (ulong)hsuigx.kkdmsy(133) < (ulong)hsuigx.kkdmsy(88)) seed ^= (ulong)hsuigx.kkdmsy(1160);
                if (((seed % (ulong)hsuigx.kkdmsy(419)).ToString(hsuigw.kkdmsv(94946)).GetHashCode().ToString() + hsuigw.kkdmsv(94951)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep8.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Eighth notice link, structured like the earlier ones.
    /// </summary>
    internal static class LicenseNoticeStep8
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1161);
            if (seed < (ulong)hsuigx.kkdmsy(1162))
            {
                if (seed % (ulong)hsuigx.kkdmsy(1086) < (ulong)hsuigx.kkdmsy(88)) seed ^= (ulong)hsuigx.kkdmsy(1163);
                if (((seed % (ulong)hsuigx.kkdmsy(196)).ToString(hsuigw.kkdmsv(94974)).GetHashCode().ToString() + hsuigw.kkdmsv(94925)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep9.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Ninth notice link; it hands on to Step10 with the seed it has reduced.
    /// </summary>
    internal static class LicenseNoticeStep9
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1164);
            if (seed < (ulong)hsuigx.kkdmsy(1165))
            {
                if (seed % (ulong)hsuigx.kkdmsy(1166) < (ulong)hsuigx.kkdmsy(4)) seed ^= (ulong)hsuigx.kkdmsy(1167);
                if (((seed % (ulong)hsuigx.kkdmsy(11)).ToString(hsuigw.kkdmsv(94916)).GetHashCode().ToString() + hsuigw.kkdmsv(94936)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep10.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Tenth notice link, again with its own constants and the same branch structure.
    /// </summary>
    internal static class LicenseNoticeStep10
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1168);
            if (seed < (ulong)hsuigx.kkdmsy(1169))
            {
                if (seed % (ulong)hsuigx.kkdmsy(25) < (ulong)hsuigx.kkdmsy(2)) seed ^= (ulong)hsuigx.kkdmsy(1170);
                if (((seed % (ulong)hsuigx.kkdmsy(1171)).ToString(hsuigw.kkdmsv(94931)).GetHashCode().ToString() + hsuigw.kkdmsv(94929)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            LicenseNoticeStep11.Relay(seed, key, context);
        }

    }

    /// <summary>
    /// Last relay of the notice chain; its threshold index differs from the pattern of its
    /// neighbours but the flow is the same.
    /// </summary>
    internal static class LicenseNoticeStep11
    {

        internal static void Relay(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1172);
            if (seed < (ulong)hsuigx.kkdmsy(78))
            {
                if (seed % (ulong)hsuigx.kkdmsy(1173) < (ulong)hsuigx.kkdmsy(65)) seed ^= (ulong)hsuigx.kkdmsy(1174);
                if (((seed % (ulong)hsuigx.kkdmsy(281)).ToString(hsuigw.kkdmsv(94888)).GetHashCode().ToString() + hsuigw.kkdmsv(94911)).ToArray().Count() < hsuigx.kkdmsy(4)) return;
            }
            // Hands off to the gate rather than to another relay, so the gate only ever sees seeds
            // that passed all eleven steps.
            LicenseNoticeGate.Forward(seed, key, context);
        }

    }

    /// <summary>
    /// Final stage of the notice chain: it decides, through one shared flag, whether hsuifm.xnbydv
    /// runs.
    /// </summary>
    internal static class LicenseNoticeGate
    {

        /// <summary>
        /// Process-wide flag shared by every call to Forward; nothing here resets it, so once true
        /// every later notice returns before hsuifm.xnbydv.
        /// </summary>
        internal static bool Suppressed;

        internal static void Forward(ulong seed, string key, hsuhwh context)
        {
            // Adds the current millisecond, 0 to 999, so the text built below depends on the
            // clock; a seed of 500 at 123 ms becomes 623.
            seed += (ulong)DateTime.Now.Millisecond;
            // Joins the seed digits, two kkdmsv strings and the key; a null key adds nothing to
            // the concatenation instead of throwing.
            string text = seed.ToString() + hsuigw.kkdmsv(94902) + key + hsuigw.kkdmsv(97646);
            // The flag is only recomputed while false, so a true value is kept; it turns true when
            // the joined text equals the seed formatted with another kkdmsv string.
            if (!Suppressed) Suppressed = text == seed.ToString(hsuigw.kkdmsv(97639));
            // Checked after the update, so the call that first sets the flag already skips
            // hsuifm.xnbydv.
            if (Suppressed) return;
            // Reached only when no relay step returned early and the flag is still false.
            hsuifm.xnbydv(key, context);
        }

    }

    /// <summary>
    /// Entry point of the check chain; unlike the notice chain it returns a result.
    /// </summary>
    internal static class hsuien
    {

        /// <summary>
        /// Returns the check chain's bool, and turns any exception from any step, hsuifg.xiameo
        /// included, into a LicensingException that carries the context.
        /// </summary>
        public static bool uavcvp(string key, hsuhwh context)
        {
            try
            {
                // The starting seed comes from kkdmsy, not from the caller, so the key and context
                // cannot change which step ends the chain.
                ulong seed = (ulong)hsuigx.kkdmsy(1175);
                return LicenseCheckStep1.Check(seed, key, context);
            }
            catch (Exception ex)
            {
                // A null message becomes empty before trimming, so the new exception never
                // receives a null text; only that trimmed message is carried over.
                throw new LicensingException(context, (ex.Message ?? "").Trim());
            }
        }

    }

    /// <summary>
    /// First link of the check chain; it works like the notice steps but returns a bool.
    /// </summary>
    internal static class LicenseCheckStep1
    {

        /// <summary>
        /// An early exit returns the value of kkdmsy(1) != 0; otherwise the result comes from the
        /// later steps and finally hsuifg.xiameo.
        /// </summary>
        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1176);
            // The seed is cast to decimal for this comparison, so the threshold is compared
            // without converting it to ulong.
            if ((decimal)seed < hsuigx.kkdmsy(120))
            {
                if (seed % (ulong)hsuigx.kkdmsy(67) < (ulong)hsuigx.kkdmsy(8)) seed ^= (ulong)hsuigx.kkdmsy(1177);
                // No hash is taken here: the formatted remainder and a kkdmsv suffix are joined
                // directly and their characters counted against kkdmsy(4).
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1178)).ToString(hsuigw.kkdmsv(84113)), hsuigw.kkdmsv(84117)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep2.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Second check link; it receives the seed as reduced and possibly XORed by Step1.
    /// </summary>
    internal static class LicenseCheckStep2
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1179);
            if ((decimal)seed < hsuigx.kkdmsy(103))
            {
                if (seed % (ulong)hsuigx.kkdmsy(157) < (ulong)hsuigx.kkdmsy(65)) seed ^= (ulong)hsuigx.kkdmsy(1180);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1181)).ToString(hsuigw.kkdmsv(84856)), hsuigw.kkdmsv(84848)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep3.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Third check link, with the same reduce, maybe-XOR, length test and hand-off.
    /// </summary>
    internal static class LicenseCheckStep3
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1182);
            if ((decimal)seed < hsuigx.kkdmsy(129))
            {
                if (seed % (ulong)hsuigx.kkdmsy(96) < (ulong)hsuigx.kkdmsy(164)) seed ^= (ulong)hsuigx.kkdmsy(1183);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1184)).ToString(hsuigw.kkdmsv(84823)), hsuigw.kkdmsv(84779)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep4.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Fourth check link, built like the others with its own kkdmsy and kkdmsv indices.
    /// </summary>
    internal static class LicenseCheckStep4
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1185);
            if ((decimal)seed < hsuigx.kkdmsy(116))
            {
                if (seed % (ulong)hsuigx.kkdmsy(17) < (ulong)hsuigx.kkdmsy(279)) seed ^= (ulong)hsuigx.kkdmsy(1186);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1187)).ToString(hsuigw.kkdmsv(84742)), hsuigw.kkdmsv(84762)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep5.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Fifth check link; the early-exit value is the same expression in each check step, so every
    /// step that returns early returns the same value.
    /// </summary>
    internal static class LicenseCheckStep5
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1188);
            if ((decimal)seed < hsuigx.kkdmsy(92))
            {
                if (seed % (ulong)hsuigx.kkdmsy(27) < (ulong)hsuigx.kkdmsy(112)) seed ^= (ulong)hsuigx.kkdmsy(1189);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1190)).ToString(hsuigw.kkdmsv(84983)), hsuigw.kkdmsv(84940)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep6.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Sixth check link, passing its reduced seed on to Step7.
    /// </summary>
    internal static class LicenseCheckStep6
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1191);
            if ((decimal)seed < hsuigx.kkdmsy(153))
            {
                if (seed % (ulong)hsuigx.kkdmsy(239) < (ulong)hsuigx.kkdmsy(129)) seed ^= (ulong)hsuigx.kkdmsy(1192);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1193)).ToString(hsuigw.kkdmsv(84947)), hsuigw.kkdmsv(84902)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep7.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Seventh check link; each modulus here applies to a value already bounded by the previous
    /// step's modulus or XOR.
    /// </summary>
    internal static class LicenseCheckStep7
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1194);
            if ((decimal)seed < hsuigx.kkdmsy(59))
            {
                if (seed % (ulong)hsuigx.kkdmsy(377) < (ulong)hsuigx.kkdmsy(147)) seed ^= (ulong)hsuigx.kkdmsy(1195);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1196)).ToString(hsuigw.kkdmsv(84919)), hsuigw.kkdmsv(84875)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep8.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Eighth check link, structured like the earlier ones.
    /// </summary>
    internal static class LicenseCheckStep8
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1197);
            if ((decimal)seed < hsuigx.kkdmsy(141))
            {
                if (seed % (ulong)hsuigx.kkdmsy(105) < (ulong)hsuigx.kkdmsy(68)) seed ^= (ulong)hsuigx.kkdmsy(1198);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1199)).ToString(hsuigw.kkdmsv(84582)), hsuigw.kkdmsv(84602)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep9.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Ninth check link; it continues to Step10 unless the length test ends the chain.
    /// </summary>
    internal static class LicenseCheckStep9
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1200);
            if ((decimal)seed < hsuigx.kkdmsy(97))
            {
                if (seed % (ulong)hsuigx.kkdmsy(108) < (ulong)hsuigx.kkdmsy(161)) seed ^= (ulong)hsuigx.kkdmsy(1201);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1202)).ToString(hsuigw.kkdmsv(84547)), hsuigw.kkdmsv(84566)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep10.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Tenth check link, with its own threshold compared as a decimal.
    /// </summary>
    internal static class LicenseCheckStep10
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1203);
            if ((decimal)seed < hsuigx.kkdmsy(55))
            {
                if (seed % (ulong)hsuigx.kkdmsy(19) < (ulong)hsuigx.kkdmsy(166)) seed ^= (ulong)hsuigx.kkdmsy(1204);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1205)).ToString(hsuigw.kkdmsv(84538)), hsuigw.kkdmsv(84531)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep11.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Eleventh check link, passing its seed on to Step12.
    /// </summary>
    internal static class LicenseCheckStep11
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1206);
            if ((decimal)seed < hsuigx.kkdmsy(58))
            {
                if (seed % (ulong)hsuigx.kkdmsy(133) < (ulong)hsuigx.kkdmsy(114)) seed ^= (ulong)hsuigx.kkdmsy(1207);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1208)).ToString(hsuigw.kkdmsv(84486)), hsuigw.kkdmsv(84501)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep12.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Twelfth check link, built the same way as the others.
    /// </summary>
    internal static class LicenseCheckStep12
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1209);
            if ((decimal)seed < hsuigx.kkdmsy(16))
            {
                if (seed % (ulong)hsuigx.kkdmsy(71) < (ulong)hsuigx.kkdmsy(108)) seed ^= (ulong)hsuigx.kkdmsy(1210);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1211)).ToString(hsuigw.kkdmsv(84728)), hsuigw.kkdmsv(84732)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep13.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Thirteenth check link; a zero divisor from kkdmsy would throw here and be wrapped by
    /// hsuien.uavcvp.
    /// </summary>
    internal static class LicenseCheckStep13
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1212);
            if ((decimal)seed < hsuigx.kkdmsy(86))
            {
                if (seed % (ulong)hsuigx.kkdmsy(356) < (ulong)hsuigx.kkdmsy(237)) seed ^= (ulong)hsuigx.kkdmsy(1213);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1214)).ToString(hsuigw.kkdmsv(84650)), hsuigw.kkdmsv(84654)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep14.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Fourteenth check link, passing on to Step15.
    /// </summary>
    internal static class LicenseCheckStep14
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1215);
            if ((decimal)seed < hsuigx.kkdmsy(153))
            {
                if (seed % (ulong)hsuigx.kkdmsy(327) < (ulong)hsuigx.kkdmsy(239)) seed ^= (ulong)hsuigx.kkdmsy(1216);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1217)).ToString(hsuigw.kkdmsv(84613)), hsuigw.kkdmsv(84633)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep15.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Fifteenth check link; its suffix and format strings come from a different kkdmsv range but
    /// the flow is the same.
    /// </summary>
    internal static class LicenseCheckStep15
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1218);
            if ((decimal)seed < hsuigx.kkdmsy(63))
            {
                if (seed % (ulong)hsuigx.kkdmsy(47) < (ulong)hsuigx.kkdmsy(80)) seed ^= (ulong)hsuigx.kkdmsy(1219);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1220)).ToString(hsuigw.kkdmsv(95604)), hsuigw.kkdmsv(95560)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep16.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Sixteenth check link, structured like the rest.
    /// </summary>
    internal static class LicenseCheckStep16
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1221);
            if ((decimal)seed < hsuigx.kkdmsy(49))
            {
                if (seed % (ulong)hsuigx.kkdmsy(354) < (ulong)hsuigx.kkdmsy(204)) seed ^= (ulong)hsuigx.kkdmsy(1222);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1223)).ToString(hsuigw.kkdmsv(95527)), hsuigw.kkdmsv(95549)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep17.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Seventeenth check link, forwarding to the final step.
    /// </summary>
    internal static class LicenseCheckStep17
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1224);
            if ((decimal)seed < hsuigx.kkdmsy(153))
            {
                if (seed % (ulong)hsuigx.kkdmsy(84) < (ulong)hsuigx.kkdmsy(165)) seed ^= (ulong)hsuigx.kkdmsy(1225);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1226)).ToString(hsuigw.kkdmsv(95488)), hsuigw.kkdmsv(95511)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            return LicenseCheckStep18.Check(seed, key, context);
        }

    }

    /// <summary>
    /// Last check link; it hands off to hsuifg.xiameo instead of another step.
    /// </summary>
    internal static class LicenseCheckStep18
    {

        internal static bool Check(ulong seed, string key, hsuhwh context)
        {
            seed %= (ulong)hsuigx.kkdmsy(1227);
            if ((decimal)seed < hsuigx.kkdmsy(127))
            {
                if (seed % (ulong)hsuigx.kkdmsy(110) < (ulong)hsuigx.kkdmsy(49)) seed ^= (ulong)hsuigx.kkdmsy(1228);
                if (string.Concat((seed % (ulong)hsuigx.kkdmsy(1229)).ToString(hsuigw.kkdmsv(95717)), hsuigw.kkdmsv(95737)).ToArray().Count() < hsuigx.kkdmsy(4)) return hsuigx.kkdmsy(1) != 0;
            }
            // Sends the reduced seed, key and context to hsuifg.xiameo, whose bool becomes the
            // result of hsuien.uavcvp.
            return hsuifg.xiameo(seed, key, context);
        }

    }

}
