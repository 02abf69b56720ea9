/*
 * Runs a seed through a fixed chain of 24 static steps, SeedStep01 to SeedStep24. Each step
 * narrows the seed with modular arithmetic and may end the chain by producing a formatted string
 * result. A step reduces the seed by a modulus and, if the seed falls under a bound, may XOR it.
 * It then formats a further remainder, hashes that text and tests the length of the hash's decimal
 * text; passing that test returns at once. Otherwise the step forwards its reduced seed, with key
 * and context untouched, to the next step, and SeedStep24 forwards to nttzaj.caaoem; every
 * modulus, bound, XOR operand and format string comes from ntuggf.mfalvq or ntugge.mfalvn lookups
 * by index.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;

    /// <summary>
    /// No shown step calls SeedStep01, so it heads the chain. A seed entering here can pass through
    /// all 24 steps before reaching nttzaj.caaoem, which means up to 25 nested calls on the stack.
    /// </summary>
    internal static class SeedStep01
    {
        #region Methods

        /// <summary>
        /// When this step's hash-length test passes, it sets result itself. Otherwise both result
        /// and the return value come entirely from SeedStep02 and whatever that step calls in turn.
        /// key and context are never read in any step here, only passed along.
        /// </summary>
        internal static bool Resolve(ulong seed, string key, nttyup context,
          out string result)
        {
            // Reassigning the parameter means the reduced value, not the caller's seed, flows on
            // to SeedStep02. After this line seed is below the modulus: with a modulus of 7, for
            // example, 1000 becomes 6. A zero modulus would throw DivideByZeroException.
            seed = seed % (ulong)ntuggf.mfalvq(849);
            // Seeds at or above this bound skip all the work inside the block and go straight to
            // the next step unchanged.
            if (seed <
                (ulong)ntuggf.mfalvq(850))
            {
                // A second remainder decides which seeds get XORed. With a modulus of 10 and a
                // bound of 2, only seeds whose remainder is 0 or 1 would be changed. The XOR can
                // push seed above the first modulus, which is harmless because SeedStep02 reduces
                // it again first.
                if (seed % (ulong)ntuggf.mfalvq(851) <
                    (ulong)ntuggf.mfalvq(2))
                    seed = seed ^ (ulong)ntuggf.mfalvq(852);
                // The text hashed below is a further remainder of seed, written with the numeric
                // format string from the lookup. Only that remainder, not the whole seed, affects
                // the hash.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(227)).ToString(ntugge.mfalvn(114730));
                // string.GetHashCode is not guaranteed to be stable across processes or runtimes.
                // Whether this step ends the chain for a given seed may therefore differ between
                // runs.
                var hash = formatted.GetHashCode();
                // Building a new string from the characters and counting them gives the length of
                // the hash's decimal text plus the suffix. A hash of -42 gives "-42", three
                // characters, plus the suffix length. An int prints as 1 to 11 characters, so the
                // outcome depends on the hash's digit count and sign.
                if (new string((hash.ToString() + ntugge.mfalvn(114728))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    // The result formats the reduced, possibly XORed seed, not the remainder that
                    // was hashed.
                    result = string.Format(ntugge.mfalvn(114769), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    // The return value is whether the looked-up value at index 1 is nonzero.
                    // Success here is therefore fixed by that lookup, not by the test above.
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // This line is reached whether or not the XOR ran. A scrambled seed that fails the
            // length test still travels on in its scrambled form.
            return SeedStep02.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Second link, reached only from SeedStep01 with a seed already below SeedStep01's modulus.
    /// The modulus at index 853 then reduces it again.
    /// </summary>
    internal static class SeedStep02
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(853);
            if (seed <
                (ulong)ntuggf.mfalvq(854))
            {
                // Here the XOR gate's bound is the value at index 5. SeedStep07, SeedStep09,
                // SeedStep11 and SeedStep16 use the same bound.
                if (seed % (ulong)ntuggf.mfalvq(855) <
                    (ulong)ntuggf.mfalvq(5))
                    seed = seed ^ (ulong)ntuggf.mfalvq(856);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(857)).ToString(ntugge.mfalvn(114815));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(114811))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    // The result uses a different format lookup than the hashed text. The returned
                    // seed text and the hashed remainder are therefore formatted independently.
                    result = string.Format(ntugge.mfalvn(115098), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Passes on the seed as reduced here. SeedStep03 applies its own modulus at index 858
            // before doing anything else.
            return SeedStep03.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Third link. Like every step, it holds no fields, so the same seed and the same lookup values
    /// lead to the same branch, apart from hash variation between runs.
    /// </summary>
    internal static class SeedStep03
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(858);
            if (seed <
                (ulong)ntuggf.mfalvq(859))
            {
                // The gate's bound is the value at index 30, which SeedStep13 and SeedStep19 also
                // use.
                if (seed % (ulong)ntuggf.mfalvq(860) <
                    (ulong)ntuggf.mfalvq(30))
                    seed = seed ^ (ulong)ntuggf.mfalvq(861);
                // The formatting modulus here, index 862, is the same lookup SeedStep22 uses as
                // its XOR operand. Changing that entry affects both steps.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(862)).ToString(ntugge.mfalvn(117517));
                var hash = formatted.GetHashCode();
                // The length test is compared against the value at index 4, a bound shared by all
                // 24 steps. The suffix appended to the hash text comes from index 117513.
                if (new string((hash.ToString() + ntugge.mfalvn(117513))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(117554), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return SeedStep04.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Fourth link. It follows the same reduce, gate, hash and forward pattern, with its own lookup
    /// indexes.
    /// </summary>
    internal static class SeedStep04
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(863);
            if (seed <
                (ulong)ntuggf.mfalvq(864))
            {
                // The gate's modulus comes from index 252 and its bound from index 89. SeedStep06
                // and SeedStep20 share that bound with different moduli.
                if (seed % (ulong)ntuggf.mfalvq(252) <
                    (ulong)ntuggf.mfalvq(89))
                    seed = seed ^ (ulong)ntuggf.mfalvq(865);
                // Index 538 supplies the modulus whose remainder is formatted and then hashed.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(538)).ToString(ntugge.mfalvn(117546));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(117590))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(117599), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // SeedStep05 receives the seed reduced modulo the index 863 value, possibly XORed with
            // the index 865 value.
            return SeedStep05.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Fifth link. Its lookups run from index 866 to 869, plus 18 and 61.
    /// </summary>
    internal static class SeedStep05
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(866);
            if (seed <
                (ulong)ntuggf.mfalvq(867))
            {
                // The gate's bound is index 18, shared with SeedStep18 and SeedStep24.
                if (seed % (ulong)ntuggf.mfalvq(868) <
                    (ulong)ntuggf.mfalvq(18))
                    seed = seed ^ (ulong)ntuggf.mfalvq(869);
                // Index 61 supplies the modulus for the hashed remainder. A small modulus leaves
                // only a few distinct texts to hash, and so only a few distinct test outcomes.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(61)).ToString(ntugge.mfalvn(117622));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(117620))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(117629), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep06, which starts again from the seed modulo the value at index
            // 870.
            return SeedStep06.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Sixth link. Only the remainder it computes on entry matters for its own branch choice.
    /// </summary>
    internal static class SeedStep06
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(870);
            if (seed <
                (ulong)ntuggf.mfalvq(871))
            {
                // The gate uses index 872 with the bound at index 89. This is the second of the
                // three steps that share that bound.
                if (seed % (ulong)ntuggf.mfalvq(872) <
                    (ulong)ntuggf.mfalvq(89))
                    seed = seed ^ (ulong)ntuggf.mfalvq(873);
                // The hashed remainder uses the modulus at index 324.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(324)).ToString(ntugge.mfalvn(117612));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(117608))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(117914), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep07.
            return SeedStep07.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Seventh link. Its entry bound comes from index 311 rather than from the run of indexes near
    /// its modulus.
    /// </summary>
    internal static class SeedStep07
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(874);
            // If the value at index 311, cast to ulong, is zero, no reduced seed passes. The step
            // then only hands the reduced seed to SeedStep08.
            if (seed <
                (ulong)ntuggf.mfalvq(311))
            {
                // The gate's modulus comes from index 114 and its bound from index 5.
                if (seed % (ulong)ntuggf.mfalvq(114) <
                    (ulong)ntuggf.mfalvq(5))
                    seed = seed ^ (ulong)ntuggf.mfalvq(875);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(651)).ToString(ntugge.mfalvn(117943));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(117950))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(117927), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Any XOR from index 875 stays in the seed passed on.
            return SeedStep08.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Eighth link.
    /// </summary>
    internal static class SeedStep08
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(876);
            if (seed <
                (ulong)ntuggf.mfalvq(877))
            {
                // The gate's modulus at index 253 sits next to SeedStep04's 252. The bound at
                // index 66 is used by no other step in the chain.
                if (seed % (ulong)ntuggf.mfalvq(253) <
                    (ulong)ntuggf.mfalvq(66))
                    seed = seed ^ (ulong)ntuggf.mfalvq(878);
                // The formatting modulus comes from index 879, the hash suffix from 117979.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(879)).ToString(ntugge.mfalvn(117972));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(117979))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(117956), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep09.
            return SeedStep09.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Ninth link.
    /// </summary>
    internal static class SeedStep09
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(880);
            if (seed <
                (ulong)ntuggf.mfalvq(881))
            {
                // The gate's modulus comes from index 712 with the bound at index 5. Seeds that
                // pass are XORed with the value at index 882.
                if (seed % (ulong)ntuggf.mfalvq(712) <
                    (ulong)ntuggf.mfalvq(5))
                    seed = seed ^ (ulong)ntuggf.mfalvq(882);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(883)).ToString(ntugge.mfalvn(118003));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118001))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    // The returned text uses the format at index 118010 applied to the full
                    // reduced seed.
                    result = string.Format(ntugge.mfalvn(118010), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return SeedStep10.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Tenth link.
    /// </summary>
    internal static class SeedStep10
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(884);
            if (seed <
                (ulong)ntuggf.mfalvq(885))
            {
                // The gate's bound is index 2, shared with SeedStep01 and SeedStep17. That lookup
                // also feeds no other part of this step.
                if (seed % (ulong)ntuggf.mfalvq(886) <
                    (ulong)ntuggf.mfalvq(2))
                    seed = seed ^ (ulong)ntuggf.mfalvq(887);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(888)).ToString(ntugge.mfalvn(117993));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(117788))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    // As in every step, result is assigned only on this path. The other path
                    // leaves it to the next step's out parameter.
                    result = string.Format(ntugge.mfalvn(117763), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep11.
            return SeedStep11.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Eleventh link.
    /// </summary>
    internal static class SeedStep11
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(889);
            if (seed <
                (ulong)ntuggf.mfalvq(890))
            {
                // The gate's modulus comes from index 156 with the bound at index 5. XOR uses
                // index 891.
                if (seed % (ulong)ntuggf.mfalvq(156) <
                    (ulong)ntuggf.mfalvq(5))
                    seed = seed ^ (ulong)ntuggf.mfalvq(891);
                // The hashed remainder's modulus comes from index 281.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(281)).ToString(ntugge.mfalvn(117871));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118168))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118206), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep12.
            return SeedStep12.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Twelfth link.
    /// </summary>
    internal static class SeedStep12
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(892);
            if (seed <
                (ulong)ntuggf.mfalvq(893))
            {
                // The bound at index 8 appears in no other step's gate.
                if (seed % (ulong)ntuggf.mfalvq(894) <
                    (ulong)ntuggf.mfalvq(8))
                    seed = seed ^ (ulong)ntuggf.mfalvq(895);
                // The formatting modulus is index 896, adjacent to this step's other lookups.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(896)).ToString(ntugge.mfalvn(118187));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118214))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118223), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep13.
            return SeedStep13.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Thirteenth link.
    /// </summary>
    internal static class SeedStep13
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(897);
            if (seed <
                (ulong)ntuggf.mfalvq(898))
            {
                // The gate's modulus comes from index 754, with the bound at index 30.
                if (seed % (ulong)ntuggf.mfalvq(754) <
                    (ulong)ntuggf.mfalvq(30))
                    seed = seed ^ (ulong)ntuggf.mfalvq(899);
                // The formatting modulus comes from index 290.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(290)).ToString(ntugge.mfalvn(118271));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118267))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118032), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep14.
            return SeedStep14.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Fourteenth link.
    /// </summary>
    internal static class SeedStep14
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(900);
            // The entry bound at index 901 is the same lookup SeedStep21 uses as its gate modulus.
            if (seed <
                (ulong)ntuggf.mfalvq(901))
            {
                // The gate's bound is index 7, shared with SeedStep15 and SeedStep22.
                if (seed % (ulong)ntuggf.mfalvq(902) <
                    (ulong)ntuggf.mfalvq(7))
                    seed = seed ^ (ulong)ntuggf.mfalvq(903);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(390)).ToString(ntugge.mfalvn(118031));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118075))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118050), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep15.
            return SeedStep15.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Fifteenth link.
    /// </summary>
    internal static class SeedStep15
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(904);
            if (seed <
                (ulong)ntuggf.mfalvq(905))
            {
                if (seed % (ulong)ntuggf.mfalvq(906) <
                    (ulong)ntuggf.mfalvq(7))
                    seed = seed ^ (ulong)ntuggf.mfalvq(907);
                // The hashed remainder uses the modulus at index 17.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(17)).ToString(ntugge.mfalvn(118092));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118119))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118112), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep16.
            return SeedStep16.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Sixteenth link.
    /// </summary>
    internal static class SeedStep16
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(908);
            if (seed <
                (ulong)ntuggf.mfalvq(909))
            {
                // The gate's modulus comes from index 910 with the bound at index 5. XOR uses
                // index 911.
                if (seed % (ulong)ntuggf.mfalvq(910) <
                    (ulong)ntuggf.mfalvq(5))
                    seed = seed ^ (ulong)ntuggf.mfalvq(911);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(912)).ToString(ntugge.mfalvn(118430));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118410))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118451), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep17.
            return SeedStep17.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Seventeenth link.
    /// </summary>
    internal static class SeedStep17
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            // The first modulus comes from index 331, not from the run near this step's other
            // lookups.
            seed = seed % (ulong)ntuggf.mfalvq(331);
            if (seed <
                (ulong)ntuggf.mfalvq(913))
            {
                // The gate's modulus comes from index 528 with the bound at index 2.
                if (seed % (ulong)ntuggf.mfalvq(528) <
                    (ulong)ntuggf.mfalvq(2))
                    seed = seed ^ (ulong)ntuggf.mfalvq(914);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(915)).ToString(ntugge.mfalvn(118432));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118493))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118468), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep18.
            return SeedStep18.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Eighteenth link.
    /// </summary>
    internal static class SeedStep18
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(916);
            // The entry bound comes from index 75.
            if (seed <
                (ulong)ntuggf.mfalvq(75))
            {
                // The gate's modulus comes from index 236 with the bound at index 18.
                if (seed % (ulong)ntuggf.mfalvq(236) <
                    (ulong)ntuggf.mfalvq(18))
                    seed = seed ^ (ulong)ntuggf.mfalvq(917);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(918)).ToString(ntugge.mfalvn(118515));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118511))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118293), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep19.
            return SeedStep19.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Nineteenth link.
    /// </summary>
    internal static class SeedStep19
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(919);
            if (seed <
                (ulong)ntuggf.mfalvq(920))
            {
                // The gate's modulus comes from index 921 with the bound at index 30.
                if (seed % (ulong)ntuggf.mfalvq(921) <
                    (ulong)ntuggf.mfalvq(30))
                    seed = seed ^ (ulong)ntuggf.mfalvq(922);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(923)).ToString(ntugge.mfalvn(118321));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118333))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118310), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep20.
            return SeedStep20.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Twentieth link.
    /// </summary>
    internal static class SeedStep20
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(924);
            if (seed <
                (ulong)ntuggf.mfalvq(925))
            {
                // The bound at index 89 is the third use of that gate bound.
                if (seed % (ulong)ntuggf.mfalvq(926) <
                    (ulong)ntuggf.mfalvq(89))
                    seed = seed ^ (ulong)ntuggf.mfalvq(927);
                // The formatting modulus comes from index 192.
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(192)).ToString(ntugge.mfalvn(118338));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118350))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118390), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep21.
            return SeedStep21.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Twenty-first link.
    /// </summary>
    internal static class SeedStep21
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(928);
            if (seed <
                (ulong)ntuggf.mfalvq(929))
            {
                // The gate reuses the index 901 value as its modulus. Its bound, index 4, is the
                // same lookup used by the length test below.
                if (seed % (ulong)ntuggf.mfalvq(901) <
                    (ulong)ntuggf.mfalvq(4))
                    seed = seed ^ (ulong)ntuggf.mfalvq(930);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(931)).ToString(ntugge.mfalvn(118374));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118674))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118681), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep22.
            return SeedStep22.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Twenty-second link.
    /// </summary>
    internal static class SeedStep22
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(932);
            if (seed <
                (ulong)ntuggf.mfalvq(933))
            {
                // XOR here uses the index 862 value, which SeedStep03 uses as its formatting
                // modulus.
                if (seed % (ulong)ntuggf.mfalvq(934) <
                    (ulong)ntuggf.mfalvq(7))
                    seed = seed ^ (ulong)ntuggf.mfalvq(862);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(935)).ToString(ntugge.mfalvn(118695));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118691))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118745), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep23.
            return SeedStep23.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Twenty-third link.
    /// </summary>
    internal static class SeedStep23
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(936);
            if (seed <
                (ulong)ntuggf.mfalvq(937))
            {
                // The gate's bound is index 4, as in SeedStep21.
                if (seed % (ulong)ntuggf.mfalvq(938) <
                    (ulong)ntuggf.mfalvq(4))
                    seed = seed ^ (ulong)ntuggf.mfalvq(939);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(940)).ToString(ntugge.mfalvn(118774));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118753))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118760), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Forwards to SeedStep24, the last step in the chain.
            return SeedStep24.Resolve(seed, key, context, out result);
        }

        #endregion Methods
    }

    /// <summary>
    /// Final step. Instead of another SeedStep, it forwards to nttzaj.caaoem.
    /// </summary>
    internal static class SeedStep24
    {
        #region Methods

        internal static bool Resolve(ulong seed, string key, nttyup context,
            out string result)
        {
            seed = seed % (ulong)ntuggf.mfalvq(941);
            if (seed <
                (ulong)ntuggf.mfalvq(942))
            {
                // The gate's modulus comes from index 592 with the bound at index 18.
                if (seed % (ulong)ntuggf.mfalvq(592) <
                    (ulong)ntuggf.mfalvq(18))
                    seed = seed ^ (ulong)ntuggf.mfalvq(943);
                var formatted = (seed %
                    (ulong)ntuggf.mfalvq(944)).ToString(ntugge.mfalvn(118582));
                var hash = formatted.GetHashCode();
                if (new string((hash.ToString() + ntugge.mfalvn(118578))
                    .ToArray()).Count() < ntuggf.mfalvq(4))
                {
                    result = string.Format(ntugge.mfalvn(118586), seed);
                    result.Substring(ntuggf.mfalvq(1), result.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // When no step has returned, result and the return value come from nttzaj.caaoem. It
            // receives this step's reduced seed and the original key and context.
            return nttzaj.caaoem(seed, key, context, out result);
        }

        #endregion Methods
    }
}
