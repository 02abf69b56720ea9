/*
 * Two chains of static steps pass a 64-bit seed along with a key and a product value. The Advance
 * chain reduces the seed modulo a table value at each step, sometimes XORs it, and tests the
 * character count of a hashed, formatted remainder. A count below the threshold ends the chain
 * quietly; otherwise the next step runs, and the last step either sets a sticky suppression flag
 * or calls LicenseEnforcer.Enforce. The Check chain, entered through LicenseCheck.Validate,
 * follows the same pattern but returns a bool, and Validate turns any exception from it into a
 * LicensingException. The only static state is the suppressed flag in LicenseSeedStep22.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;


namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the Advance chain. It reduces the seed it is given and forwards the result to
    /// LicenseSeedStep02 unless the length test below ends the chain.
    /// </summary>
    static class LicenseSeedStep01
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Taking the remainder keeps seed below the table divisor; for instance, a seed of 100
            // with a divisor of 7 becomes 2. A divisor of zero would throw DivideByZeroException,
            // and nothing in this chain catches it.
            seed %= (ulong)NumberTable.Get(1162);
            if (seed < (ulong)NumberTable.Get(1163))
            {
                // A second remainder of the already reduced seed decides whether to XOR. The XOR
                // can lift seed above the divisor used just above, and the next step's own modulo
                // brings it back into a bounded range.
                if ((seed % (ulong)NumberTable.Get(1164)) < (ulong)NumberTable.Get(10))
                {
                    seed ^= (ulong)NumberTable.Get(1165);
                }
                // The remainder is formatted with a table format string, and that text is hashed.
                // The hash is an int, so its decimal text is one to eleven characters long,
                // counting the minus sign of a negative value.
                var hash = (seed % (ulong)NumberTable.Get(1065)).ToString(StringTable.Get(160730)).GetHashCode();
                // ToCharArray().Count() equals the length of the joined string. When that length
                // is under the table threshold, the method returns with no further step and no
                // call to the enforcer.
                if (((hash.ToString() + StringTable.Get(160728)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // Reached when seed was not under the outer bound, which skips the whole test, or when
            // the length test did not end the chain. The possibly XORed seed is passed on, with
            // key and product unchanged.
            LicenseSeedStep02.Advance(seed, key, product);
        }
    }

    /// <summary>
    /// Second link, with the same shape as the first but its own divisor, bounds, XOR mask and
    /// strings. Changing one step's table indices changes only that step's arithmetic.
    /// </summary>
    static class LicenseSeedStep02
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1166);
            if (seed < (ulong)NumberTable.Get(1167))
            {
                // For instance, with a second divisor of 10 and a bound of 3, a seed of 42 leaves
                // 2 and is XORed, while 47 leaves 7 and passes on unchanged.
                if ((seed % (ulong)NumberTable.Get(407)) < (ulong)NumberTable.Get(5))
                {
                    seed ^= (ulong)NumberTable.Get(1168);
                }
                var hash = (seed % (ulong)NumberTable.Get(1169)).ToString(StringTable.Get(160727)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(160761)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // Control reaches step three only through this tail call. No step keeps state of its
            // own, so the path taken depends only on the incoming seed and the table values.
            LicenseSeedStep03.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep03
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Every modulo here is on ulong, so the remainder is never negative, and the outer
            // comparison on the next line is unsigned.
            seed %= (ulong)NumberTable.Get(1170);
            if (seed < (ulong)NumberTable.Get(1171))
            {
                // This second divisor index is also used by LicenseSeedStep06, but each of those
                // steps pairs it with a different bound and XOR mask.
                if ((seed % (ulong)NumberTable.Get(1172)) < (ulong)NumberTable.Get(20))
                {
                    seed ^= (ulong)NumberTable.Get(1173);
                }
                var hash = (seed % (ulong)NumberTable.Get(616)).ToString(StringTable.Get(160754)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(160667)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep04.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep04
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // If this divisor is not larger than the outer bound on the next line, every reduced
            // seed is below the bound and always enters the hashing block.
            seed %= (ulong)NumberTable.Get(1174);
            if (seed < (ulong)NumberTable.Get(1175))
            {
                if ((seed % (ulong)NumberTable.Get(1176)) < (ulong)NumberTable.Get(51))
                {
                    seed ^= (ulong)NumberTable.Get(183);
                }
                // Only the length of the hash text matters below, not its value. Two different
                // remainders whose hashes print to the same number of characters therefore take
                // the same path.
                var hash = (seed % (ulong)NumberTable.Get(240)).ToString(StringTable.Get(160668)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(160645)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep05.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep05
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // seed is a by-value parameter, so this reduction changes only the local copy. The
            // caller's variable is untouched; only the value forwarded to LicenseSeedStep06
            // carries it.
            seed %= (ulong)NumberTable.Get(1177);
            if (seed < (ulong)NumberTable.Get(1178))
            {
                if ((seed % (ulong)NumberTable.Get(410)) < (ulong)NumberTable.Get(46))
                {
                    seed ^= (ulong)NumberTable.Get(1179);
                }
                // The format string comes from the table and is applied to a ulong remainder. Its
                // result feeds GetHashCode directly, so any change to that table entry changes the
                // hashed text and possibly its length.
                var hash = (seed % (ulong)NumberTable.Get(362)).ToString(StringTable.Get(160702)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(160679)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep06.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep06
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1180);
            if (seed < (ulong)NumberTable.Get(1181))
            {
                // The bound compared against the second remainder has a smaller index than the
                // divisor. When the bound is at least the divisor, every seed in this block is
                // XORed.
                if ((seed % (ulong)NumberTable.Get(1172)) < (ulong)NumberTable.Get(2))
                {
                    seed ^= (ulong)NumberTable.Get(1182);
                }
                var hash = (seed % (ulong)NumberTable.Get(1112)).ToString(StringTable.Get(134233)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134210)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // Forwarding happens outside the outer if, so a seed at or above the outer bound skips
            // the hash test entirely and goes straight on.
            LicenseSeedStep07.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep07
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // This step's divisor and outer bound use consecutive table indices, like most steps
            // in the chain. Editing one entry shifts the range that the next comparison sees.
            seed %= (ulong)NumberTable.Get(1183);
            if (seed < (ulong)NumberTable.Get(1184))
            {
                if ((seed % (ulong)NumberTable.Get(1185)) < (ulong)NumberTable.Get(19))
                {
                    seed ^= (ulong)NumberTable.Get(1186);
                }
                var hash = (seed % (ulong)NumberTable.Get(442)).ToString(StringTable.Get(134267)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134253)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // After this call returns, nothing else runs in this method. An exception raised
            // further down, including one from the enforcer, passes straight back through here.
            LicenseSeedStep08.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep08
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // A seed that is already smaller than this divisor is left unchanged by the modulo.
            // Only the outer comparison and the optional XOR can then alter it.
            seed %= (ulong)NumberTable.Get(1187);
            if (seed < (ulong)NumberTable.Get(1188))
            {
                if ((seed % (ulong)NumberTable.Get(1189)) < (ulong)NumberTable.Get(4))
                {
                    seed ^= (ulong)NumberTable.Get(1190);
                }
                // The appended table string adds a fixed number of characters to the hash text.
                // The threshold comparison therefore effectively tests the hash's digit count plus
                // that constant.
                var hash = (seed % (ulong)NumberTable.Get(219)).ToString(StringTable.Get(134246)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134152)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep09.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep09
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Like every step, this one starts by bounding the seed, so a huge incoming value such
            // as ulong.MaxValue is cut down before any further arithmetic.
            seed %= (ulong)NumberTable.Get(1191);
            if (seed < (ulong)NumberTable.Get(1192))
            {
                // The second remainder lies below its divisor. If the bound from index 38 is at
                // least that divisor, the XOR happens for every seed that enters this block.
                if ((seed % (ulong)NumberTable.Get(18)) < (ulong)NumberTable.Get(38))
                {
                    seed ^= (ulong)NumberTable.Get(1193);
                }
                var hash = (seed % (ulong)NumberTable.Get(1194)).ToString(StringTable.Get(134145)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134186)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep10.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep10
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Same pattern again: reduce, optionally XOR, hash, then count characters. Only the
            // table indices distinguish this step from its neighbours.
            seed %= (ulong)NumberTable.Get(1195);
            if (seed < (ulong)NumberTable.Get(1196))
            {
                if ((seed % (ulong)NumberTable.Get(1197)) < (ulong)NumberTable.Get(46))
                {
                    seed ^= (ulong)NumberTable.Get(1198);
                }
                var hash = (seed % (ulong)NumberTable.Get(1199)).ToString(StringTable.Get(134179)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134356)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // LicenseSeedStep11 receives the seed after this step's modulo and possible XOR, not
            // the value this step was called with.
            LicenseSeedStep11.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep11
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1200);
            // The outer bound here uses an index outside the consecutive run used by its
            // neighbours. The test itself is unchanged: a seed below the bound enters the hashing
            // block.
            if (seed < (ulong)NumberTable.Get(727))
            {
                if ((seed % (ulong)NumberTable.Get(271)) < (ulong)NumberTable.Get(4))
                {
                    seed ^= (ulong)NumberTable.Get(1201);
                }
                var hash = (seed % (ulong)NumberTable.Get(584)).ToString(StringTable.Get(134349)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134390)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // Control moves to step twelve with key and product unchanged; none of the Advance
            // steps before the last one reads either value.
            LicenseSeedStep12.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep12
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // The divisor comes from index 1202 and the outer bound from index 465. As in step
            // eleven, the bound is not the entry next to the divisor.
            seed %= (ulong)NumberTable.Get(1202);
            if (seed < (ulong)NumberTable.Get(465))
            {
                if ((seed % (ulong)NumberTable.Get(1203)) < (ulong)NumberTable.Get(4))
                {
                    seed ^= (ulong)NumberTable.Get(1204);
                }
                var hash = (seed % (ulong)NumberTable.Get(244)).ToString(StringTable.Get(134376)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134289)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // A return inside the block above stops the whole remaining chain, including the
            // enforcer call in the final step.
            LicenseSeedStep13.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep13
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1205);
            if (seed < (ulong)NumberTable.Get(1206))
            {
                if ((seed % (ulong)NumberTable.Get(1207)) < (ulong)NumberTable.Get(5))
                {
                    seed ^= (ulong)NumberTable.Get(1208);
                }
                // The format string index and the remainder divisor index are independent of each
                // other, so the format may print the remainder in any style the table defines.
                var hash = (seed % (ulong)NumberTable.Get(1209)).ToString(StringTable.Get(134282)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134323)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep14.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep14
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Reduction here bounds the value that LicenseSeedStep15 receives only if no XOR
            // follows. Otherwise the mask can raise it again before forwarding.
            seed %= (ulong)NumberTable.Get(1210);
            if (seed < (ulong)NumberTable.Get(1211))
            {
                if ((seed % (ulong)NumberTable.Get(1212)) < (ulong)NumberTable.Get(10))
                {
                    seed ^= (ulong)NumberTable.Get(1213);
                }
                var hash = (seed % (ulong)NumberTable.Get(285)).ToString(StringTable.Get(134324)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134493)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // Passing on the seed, key and product keeps the chain linear: each step calls exactly
            // one successor, with no branching to other steps.
            LicenseSeedStep15.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep15
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1214);
            if (seed < (ulong)NumberTable.Get(1215))
            {
                // For instance, a second divisor of 100 with a bound of 51 XORs roughly half of
                // the possible remainders, 0 through 50, and leaves 51 through 99 alone.
                if ((seed % (ulong)NumberTable.Get(682)) < (ulong)NumberTable.Get(51))
                {
                    seed ^= (ulong)NumberTable.Get(1216);
                }
                var hash = (seed % (ulong)NumberTable.Get(1217)).ToString(StringTable.Get(134486)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134520)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep16.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep16
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Every step's divisor is cast to ulong before use, so the modulo and the comparisons
            // all run in unsigned 64-bit arithmetic.
            seed %= (ulong)NumberTable.Get(1218);
            if (seed < (ulong)NumberTable.Get(1219))
            {
                if ((seed % (ulong)NumberTable.Get(36)) < (ulong)NumberTable.Get(38))
                {
                    seed ^= (ulong)NumberTable.Get(1220);
                }
                var hash = (seed % (ulong)NumberTable.Get(1221)).ToString(StringTable.Get(134512)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134425)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // A seed at or above the outer bound skips this step's test and continues down the
            // chain unchanged.
            LicenseSeedStep17.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep17
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1222);
            if (seed < (ulong)NumberTable.Get(1223))
            {
                if ((seed % (ulong)NumberTable.Get(1224)) < (ulong)NumberTable.Get(38))
                {
                    seed ^= (ulong)NumberTable.Get(1225);
                }
                // GetHashCode is called on the formatted string, not on the number, so the format
                // string decides which text gets hashed.
                var hash = (seed % (ulong)NumberTable.Get(982)).ToString(StringTable.Get(134418)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134404)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep18.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep18
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Steps eighteen to twenty-one differ from the earlier ones only in their table
            // indices.
            seed %= (ulong)NumberTable.Get(1226);
            if (seed < (ulong)NumberTable.Get(1227))
            {
                if ((seed % (ulong)NumberTable.Get(1228)) < (ulong)NumberTable.Get(4))
                {
                    seed ^= (ulong)NumberTable.Get(1229);
                }
                var hash = (seed % (ulong)NumberTable.Get(1230)).ToString(StringTable.Get(134461)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134439)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // Forwarding to LicenseSeedStep19 keeps the same argument order: seed, key, product.
            LicenseSeedStep19.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep19
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1231);
            if (seed < (ulong)NumberTable.Get(1232))
            {
                // With a bound of index 2 against a divisor of index 178, only remainders below
                // that small bound are XORed.
                if ((seed % (ulong)NumberTable.Get(178)) < (ulong)NumberTable.Get(2))
                {
                    seed ^= (ulong)NumberTable.Get(1233);
                }
                var hash = (seed % (ulong)NumberTable.Get(690)).ToString(StringTable.Get(134616)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134594)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            LicenseSeedStep20.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep20
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // The divisor from index 1234 caps the seed handed to the comparison on the next line.
            seed %= (ulong)NumberTable.Get(1234);
            if (seed < (ulong)NumberTable.Get(1235))
            {
                if ((seed % (ulong)NumberTable.Get(127)) < (ulong)NumberTable.Get(10))
                {
                    seed ^= (ulong)NumberTable.Get(1236);
                }
                var hash = (seed % (ulong)NumberTable.Get(1237)).ToString(StringTable.Get(134651)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134556)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // The last modulo-based step, LicenseSeedStep21, follows. After it, the final step
            // works on the seed without reducing it further.
            LicenseSeedStep21.Advance(seed, key, product);
        }
    }
    static class LicenseSeedStep21
    {
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1238);
            if (seed < (ulong)NumberTable.Get(1239))
            {
                if ((seed % (ulong)NumberTable.Get(946)) < (ulong)NumberTable.Get(10))
                {
                    seed ^= (ulong)NumberTable.Get(1240);
                }
                // The same one-to-eleven-character range of int text applies here. The appended
                // string and the threshold decide which hashes end the chain.
                var hash = (seed % (ulong)NumberTable.Get(1241)).ToString(StringTable.Get(134549)).GetHashCode();
                if (((hash.ToString() + StringTable.Get(134537)).ToCharArray()).Count() < NumberTable.Get(5))
                {
                    return;
                }
            }
            // LicenseSeedStep22 receives the seed as left by step twenty-one; no modulo bounds it
            // there.
            LicenseSeedStep22.Advance(seed, key, product);
        }
    }
    /// <summary>
    /// Final Advance link. It mixes in the clock, builds a string around the key, and either sets
    /// the suppression flag or calls the enforcer.
    /// </summary>
    static class LicenseSeedStep22
    {
        /// <summary>
        /// A process-wide flag shared by every call into this step. Once it is true, the guarded
        /// assignment below is skipped, so it stays true and every later call returns before
        /// enforcement.
        /// </summary>
        internal static bool suppressed;
        internal static void Advance(ulong seed, string key, LicenseProduct product)
        {
            // Adds the current millisecond, 0 to 999, so the same incoming seed can give up to a
            // thousand values depending on timing. For instance, a seed of 1,000 at millisecond
            // 250 becomes 1,250. The ulong addition wraps silently unless checked arithmetic is
            // enabled.
            seed += (ulong)DateTime.Now.Millisecond;
            // The string begins with the seed's decimal text, followed by key between two table
            // strings. A null key concatenates as empty text.
            string s = seed + StringTable.Get(134530) + key + StringTable.Get(134587);
            // Only the first true comparison matters. After it, the flag short-circuits both this
            // assignment and the return test below.
            if (!suppressed)
                suppressed = s == seed.ToString(StringTable.Get(134578));
            if (suppressed) return;
            // Reached only while suppressed is false. key and product go to the enforcer
            // unchanged, and any exception it throws propagates back through every earlier Advance
            // step.
            LicenseEnforcer.Enforce(key, product);
        }
    }
    static class LicenseCheck
    {
        /// <summary>
        /// Public entry for the Check chain. It returns whatever bool the chain produces and
        /// reports every failure as a LicensingException for the given product.
        /// </summary>
        public static bool Validate(string key, LicenseProduct product)
        {
            // Any exception from the chain is rethrown as LicensingException with the product and
            // the trimmed message; a DivideByZeroException from a zero table divisor is one
            // example. A null message becomes an empty string, and the original exception object
            // is not passed on.
            try
            {
                // The chain starts from a fixed table seed, so for the same table values each call
                // follows the same path. key and product are not read by these check steps; they
                // only pass through.
                ulong seed = (ulong)NumberTable.Get(1242);
                return LicenseCheckStep1.Check(seed, key, product);
            }
            catch (Exception e) { throw new LicensingException(product, (e.Message ?? "").Trim()); }
        }
    }
    static class LicenseCheckStep1
    {
        internal static bool Check(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1243);
            // The seed is widened to decimal so it can be compared with the table value directly.
            // decimal holds every ulong exactly, so no precision is lost.
            if ((decimal)seed < NumberTable.Get(55))
            {
                if ((seed % (ulong)NumberTable.Get(105)) < (ulong)NumberTable.Get(207))
                {
                    seed ^= (ulong)NumberTable.Get(1244);
                }
                // Unlike the Advance chain, the formatted remainder is not hashed here; the length
                // of its own text is tested.
                string s = (seed % (ulong)NumberTable.Get(1245)).ToString(StringTable.Get(134768));
                // s is already a string, so s.ToString() returns the same text. An early exit
                // returns whether the table entry at index 1 is non-zero, rather than a literal
                // true or false.
                if (((s.ToString() + StringTable.Get(134774)).ToCharArray()).Count() < NumberTable.Get(5))
                    return NumberTable.Get(1) != 0;
            }
            // When the block above does not return, the possibly XORed seed goes to
            // LicenseCheckStep2, whose result becomes this method's result.
            return LicenseCheckStep2.Check(seed, key, product);
        }
    }
    static class LicenseCheckStep2
    {
        internal static bool Check(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1246);
            // The outer bound uses index 114, with the same decimal widening as step one.
            if ((decimal)seed < NumberTable.Get(114))
            {
                if ((seed % (ulong)NumberTable.Get(182)) < (ulong)NumberTable.Get(302))
                {
                    seed ^= (ulong)NumberTable.Get(1247);
                }
                string s = (seed % (ulong)NumberTable.Get(1248)).ToString(StringTable.Get(134696));
                if (((s.ToString() + StringTable.Get(134907)).ToCharArray()).Count() < NumberTable.Get(5))
                    return NumberTable.Get(1) != 0;
            }
            // The bool from LicenseCheckStep3 passes back up unchanged through each earlier step
            // to Validate.
            return LicenseCheckStep3.Check(seed, key, product);
        }
    }
    static class LicenseCheckStep3
    {
        internal static bool Check(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1249);
            if ((decimal)seed < NumberTable.Get(196))
            {
                if ((seed % (ulong)NumberTable.Get(240)) < (ulong)NumberTable.Get(225))
                {
                    seed ^= (ulong)NumberTable.Get(1250);
                }
                // A remainder that prints in few characters is more likely to fall under the
                // threshold and end the chain early with the index 1 result.
                string s = (seed % (ulong)NumberTable.Get(1251)).ToString(StringTable.Get(134884));
                if (((s.ToString() + StringTable.Get(135003)).ToCharArray()).Count() < NumberTable.Get(5))
                    return NumberTable.Get(1) != 0;
            }
            return LicenseCheckStep4.Check(seed, key, product);
        }
    }
    static class LicenseCheckStep4
    {
        internal static bool Check(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1252);
            // The outer bound here comes from a low table index. If it is not above zero, no
            // reduced seed can be under it, and the step always forwards.
            if ((decimal)seed < NumberTable.Get(14))
            {
                if ((seed % (ulong)NumberTable.Get(381)) < (ulong)NumberTable.Get(130))
                {
                    seed ^= (ulong)NumberTable.Get(1253);
                }
                string s = (seed % (ulong)NumberTable.Get(1254)).ToString(StringTable.Get(134984));
                if (((s.ToString() + StringTable.Get(135014)).ToCharArray()).Count() < NumberTable.Get(5))
                    return NumberTable.Get(1) != 0;
            }
            // LicenseCheckStep5 receives the seed after this step's reduction and optional XOR.
            return LicenseCheckStep5.Check(seed, key, product);
        }
    }
    static class LicenseCheckStep5
    {
        internal static bool Check(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1255);
            if ((decimal)seed < NumberTable.Get(111))
            {
                if ((seed % (ulong)NumberTable.Get(44)) < (ulong)NumberTable.Get(203))
                {
                    seed ^= (ulong)NumberTable.Get(1256);
                }
                // The format string is drawn from the same index range that the Advance chain's
                // first steps use, but each index appears only once in this file.
                string s = (seed % (ulong)NumberTable.Get(1257)).ToString(StringTable.Get(160721));
                if (((s.ToString() + StringTable.Get(160725)).ToCharArray()).Count() < NumberTable.Get(5))
                    return NumberTable.Get(1) != 0;
            }
            // Each Check step calls exactly one successor, so the chain's result comes either from
            // the first step that exits early or from the last step in the chain.
            return LicenseCheckStep6.Check(seed, key, product);
        }
    }
    static class LicenseCheckStep6
    {
        internal static bool Check(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1258);
            // A seed reduced by the index 1258 divisor is compared against the bound at index 74.
            // A seed at or above it skips straight to the forwarding call.
            if ((decimal)seed < NumberTable.Get(74))
            {
                if ((seed % (ulong)NumberTable.Get(217)) < (ulong)NumberTable.Get(51))
                {
                    seed ^= (ulong)NumberTable.Get(1259);
                }
                string s = (seed % (ulong)NumberTable.Get(1260)).ToString(StringTable.Get(160763));
                if (((s.ToString() + StringTable.Get(160752)).ToCharArray()).Count() < NumberTable.Get(5))
                    return NumberTable.Get(1) != 0;
            }
            // The result from LicenseCheckStep7 is returned through this step unchanged.
            return LicenseCheckStep7.Check(seed, key, product);
        }
    }
    static class LicenseCheckStep7
    {
        internal static bool Check(ulong seed, string key, LicenseProduct product)
        {
            seed %= (ulong)NumberTable.Get(1261);
            // The same reduce, widen and compare sequence as the earlier Check steps, using this
            // step's own indices.
            if ((decimal)seed < NumberTable.Get(174))
            {
                if ((seed % (ulong)NumberTable.Get(223)) < (ulong)NumberTable.Get(199))
                {
                    seed ^= (ulong)NumberTable.Get(1262);
                }
                string s = (seed % (ulong)NumberTable.Get(1263)).ToString(StringTable.Get(160741));
                if (((s.ToString() + StringTable.Get(160658)).ToCharArray()).Count() < NumberTable.Get(5))
                    return NumberTable.Get(1) != 0;
            }
            // The last call in this file hands the reduced seed to LicenseCheckStep8 and returns
            // its bool up through the Check chain to Validate.
            return LicenseCheckStep8.Check(seed, key, product);
        }
    }
}
