/*
 * Runs a license key and a context object through two chains of static step classes, each step
 * handing a ulong seed, the key and the context to the next. The Apply chain, entered at
 * LicenseKeyApplyStep1.Apply, passes through six modulo-and-xor steps that can each return early,
 * and only its seventh step calls qklvht.ppyayu. The Check chain, entered at
 * LicenseKeyValidator.Validate, passes through twenty-three steps of the same kind and ends in
 * LicenseKeyCheckStep24, whose result normally comes from qklvht.ppyays. Every numeric operand
 * comes from qklvmj.twccmy and every string from qklvmi.twccmv by index, so which branches run
 * depends on those tables. Two static flags, one per chain, can stop later calls in the process
 * before they reach qklvht.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the Apply chain; callers supply the starting seed, so its value decides which
    /// branches run here and below.
    /// </summary>
    internal static class LicenseKeyApplyStep1
    {
        /// <summary>
        /// Reduces the seed, may xor it, then formats the seed's remainder and hashes that text. It
        /// either returns at once or forwards to step 2, so nothing reaches qklvht.ppyayu unless
        /// this step falls through.
        /// </summary>
        internal static void Apply(ulong seed, string licenseKey, qkluyp context)
        {
            // After this line the seed is below the table modulus, so the comparison below tests
            // the reduced value rather than the caller's original.
            seed %= (ulong)qklvmj.twccmy(823);
            if (seed < (ulong)qklvmj.twccmy(824))
            {
                // Only some residues get the xor. The result can exceed the next step's modulus,
                // which is why every step reduces the seed again before comparing.
                if (seed % (ulong)qklvmj.twccmy(825) < (ulong)qklvmj.twccmy(38))
                    seed ^= (ulong)qklvmj.twccmy(826);
                // int.ToString yields 1 to 11 characters (-2147483648 is 11). String.GetHashCode
                // on .NET Core is seeded per process, so this value can differ between runs for
                // the same seed.
                int hashValue = (seed % (ulong)qklvmj.twccmy(178)).ToString(qklvmi.twccmv(141353)).GetHashCode();
                // ToArray().Count() is the character count of the hash text plus the table suffix.
                // When that count is below the threshold, this call ends here and steps 2 to 7
                // never run.
                if ((hashValue.ToString() + qklvmi.twccmv(141349)).ToArray().Count() < qklvmj.twccmy(4))
                    return;
            }
            // The seed is a value parameter, so step 2 receives this step's reduced and possibly
            // xored copy, while the caller's variable is left untouched.
            LicenseKeyApplyStep2.Apply(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyApplyStep2
    {
        /// <summary>
        /// Same pattern as step 1 with its own table indexes. Its input is already bounded by step
        /// 1's modulus, or shifted by step 1's xor.
        /// </summary>
        internal static void Apply(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(827);
            if (seed < (ulong)qklvmj.twccmy(828))
            {
                if (seed % (ulong)qklvmj.twccmy(829) < (ulong)qklvmj.twccmy(33))
                    seed ^= (ulong)qklvmj.twccmy(830);
                // The hash text, not the remainder itself, feeds the length test, so the outcome
                // follows the same per-process hashing as step 1.
                int hashValue = (seed % (ulong)qklvmj.twccmy(483)).ToString(qklvmi.twccmv(141391)).GetHashCode();
                if ((hashValue.ToString() + qklvmi.twccmv(141387)).ToArray().Count() < qklvmj.twccmy(4))
                    return;
            }
            // Falling through here is the only way into step 3.
            LicenseKeyApplyStep3.Apply(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyApplyStep3
    {
        /// <summary>
        /// Third reduction; the remainder for the xor test uses a different table index from the
        /// outer modulus.
        /// </summary>
        internal static void Apply(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(831);
            if (seed < (ulong)qklvmj.twccmy(832))
            {
                if (seed % (ulong)qklvmj.twccmy(471) < (ulong)qklvmj.twccmy(36))
                    seed ^= (ulong)qklvmj.twccmy(833);
                int hashValue = (seed % (ulong)qklvmj.twccmy(834)).ToString(qklvmi.twccmv(141420)).GetHashCode();
                // An early return here also skips the qklvht.ppyayu call at the end of the chain.
                if ((hashValue.ToString() + qklvmi.twccmv(141435)).ToArray().Count() < qklvmj.twccmy(4))
                    return;
            }
            LicenseKeyApplyStep4.Apply(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyApplyStep4
    {
        /// <summary>
        /// Fourth reduction, with the same early-exit rule on hash-text length.
        /// </summary>
        internal static void Apply(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(835);
            if (seed < (ulong)qklvmj.twccmy(836))
            {
                if (seed % (ulong)qklvmj.twccmy(837) < (ulong)qklvmj.twccmy(33))
                    seed ^= (ulong)qklvmj.twccmy(838);
                // The remainder is formatted with its own table format string before hashing.
                int hashValue = (seed % (ulong)qklvmj.twccmy(330)).ToString(qklvmi.twccmv(141424)).GetHashCode();
                if ((hashValue.ToString() + qklvmi.twccmv(141452)).ToArray().Count() < qklvmj.twccmy(4))
                    return;
            }
            LicenseKeyApplyStep5.Apply(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyApplyStep5
    {
        /// <summary>
        /// Fifth reduction; its xor test compares the residue against the same table entry that
        /// every step uses as its length threshold.
        /// </summary>
        internal static void Apply(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(839);
            if (seed < (ulong)qklvmj.twccmy(840))
            {
                if (seed % (ulong)qklvmj.twccmy(841) < (ulong)qklvmj.twccmy(4))
                    seed ^= (ulong)qklvmj.twccmy(842);
                int hashValue = (seed % (ulong)qklvmj.twccmy(773)).ToString(qklvmi.twccmv(141462)).GetHashCode();
                if ((hashValue.ToString() + qklvmi.twccmv(141458)).ToArray().Count() < qklvmj.twccmy(4))
                    return;
            }
            // Step 6 receives the seed after five reductions and any xors along the way.
            LicenseKeyApplyStep6.Apply(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyApplyStep6
    {
        /// <summary>
        /// Last reduction before the final Apply step. A fall-through here always reaches
        /// LicenseKeyApplyStep7.
        /// </summary>
        internal static void Apply(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(843);
            if (seed < (ulong)qklvmj.twccmy(844))
            {
                if (seed % (ulong)qklvmj.twccmy(845) < (ulong)qklvmj.twccmy(38))
                    seed ^= (ulong)qklvmj.twccmy(846);
                int hashValue = (seed % (ulong)qklvmj.twccmy(272)).ToString(qklvmi.twccmv(141492)).GetHashCode();
                if ((hashValue.ToString() + qklvmi.twccmv(141488)).ToArray().Count() < qklvmj.twccmy(4))
                    return;
            }
            LicenseKeyApplyStep7.Apply(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyApplyStep7
    {
        /// <summary>
        /// Process-wide flag. Nothing in these classes sets it back to false, so once it becomes
        /// true, every later Apply call in the process returns before qklvht.ppyayu.
        /// </summary>
        internal static bool skipApply = false;
        internal static void Apply(ulong seed, string licenseKey, qkluyp context)
        {
            // DateTime.Now.Millisecond is 0 to 999, so the seed grows by at most 999; for example,
            // a seed of 5000 at 250 ms becomes 5250. The composite below therefore varies with
            // call time.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // The composite is the seed's plain decimal text followed by the license key, placed
            // between two table strings.
            string composite = seed.ToString() + qklvmi.twccmv(141528) + licenseKey + qklvmi.twccmv(141524);
            // The comparison is only recomputed while the flag is false, so a single match keeps
            // it set for the rest of the process.
            if (skipApply == false)
                skipApply = (composite == seed.ToString(qklvmi.twccmv(153476)));
            if (skipApply)
                return;
            // Reached only when steps 1 to 6 all fell through and the flag is clear. The key and
            // context are passed on as received.
            qklvht.ppyayu(licenseKey, context);
        }
    }
    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Starts the Check chain with a seed taken from table index 847 and returns whatever the
        /// chain returns, either an early-exit value from a step or the result of step 24.
        /// </summary>
        public static bool Validate(string licenseKey, qkluyp context)
        {
            try
            {
                ulong seed = (ulong)qklvmj.twccmy(847);
                return LicenseKeyCheckStep1.Check(seed, licenseKey, context);
            }
            catch (Exception ex)
            {
                // Any exception from the chain, including one raised inside qklvht.ppyays, is
                // rethrown as a LicensingException bound to the context. Only the message text is
                // carried over: a null message becomes empty, and "  bad key " becomes "bad key".
                throw new LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class LicenseKeyCheckStep1
    {
        /// <summary>
        /// Unlike the Apply steps, an early exit here returns a value to Validate, and the length
        /// test uses the formatted remainder directly rather than a hash of it.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(848);
            if (seed < (ulong)qklvmj.twccmy(48))
            {
                if (seed % (ulong)qklvmj.twccmy(380) < (ulong)qklvmj.twccmy(100))
                    seed ^= (ulong)qklvmj.twccmy(849);
                // The remainder is formatted with a table format string, so the resulting length
                // depends on that format as well as on the number.
                string scrambled = (seed % (ulong)qklvmj.twccmy(850)).ToString(qklvmi.twccmv(153108));
                // When the formatted text plus suffix is shorter than the threshold, Validate
                // receives qklvmj.twccmy(1) != 0 without qklvht.ppyays being called.
                if ((scrambled + qklvmi.twccmv(153104)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            // Passes the reduced, possibly xored seed by value to step 2.
            return LicenseKeyCheckStep2.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep2
    {
        /// <summary>
        /// Same reduce, xor and length-test pattern as step 1, with its own table indexes.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(851);
            if (seed < (ulong)qklvmj.twccmy(137))
            {
                if (seed % (ulong)qklvmj.twccmy(53) < (ulong)qklvmj.twccmy(185))
                    seed ^= (ulong)qklvmj.twccmy(852);
                string scrambled = (seed % (ulong)qklvmj.twccmy(853)).ToString(qklvmi.twccmv(141802));
                if ((scrambled + qklvmi.twccmv(141798)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            // Only a fall-through continues the chain, so each of the twenty-three steps must fall
            // through before step 24 can run.
            return LicenseKeyCheckStep3.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep3
    {
        /// <summary>
        /// Third check step; its comparison bound comes from the same table index as step 7's.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(854);
            if (seed < (ulong)qklvmj.twccmy(146))
            {
                if (seed % (ulong)qklvmj.twccmy(47) < (ulong)qklvmj.twccmy(49))
                    seed ^= (ulong)qklvmj.twccmy(855);
                string scrambled = (seed % (ulong)qklvmj.twccmy(856)).ToString(qklvmi.twccmv(141322));
                if ((scrambled + qklvmi.twccmv(141340)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep4.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep4
    {
        /// <summary>
        /// Fourth check step; the xor test and the outer bound use different table entries.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(857);
            if (seed < (ulong)qklvmj.twccmy(152))
            {
                if (seed % (ulong)qklvmj.twccmy(238) < (ulong)qklvmj.twccmy(248))
                    seed ^= (ulong)qklvmj.twccmy(858);
                string scrambled = (seed % (ulong)qklvmj.twccmy(859)).ToString(qklvmi.twccmv(141355));
                if ((scrambled + qklvmi.twccmv(141346)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep5.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep5
    {
        /// <summary>
        /// Fifth check step, with the same early-return value as every other check step.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(860);
            if (seed < (ulong)qklvmj.twccmy(46))
            {
                if (seed % (ulong)qklvmj.twccmy(139) < (ulong)qklvmj.twccmy(270))
                    seed ^= (ulong)qklvmj.twccmy(861);
                string scrambled = (seed % (ulong)qklvmj.twccmy(862)).ToString(qklvmi.twccmv(141385));
                if ((scrambled + qklvmi.twccmv(141376)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep6.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep6
    {
        /// <summary>
        /// Sixth check step; its comparison bound comes from the same table index as step 10's.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(863);
            if (seed < (ulong)qklvmj.twccmy(51))
            {
                if (seed % (ulong)qklvmj.twccmy(68) < (ulong)qklvmj.twccmy(123))
                    seed ^= (ulong)qklvmj.twccmy(864);
                string scrambled = (seed % (ulong)qklvmj.twccmy(865)).ToString(qklvmi.twccmv(141394));
                if ((scrambled + qklvmi.twccmv(141422)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep7.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep7
    {
        /// <summary>
        /// Seventh check step. Because each step reduces first, the size of the incoming seed only
        /// matters through its remainder here.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(866);
            if (seed < (ulong)qklvmj.twccmy(146))
            {
                if (seed % (ulong)qklvmj.twccmy(215) < (ulong)qklvmj.twccmy(131))
                    seed ^= (ulong)qklvmj.twccmy(867);
                string scrambled = (seed % (ulong)qklvmj.twccmy(868)).ToString(qklvmi.twccmv(141426));
                if ((scrambled + qklvmi.twccmv(141445)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep8.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep8
    {
        /// <summary>
        /// Eighth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(869);
            if (seed < (ulong)qklvmj.twccmy(143))
            {
                if (seed % (ulong)qklvmj.twccmy(206) < (ulong)qklvmj.twccmy(258))
                    seed ^= (ulong)qklvmj.twccmy(870);
                string scrambled = (seed % (ulong)qklvmj.twccmy(871)).ToString(qklvmi.twccmv(141456));
                if ((scrambled + qklvmi.twccmv(141483)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep9.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep9
    {
        /// <summary>
        /// Ninth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(872);
            if (seed < (ulong)qklvmj.twccmy(138))
            {
                if (seed % (ulong)qklvmj.twccmy(167) < (ulong)qklvmj.twccmy(89))
                    seed ^= (ulong)qklvmj.twccmy(873);
                string scrambled = (seed % (ulong)qklvmj.twccmy(874)).ToString(qklvmi.twccmv(141494));
                if ((scrambled + qklvmi.twccmv(141518)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep10.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep10
    {
        /// <summary>
        /// Tenth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(875);
            if (seed < (ulong)qklvmj.twccmy(51))
            {
                if (seed % (ulong)qklvmj.twccmy(219) < (ulong)qklvmj.twccmy(34))
                    seed ^= (ulong)qklvmj.twccmy(876);
                string scrambled = (seed % (ulong)qklvmj.twccmy(877)).ToString(qklvmi.twccmv(141530));
                if ((scrambled + qklvmi.twccmv(141551)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep11.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep11
    {
        /// <summary>
        /// Eleventh check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(878);
            if (seed < (ulong)qklvmj.twccmy(39))
            {
                if (seed % (ulong)qklvmj.twccmy(319) < (ulong)qklvmj.twccmy(117))
                    seed ^= (ulong)qklvmj.twccmy(879);
                string scrambled = (seed % (ulong)qklvmj.twccmy(880)).ToString(qklvmi.twccmv(141560));
                if ((scrambled + qklvmi.twccmv(141562)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep12.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep12
    {
        /// <summary>
        /// Twelfth check step; its format and suffix come from a different range of table indexes
        /// than the earlier steps.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(881);
            if (seed < (ulong)qklvmj.twccmy(76))
            {
                if (seed % (ulong)qklvmj.twccmy(363) < (ulong)qklvmj.twccmy(46))
                    seed ^= (ulong)qklvmj.twccmy(882);
                string scrambled = (seed % (ulong)qklvmj.twccmy(883)).ToString(qklvmi.twccmv(153351));
                if ((scrambled + qklvmi.twccmv(153345)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep13.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep13
    {
        /// <summary>
        /// Thirteenth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(884);
            if (seed < (ulong)qklvmj.twccmy(108))
            {
                if (seed % (ulong)qklvmj.twccmy(234) < (ulong)qklvmj.twccmy(44))
                    seed ^= (ulong)qklvmj.twccmy(885);
                string scrambled = (seed % (ulong)qklvmj.twccmy(886)).ToString(qklvmi.twccmv(153363));
                if ((scrambled + qklvmi.twccmv(153389)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep14.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep14
    {
        /// <summary>
        /// Fourteenth check step; its comparison bound comes from the same table index as step
        /// 22's.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(887);
            if (seed < (ulong)qklvmj.twccmy(97))
            {
                if (seed % (ulong)qklvmj.twccmy(200) < (ulong)qklvmj.twccmy(255))
                    seed ^= (ulong)qklvmj.twccmy(888);
                string scrambled = (seed % (ulong)qklvmj.twccmy(889)).ToString(qklvmi.twccmv(153406));
                if ((scrambled + qklvmi.twccmv(153400)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep15.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep15
    {
        /// <summary>
        /// Fifteenth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(890);
            if (seed < (ulong)qklvmj.twccmy(103))
            {
                if (seed % (ulong)qklvmj.twccmy(130) < (ulong)qklvmj.twccmy(293))
                    seed ^= (ulong)qklvmj.twccmy(891);
                string scrambled = (seed % (ulong)qklvmj.twccmy(892)).ToString(qklvmi.twccmv(153413));
                if ((scrambled + qklvmi.twccmv(153415)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep16.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep16
    {
        /// <summary>
        /// Sixteenth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(893);
            if (seed < (ulong)qklvmj.twccmy(81))
            {
                if (seed % (ulong)qklvmj.twccmy(197) < (ulong)qklvmj.twccmy(122))
                    seed ^= (ulong)qklvmj.twccmy(894);
                string scrambled = (seed % (ulong)qklvmj.twccmy(895)).ToString(qklvmi.twccmv(153424));
                if ((scrambled + qklvmi.twccmv(153426)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep17.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep17
    {
        /// <summary>
        /// Seventeenth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(896);
            if (seed < (ulong)qklvmj.twccmy(23))
            {
                if (seed % (ulong)qklvmj.twccmy(74) < (ulong)qklvmj.twccmy(156))
                    seed ^= (ulong)qklvmj.twccmy(897);
                string scrambled = (seed % (ulong)qklvmj.twccmy(898)).ToString(qklvmi.twccmv(153471));
                if ((scrambled + qklvmi.twccmv(153465)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep18.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep18
    {
        /// <summary>
        /// Eighteenth check step; its comparison bound comes from the same table index as step
        /// 19's.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(899);
            if (seed < (ulong)qklvmj.twccmy(73))
            {
                if (seed % (ulong)qklvmj.twccmy(26) < (ulong)qklvmj.twccmy(185))
                    seed ^= (ulong)qklvmj.twccmy(900);
                string scrambled = (seed % (ulong)qklvmj.twccmy(901)).ToString(qklvmi.twccmv(153482));
                if ((scrambled + qklvmi.twccmv(153478)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep19.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep19
    {
        /// <summary>
        /// Nineteenth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(902);
            if (seed < (ulong)qklvmj.twccmy(73))
            {
                if (seed % (ulong)qklvmj.twccmy(387) < (ulong)qklvmj.twccmy(178))
                    seed ^= (ulong)qklvmj.twccmy(903);
                string scrambled = (seed % (ulong)qklvmj.twccmy(904)).ToString(qklvmi.twccmv(153491));
                if ((scrambled + qklvmi.twccmv(153517)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep20.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep20
    {
        /// <summary>
        /// Twentieth check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(905);
            if (seed < (ulong)qklvmj.twccmy(54))
            {
                if (seed % (ulong)qklvmj.twccmy(175) < (ulong)qklvmj.twccmy(111))
                    seed ^= (ulong)qklvmj.twccmy(906);
                string scrambled = (seed % (ulong)qklvmj.twccmy(907)).ToString(qklvmi.twccmv(153534));
                if ((scrambled + qklvmi.twccmv(153528)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep21.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep21
    {
        /// <summary>
        /// Twenty-first check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(908);
            if (seed < (ulong)qklvmj.twccmy(130))
            {
                if (seed % (ulong)qklvmj.twccmy(360) < (ulong)qklvmj.twccmy(151))
                    seed ^= (ulong)qklvmj.twccmy(909);
                string scrambled = (seed % (ulong)qklvmj.twccmy(910)).ToString(qklvmi.twccmv(153541));
                if ((scrambled + qklvmi.twccmv(153543)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep22.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep22
    {
        /// <summary>
        /// Twenty-second check step, following the same pattern.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(911);
            if (seed < (ulong)qklvmj.twccmy(97))
            {
                if (seed % (ulong)qklvmj.twccmy(82) < (ulong)qklvmj.twccmy(197))
                    seed ^= (ulong)qklvmj.twccmy(912);
                string scrambled = (seed % (ulong)qklvmj.twccmy(913)).ToString(qklvmi.twccmv(153552));
                if ((scrambled + qklvmi.twccmv(153554)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep23.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep23
    {
        /// <summary>
        /// Last reducing step; a fall-through always reaches LicenseKeyCheckStep24.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(914);
            if (seed < (ulong)qklvmj.twccmy(25))
            {
                if (seed % (ulong)qklvmj.twccmy(195) < (ulong)qklvmj.twccmy(157))
                    seed ^= (ulong)qklvmj.twccmy(915);
                string scrambled = (seed % (ulong)qklvmj.twccmy(916)).ToString(qklvmi.twccmv(153599));
                if ((scrambled + qklvmi.twccmv(153593)).ToArray().Count() < qklvmj.twccmy(4))
                    return qklvmj.twccmy(1) != 0;
            }
            return LicenseKeyCheckStep24.Check(seed, licenseKey, context);
        }
    }
    internal static class LicenseKeyCheckStep24
    {
        /// <summary>
        /// Process-wide flag that is only ever set from false to true in this class. Once it is
        /// true, every later Check call returns qklvmj.twccmy(0) != 0 without calling
        /// qklvht.ppyays.
        /// </summary>
        internal static bool decoyMatched = false;
        internal static bool Check(ulong seed, string licenseKey, qkluyp context)
        {
            // Adds 0 to 999 from the current millisecond, as in Apply step 7, so the composite
            // below changes with call time.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // string.Format places the license key and the seed's hash into a table format string.
            // ulong.GetHashCode depends only on the value, so this part is repeatable for a given
            // seed.
            string composite = seed.ToString() + string.Format(qklvmi.twccmv(153098), licenseKey, seed.GetHashCode());
            // Evaluated only while the flag is false, so a single match keeps it set for the rest
            // of the process.
            if (decoyMatched == false)
                decoyMatched = (composite == seed.ToString(qklvmi.twccmv(153110)));
            if (decoyMatched)
            {
                string formatted = string.Format(qklvmi.twccmv(153152), seed.GetHashCode());
                formatted.Substring(qklvmj.twccmy(1), formatted.Length - qklvmj.twccmy(0));
                // Returns qklvmj.twccmy(0) != 0 in place of the qklvht.ppyays result.
                return qklvmj.twccmy(0) != 0;
            }
            // Final answer of the chain when no step exited early and the flag is clear. Validate
            // returns it unchanged, and any exception from this call is wrapped there.
            return qklvht.ppyays(licenseKey, context);
        }
    }
}
