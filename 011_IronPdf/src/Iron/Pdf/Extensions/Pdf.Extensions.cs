/*
 * Passes a ulong through a fixed chain of static steps, each in its own class, that either settle
 * the string result early or hand the value on to the next step. Each step reduces value modulo a
 * number read from mqergn.iuroxk, and if the value falls under a bound it may XOR it, hash a
 * formatted form of it, and use the length of that hash text to decide whether to format result
 * itself. The text and settings arguments are never read here; they pass unchanged from
 * mqeqti.bycskb through to mqequf.wkmyiv. Each step receives the value exactly as the previous
 * step left it, so the order of the steps decides the outcome.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class mqeqti
    {
        /// <summary>
        /// Entry of the chain. Unless its own test settles result, it forwards the reduced value,
        /// with text and settings untouched, to mqeqtj.xlnxpj. On a normal return result has been
        /// assigned, either here or by a later step.
        /// </summary>
        internal static bool bycskb(ulong value,string text, mqeqsr settings, out string result)
        {
            // The modulus goes through a (long) then (ulong) cast, so in an unchecked context a
            // negative number from iuroxk becomes a very large divisor, and zero throws
            // DivideByZeroException. After this line value is below the divisor; for example, 1000
            // modulo 7 leaves 6.
            value %= (ulong)(long)mqergn.iuroxk(557);
            // Only values under this second bound can end the chain here. Larger ones skip
            // straight to the hand-off at the bottom, carrying the value reduced above.
            if (value < (ulong)(long)mqergn.iuroxk(558))
            {
            // The XOR runs only for some residues. When it does, the XORed value, not the merely
            // reduced one, is what the hash, the formatted result and the hand-off all see; for
            // example, 6 XOR 3 gives 5.
            if ((value % (ulong)(long)mqergn.iuroxk(559)) < (ulong)(long)mqergn.iuroxk(25))
            {
                value = value ^ (ulong)mqergn.iuroxk(560);
            }
            // The extra modulo applies only to the copy being hashed, so value itself keeps its
            // reduced or XORed form. The format string comes from mqergm.iuroxh, and
            // ulong.ToString throws FormatException if that string is invalid. string.GetHashCode
            // is not guaranteed to give the same number across runtimes or processes.
            var hash = (value % (ulong)(long)mqergn.iuroxk(561)).ToString(mqergm.iuroxh(145497)).GetHashCode();
            // ToArray().Count() is the character count of the hash digits, with a leading minus
            // when the hash is negative, joined to a suffix from iuroxh. For example, a hash of
            // -4821 gives five characters, and with a three-character suffix the count is eight.
            // Every step in the chain compares this count with iuroxk(4).
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145513)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                // Here value is argument {0} of a format string from iuroxh, so the text reflects
                // any XOR applied above.
                result = string.Format(mqergm.iuroxh(145528), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                // The flag returned on this early path is whatever iuroxk(1) != 0 evaluates to,
                // the same lookup that every step uses. It does not depend on value.
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Reached when either test fails. The method returns whatever the rest of the chain
            // returns, along with the result that chain sets.
            return mqeqtj.xlnxpj(value,text,settings, out result);
        }
    }
    static class mqeqtj
    {
        /// <summary>
        /// Second step. It receives value already reduced by bycskb, so its own modulus changes
        /// value only when it is smaller than that value. Otherwise the reduction leaves value as
        /// it came in.
        /// </summary>
        internal static bool xlnxpj(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(562);
            if (value < (ulong)(long)mqergn.iuroxk(563))
            {
            // Its XOR test uses iuroxk(4), the same lookup that bounds the length test below, as
            // the residue bound.
            if ((value % (ulong)(long)mqergn.iuroxk(564)) < (ulong)(long)mqergn.iuroxk(4))
            {
                value = value ^ (ulong)mqergn.iuroxk(565);
            }
            // The hash modulus here is iuroxk(37), the same lookup that mqeqtw uses as its
            // XOR-test modulus.
            var hash = (value % (ulong)(long)mqergn.iuroxk(37)).ToString(mqergm.iuroxh(145537)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145563)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(145556), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Forwards to mqeqtk.ocskqt with the value as reduced, and possibly XORed, in this
            // step.
            return mqeqtk.ocskqt(value,text,settings, out result);
        }
    }
    static class mqeqtk
    {
        /// <summary>
        /// Third step, with the same shape as the first two but its own divisors, bounds, XOR
        /// operand and format strings, all taken by index from mqergn and mqergm.
        /// </summary>
        internal static bool ocskqt(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(566);
            if (value < (ulong)(long)mqergn.iuroxk(567))
            {
            // The residue bound here is iuroxk(5), which mqequc also uses as its XOR bound.
            if ((value % (ulong)(long)mqergn.iuroxk(568)) < (ulong)(long)mqergn.iuroxk(5))
            {
                value = value ^ (ulong)mqergn.iuroxk(569);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(570)).ToString(mqergm.iuroxh(145593)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145587)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(145614), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Passes control to mqeqtl.fnlcjp. This step's early path and the next one's depend on
            // different constants, so changing one index here shifts the outcome of every step
            // after it.
            return mqeqtl.fnlcjp(value,text,settings, out result);
        }
    }
    static class mqeqtl
    {
        /// <summary>
        /// Fourth step. Its XOR test uses modulus iuroxk(284) and bound iuroxk(42); mqequd uses the
        /// same bound.
        /// </summary>
        internal static bool fnlcjp(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(571);
            if (value < (ulong)(long)mqergn.iuroxk(572))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(284)) < (ulong)(long)mqergn.iuroxk(42))
            {
                value = value ^ (ulong)mqergn.iuroxk(573);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(574)).ToString(mqergm.iuroxh(145623)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145637)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                // The early result is formatted from value with a format string fetched separately
                // from the hash format and the suffix used just above.
                result = string.Format(mqergm.iuroxh(145648), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Continues to mqeqtm.ukjpqx.
            return mqeqtm.ukjpqx(value,text,settings, out result);
        }
    }
    static class mqeqtm
    {
        /// <summary>
        /// Fifth step. Its XOR test takes value modulo iuroxk(3), a low index, rather than a
        /// divisor from its own run of indices.
        /// </summary>
        internal static bool ukjpqx(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(575);
            if (value < (ulong)(long)mqergn.iuroxk(576))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(3)) < (ulong)(long)mqergn.iuroxk(43))
            {
                value = value ^ (ulong)mqergn.iuroxk(577);
            }
            // It hashes value modulo iuroxk(456) and formats it with the format string from
            // iuroxh(145707).
            var hash = (value % (ulong)(long)mqergn.iuroxk(456)).ToString(mqergm.iuroxh(145707)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145709)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(145721), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Moves on to mqeqtn.vjntau.
            return mqeqtn.vjntau(value,text,settings, out result);
        }
    }
    static class mqeqtn
    {
        /// <summary>
        /// Sixth step. Its XOR bound is iuroxk(4), as in mqeqtj and mqeqto.
        /// </summary>
        internal static bool vjntau(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(578);
            if (value < (ulong)(long)mqergn.iuroxk(579))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(150)) < (ulong)(long)mqergn.iuroxk(4))
            {
                value = value ^ (ulong)mqergn.iuroxk(580);
            }
            // The hash copy is value modulo iuroxk(581); value itself is not changed by this line.
            var hash = (value % (ulong)(long)mqergn.iuroxk(581)).ToString(mqergm.iuroxh(145735)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145745)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(145760), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Hands off to mqeqto.ohqwbw.
            return mqeqto.ohqwbw(value,text,settings, out result);
        }
    }
    static class mqeqto
    {
        /// <summary>
        /// Seventh step. It hashes value modulo iuroxk(128), an index shared with nothing else
        /// here.
        /// </summary>
        internal static bool ohqwbw(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(582);
            if (value < (ulong)(long)mqergn.iuroxk(583))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(584)) < (ulong)(long)mqergn.iuroxk(4))
            {
                value = value ^ (ulong)mqergn.iuroxk(585);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(128)).ToString(mqergm.iuroxh(145801)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145819)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(145826), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Continues to mqeqtp.boprom.
            return mqeqtp.boprom(value,text,settings, out result);
        }
    }
    static class mqeqtp
    {
        /// <summary>
        /// Eighth step. It shares the XOR bound iuroxk(29) with mqeqtq, mqequa and mqeque, though
        /// each pairs it with a different modulus.
        /// </summary>
        internal static bool boprom(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(586);
            if (value < (ulong)(long)mqergn.iuroxk(587))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(588)) < (ulong)(long)mqergn.iuroxk(29))
            {
                value = value ^ (ulong)mqergn.iuroxk(589);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(590)).ToString(mqergm.iuroxh(145865)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(145860)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(145900), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Proceeds to mqeqtq.hfrhsl.
            return mqeqtq.hfrhsl(value,text,settings, out result);
        }
    }
    static class mqeqtq
    {
        /// <summary>
        /// Ninth step. Its XOR-test modulus is iuroxk(467), outside the run of indices used for its
        /// other constants.
        /// </summary>
        internal static bool hfrhsl(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(591);
            if (value < (ulong)(long)mqergn.iuroxk(592))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(467)) < (ulong)(long)mqergn.iuroxk(29))
            {
                value = value ^ (ulong)mqergn.iuroxk(593);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(594)).ToString(mqergm.iuroxh(146947)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(146968)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(146987), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Continues to mqeqtr.lnocfk.
            return mqeqtr.lnocfk(value,text,settings, out result);
        }
    }
    static class mqeqtr
    {
        /// <summary>
        /// Tenth step. Its XOR bound is iuroxk(16), also used by mqeqtz.
        /// </summary>
        internal static bool lnocfk(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(595);
            if (value < (ulong)(long)mqergn.iuroxk(596))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(597)) < (ulong)(long)mqergn.iuroxk(16))
            {
                value = value ^ (ulong)mqergn.iuroxk(598);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(599)).ToString(mqergm.iuroxh(146995)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147022)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147014), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Forwards to mqeqts.prpdln.
            return mqeqts.prpdln(value,text,settings, out result);
        }
    }
    static class mqeqts
    {
        /// <summary>
        /// Eleventh step. Its early-exit bound is iuroxk(47), a low index, instead of the next
        /// index in its run as the neighbouring steps use.
        /// </summary>
        internal static bool prpdln(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(600);
            if (value < (ulong)(long)mqergn.iuroxk(47))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(389)) < (ulong)(long)mqergn.iuroxk(41))
            {
                value = value ^ (ulong)mqergn.iuroxk(601);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(273)).ToString(mqergm.iuroxh(147052)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147045)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147060), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Hands on to mqeqtt.iomiho.
            return mqeqtt.iomiho(value,text,settings, out result);
        }
    }
    static class mqeqtt
    {
        /// <summary>
        /// Twelfth step. Its XOR bound iuroxk(43) matches the one in mqeqtm.
        /// </summary>
        internal static bool iomiho(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(602);
            if (value < (ulong)(long)mqergn.iuroxk(603))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(604)) < (ulong)(long)mqergn.iuroxk(43))
            {
                value = value ^ (ulong)mqergn.iuroxk(605);
            }
            // The hash copy is reduced by iuroxk(327).
            var hash = (value % (ulong)(long)mqergn.iuroxk(327)).ToString(mqergm.iuroxh(147077)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147090)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147116), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Continues to mqeqtu.aaymhy.
            return mqeqtu.aaymhy(value,text,settings, out result);
        }
    }
    static class mqeqtu
    {
        /// <summary>
        /// Thirteenth step. Its XOR bound iuroxk(25) is the same one bycskb uses.
        /// </summary>
        internal static bool aaymhy(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(606);
            if (value < (ulong)(long)mqergn.iuroxk(607))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(608)) < (ulong)(long)mqergn.iuroxk(25))
            {
                value = value ^ (ulong)mqergn.iuroxk(609);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(610)).ToString(mqergm.iuroxh(147124)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147146)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147140), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Proceeds to mqeqtv.stjeyy.
            return mqeqtv.stjeyy(value,text,settings, out result);
        }
    }
    static class mqeqtv
    {
        /// <summary>
        /// Fourteenth step. It begins a group (mqeqtv, mqeqtw, mqeqtx, mqeqty) in which every XOR
        /// test uses the bound iuroxk(40); mqequb uses it as well.
        /// </summary>
        internal static bool stjeyy(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(611);
            if (value < (ulong)(long)mqergn.iuroxk(612))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(613)) < (ulong)(long)mqergn.iuroxk(40))
            {
                value = value ^ (ulong)mqergn.iuroxk(614);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(615)).ToString(mqergm.iuroxh(147181)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147173)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147196), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Forwards to mqeqtw.wmahvx.
            return mqeqtw.wmahvx(value,text,settings, out result);
        }
    }
    static class mqeqtw
    {
        /// <summary>
        /// Fifteenth step. Its XOR test takes value modulo iuroxk(37), the same lookup that mqeqtj
        /// uses as its hash modulus.
        /// </summary>
        internal static bool wmahvx(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(616);
            if (value < (ulong)(long)mqergn.iuroxk(617))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(37)) < (ulong)(long)mqergn.iuroxk(40))
            {
                value = value ^ (ulong)mqergn.iuroxk(618);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(619)).ToString(mqergm.iuroxh(147213)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147203)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147226), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Continues to mqeqtx.vjvsdr.
            return mqeqtx.vjvsdr(value,text,settings, out result);
        }
    }
    static class mqeqtx
    {
        /// <summary>
        /// Sixteenth step. Its shape and bound are the same as the two before it; only the
        /// divisors, the XOR operand and the format strings differ.
        /// </summary>
        internal static bool vjvsdr(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(620);
            if (value < (ulong)(long)mqergn.iuroxk(621))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(622)) < (ulong)(long)mqergn.iuroxk(40))
            {
                value = value ^ (ulong)mqergn.iuroxk(623);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(624)).ToString(mqergm.iuroxh(147243)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147241)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147232), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Hands off to mqeqty.sugjwl.
            return mqeqty.sugjwl(value,text,settings, out result);
        }
    }
    static class mqeqty
    {
        /// <summary>
        /// Seventeenth step. Its hash modulus is iuroxk(25), the lookup that bycskb and mqeqtu use
        /// as an XOR bound.
        /// </summary>
        internal static bool sugjwl(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(625);
            if (value < (ulong)(long)mqergn.iuroxk(626))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(627)) < (ulong)(long)mqergn.iuroxk(40))
            {
                value = value ^ (ulong)mqergn.iuroxk(628);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(25)).ToString(mqergm.iuroxh(147249)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147255)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147278), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Proceeds to mqeqtz.hrnylh.
            return mqeqtz.hrnylh(value,text,settings, out result);
        }
    }
    static class mqeqtz
    {
        /// <summary>
        /// Eighteenth step. It pairs modulus iuroxk(631) with bound iuroxk(16) for the XOR test.
        /// </summary>
        internal static bool hrnylh(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(629);
            if (value < (ulong)(long)mqergn.iuroxk(630))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(631)) < (ulong)(long)mqergn.iuroxk(16))
            {
                value = value ^ (ulong)mqergn.iuroxk(632);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(633)).ToString(mqergm.iuroxh(147295)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147293)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147284), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Forwards to mqequa.qpajsd.
            return mqequa.qpajsd(value,text,settings, out result);
        }
    }
    static class mqequa
    {
        /// <summary>
        /// Nineteenth step. Its XOR test uses modulus iuroxk(411) and bound iuroxk(29).
        /// </summary>
        internal static bool qpajsd(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(634);
            if (value < (ulong)(long)mqergn.iuroxk(635))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(411)) < (ulong)(long)mqergn.iuroxk(29))
            {
                value = value ^ (ulong)mqergn.iuroxk(636);
            }
            // The hash copy is reduced by iuroxk(44).
            var hash = (value % (ulong)(long)mqergn.iuroxk(44)).ToString(mqergm.iuroxh(147300)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147322)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147325), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Continues to mqequb.xfshcz.
            return mqequb.xfshcz(value,text,settings, out result);
        }
    }
    static class mqequb
    {
        /// <summary>
        /// Twentieth step. Its XOR-test modulus is iuroxk(421) and its hash modulus is iuroxk(460).
        /// </summary>
        internal static bool xfshcz(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(637);
            if (value < (ulong)(long)mqergn.iuroxk(638))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(421)) < (ulong)(long)mqergn.iuroxk(40))
            {
                value = value ^ (ulong)mqergn.iuroxk(639);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(460)).ToString(mqergm.iuroxh(147341)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147331)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147355), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Moves on to mqequc.fydeeo.
            return mqequc.fydeeo(value,text,settings, out result);
        }
    }
    static class mqequc
    {
        /// <summary>
        /// Twenty-first step. Its XOR operand is iuroxk(643), the same operand mqeque uses, so the
        /// two steps flip the same bits whenever their own tests pass.
        /// </summary>
        internal static bool fydeeo(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(640);
            if (value < (ulong)(long)mqergn.iuroxk(641))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(642)) < (ulong)(long)mqergn.iuroxk(5))
            {
                value = value ^ (ulong)mqergn.iuroxk(643);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(77)).ToString(mqergm.iuroxh(147371)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147369)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147360), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Hands on to mqequd.bapxap.
            return mqequd.bapxap(value,text,settings, out result);
        }
    }
    static class mqequd
    {
        /// <summary>
        /// Twenty-second step. Its bound iuroxk(42) matches mqeqtl's.
        /// </summary>
        internal static bool bapxap(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(644);
            if (value < (ulong)(long)mqergn.iuroxk(645))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(646)) < (ulong)(long)mqergn.iuroxk(42))
            {
                value = value ^ (ulong)mqergn.iuroxk(647);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(310)).ToString(mqergm.iuroxh(147377)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147383)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                result = string.Format(mqergm.iuroxh(147406), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Continues to mqeque.gsdbqb.
            return mqeque.gsdbqb(value,text,settings, out result);
        }
    }
    static class mqeque
    {
        /// <summary>
        /// Last step in this namespace block. It has the same shape as the rest, but it reuses
        /// mqequc's XOR operand instead of fetching a new one.
        /// </summary>
        internal static bool gsdbqb(ulong value,string text, mqeqsr settings, out string result)
        {
            value %= (ulong)(long)mqergn.iuroxk(648);
            if (value < (ulong)(long)mqergn.iuroxk(649))
            {
            if ((value % (ulong)(long)mqergn.iuroxk(650)) < (ulong)(long)mqergn.iuroxk(29))
            {
                // The operand is iuroxk(643), shared with mqequc.
                value = value ^ (ulong)mqergn.iuroxk(643);
            }
            var hash = (value % (ulong)(long)mqergn.iuroxk(328)).ToString(mqergm.iuroxh(147423)).GetHashCode();
            if ((string.Concat(hash.ToString(),mqergm.iuroxh(147421)).ToArray()).Count() < (long)mqergn.iuroxk(4))
            {
                // The early-path format comes from iuroxh(186188), an index well apart from the
                // others used in this step.
                result = string.Format(mqergm.iuroxh(186188), value);
                result.Substring(mqergn.iuroxk(1), result.Length-mqergn.iuroxk(0));
                return mqergn.iuroxk(1) != 0;
            }
            }
            // Beyond this point the value, text and settings go to mqequf.wkmyiv, whose return
            // value and result become this method's own.
            return mqequf.wkmyiv(value,text,settings, out result);
        }
    }
}
