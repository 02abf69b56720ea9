/*
 * Runs a seed value through two chains of numeric gates, where each stage passes control to the
 * next. The TryResolve chain runs from ValueCheckStep1 to ValueCheckStep5. Any step may stop it by
 * setting result from the seed and returning a flag read from the constant table; if no step
 * stops, the chain ends in mgvkdo.hnaopp. ValueCheckEntry.Start seeds the second chain from the
 * table and walks ValueCheckPass01 through ValueCheckPass22, where any gate can end the run
 * silently before mgvkem.oqysqv. The text and context arguments are never read here, only passed
 * along, so only the seed decides the path.
 */
using System;
using System.Linq;
using mgvk;
using ConstantTable = mgvk.mgvfcu;
using StringTable = mgvk.mgvvlt;

#pragma warning disable

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First stage of the TryResolve chain and the place callers enter it. It keeps no state, so
    /// everything each later step sees comes through its parameters.
    /// </summary>
    internal static class ValueCheckStep1
    {
        /// <summary>
        /// Either finishes here, with result set and a flag returned, or returns whatever
        /// ValueCheckStep2 produces for the seed as changed by this method. The out parameter is
        /// assigned on both paths, so callers always get a value back.
        /// </summary>
        internal static bool TryResolve(ulong seed, string text, mgvjxd context, out string result)
        {
            // Reduces the seed modulo a table value, so afterwards it is smaller than that
            // modulus; for example 17 % 5 is 2. A table value of zero would raise
            // DivideByZeroException, and a negative one wraps to a huge ulong when cast in an
            // unchecked context.
            seed %= (ulong)ConstantTable.dtpexl(992);
            // Seeds at or above this threshold skip the whole block and go straight to the next
            // step with the reduced seed unchanged.
            if (seed < (ulong)ConstantTable.dtpexl(993))
            {
                // The XOR runs only when the seed's remainder falls under a second table value. It
                // can lift the seed back above the modulus used above, so later steps cannot
                // assume the seed is still bounded by it.
                if (seed % (ulong)ConstantTable.dtpexl(340) < (ulong)ConstantTable.dtpexl(8)) seed ^= (ulong)ConstantTable.dtpexl(994);
                // Formats a further remainder of the seed with a format string from the string
                // table, using the current culture, then takes the string's hash code. On runtimes
                // that randomize string hashing, this value changes between processes, so the test
                // below may go either way from run to run.
                int hash = (seed % (ulong)ConstantTable.dtpexl(995)).ToString(StringTable.dtpexi(110759)).GetHashCode();
                // Concat, ToArray and Count together yield the character count of the joined
                // string. An int's decimal text is 1 to 11 characters; for example -12 gives
                // "-12", three characters, before the suffix's length is added, and the total is
                // compared to a table bound.
                if (string.Concat(hash.ToString(), StringTable.dtpexi(110812)).ToArray().Count() < ConstantTable.dtpexl(4))
                {
                    // The seed passed to string.Format is the value after the optional XOR, not
                    // the one the caller supplied.
                    result = string.Format(StringTable.dtpexi(110807), seed);
                    result.Substring(ConstantTable.dtpexl(1), result.Length - ConstantTable.dtpexl(0));
                    // The returned flag comes from comparing a table entry to zero rather than
                    // from a literal, so whether success reports true is set by the table.
                    return ConstantTable.dtpexl(1) != 0;
                }
            }
            // Forwards the seed, already reduced and possibly XORed, so each step works on what
            // the one before left. The next step also fills result.
            return ValueCheckStep2.TryResolve(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Second TryResolve step with the same shape as ValueCheckStep1 but other table indices.
    /// Changing any index changes which seeds stop here.
    /// </summary>
    internal static class ValueCheckStep2
    {
        internal static bool TryResolve(ulong seed, string text, mgvjxd context, out string result)
        {
            // Taken against a new modulus, so the bound from ValueCheckStep1 no longer applies
            // after this line.
            seed %= (ulong)ConstantTable.dtpexl(996);
            if (seed < (ulong)ConstantTable.dtpexl(997))
            {
                // Unlike the threshold in ValueCheckStep1, this one is read from table index 18.
                if (seed % (ulong)ConstantTable.dtpexl(998) < (ulong)ConstantTable.dtpexl(18)) seed ^= (ulong)ConstantTable.dtpexl(712);
                int hash = (seed % (ulong)ConstantTable.dtpexl(999)).ToString(StringTable.dtpexi(110842)).GetHashCode();
                // The character count again includes a possible minus sign from a negative hash,
                // so the sign of the hash can move the result across the bound.
                if (string.Concat(hash.ToString(), StringTable.dtpexi(110835)).ToArray().Count() < ConstantTable.dtpexl(4))
                {
                    result = string.Format(StringTable.dtpexi(110827), seed);
                    result.Substring(ConstantTable.dtpexl(1), result.Length - ConstantTable.dtpexl(0));
                    return ConstantTable.dtpexl(1) != 0;
                }
            }
            // Passes the seed to ValueCheckStep3, which reduces it again under its own modulus.
            return ValueCheckStep3.TryResolve(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Third TryResolve step, same sequence: reduce, gate, optional XOR, hash-length test, then
    /// either finish or forward.
    /// </summary>
    internal static class ValueCheckStep3
    {
        internal static bool TryResolve(ulong seed, string text, mgvjxd context, out string result)
        {
            seed %= (ulong)ConstantTable.dtpexl(1000);
            if (seed < (ulong)ConstantTable.dtpexl(1001))
            {
                // The XOR runs only when the remainder is under the value at table index 2.
                if (seed % (ulong)ConstantTable.dtpexl(1002) < (ulong)ConstantTable.dtpexl(2)) seed ^= (ulong)ConstantTable.dtpexl(1003);
                // The remainder for the hash here comes from table index 189, not from an index
                // next to the step's other ones.
                int hash = (seed % (ulong)ConstantTable.dtpexl(189)).ToString(StringTable.dtpexi(110622)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(110615)).ToArray().Count() < ConstantTable.dtpexl(4))
                {
                    // Builds result from the seed with this step's own format string, so each step
                    // can give result a different shape.
                    result = string.Format(StringTable.dtpexi(110606), seed);
                    result.Substring(ConstantTable.dtpexl(1), result.Length - ConstantTable.dtpexl(0));
                    return ConstantTable.dtpexl(1) != 0;
                }
            }
            // Falls through to ValueCheckStep4 when the gate or the length test fails.
            return ValueCheckStep4.TryResolve(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Fourth TryResolve step. Its gate threshold comes from table index 224, apart from the run of
    /// indices around it.
    /// </summary>
    internal static class ValueCheckStep4
    {
        internal static bool TryResolve(ulong seed, string text, mgvjxd context, out string result)
        {
            // The modulus index follows on from the indices ValueCheckStep3 used.
            seed %= (ulong)ConstantTable.dtpexl(1004);
            if (seed < (ulong)ConstantTable.dtpexl(224))
            {
                if (seed % (ulong)ConstantTable.dtpexl(315) < (ulong)ConstantTable.dtpexl(2)) seed ^= (ulong)ConstantTable.dtpexl(1005);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1006)).ToString(StringTable.dtpexi(110655)).GetHashCode();
                // If the test is false, no result is set here and the call below must assign it.
                if (string.Concat(hash.ToString(), StringTable.dtpexi(110644)).ToArray().Count() < ConstantTable.dtpexl(4))
                {
                    result = string.Format(StringTable.dtpexi(110636), seed);
                    result.Substring(ConstantTable.dtpexl(1), result.Length - ConstantTable.dtpexl(0));
                    return ConstantTable.dtpexl(1) != 0;
                }
            }
            // Hands off to the last step, ValueCheckStep5.
            return ValueCheckStep5.TryResolve(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Last TryResolve step before control leaves this chain for mgvkdo.hnaopp.
    /// </summary>
    internal static class ValueCheckStep5
    {
        internal static bool TryResolve(ulong seed, string text, mgvjxd context, out string result)
        {
            seed %= (ulong)ConstantTable.dtpexl(1007);
            if (seed < (ulong)ConstantTable.dtpexl(502))
            {
                // The XOR here depends on the remainder being under the value at table index 5.
                if (seed % (ulong)ConstantTable.dtpexl(261) < (ulong)ConstantTable.dtpexl(5)) seed ^= (ulong)ConstantTable.dtpexl(1008);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1009)).ToString(StringTable.dtpexi(110675)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(110664)).ToArray().Count() < ConstantTable.dtpexl(4))
                {
                    // Same success path as the earlier steps, using this step's own format string.
                    result = string.Format(StringTable.dtpexi(110656), seed);
                    result.Substring(ConstantTable.dtpexl(1), result.Length - ConstantTable.dtpexl(0));
                    return ConstantTable.dtpexl(1) != 0;
                }
            }
            // If no step stopped the chain, mgvkdo.hnaopp decides both result and the return
            // value, taking the seed as left by all five steps.
            return mgvkdo.hnaopp(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Entry point of the second chain. It returns nothing, so any effect comes from whatever the
    /// chain's last stage does.
    /// </summary>
    internal static class ValueCheckEntry
    {
        /// <summary>
        /// text and context go down the chain untouched and do not affect which gate stops it.
        /// </summary>
        public static void Start(string text, mgvjxd context)
        {
            // The starting seed comes from the constant table, not from the caller, so only that
            // table and the string hashes decide where the chain stops.
            ulong seed = (ulong)ConstantTable.dtpexl(1010);
            ValueCheckPass01.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// First gate of the Pass chain. An early return here ends the whole run with no signal to
    /// Start or its caller.
    /// </summary>
    internal static class ValueCheckPass01
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            // Reduces the table seed under this pass's modulus; a zero table entry would throw
            // here before any gate runs.
            seed %= (ulong)ConstantTable.dtpexl(1011);
            if (seed < (ulong)ConstantTable.dtpexl(1012))
            {
                // Optional XOR, as in the TryResolve steps; it can push the seed above the modulus
                // just applied.
                if (seed % (ulong)ConstantTable.dtpexl(1013) < (ulong)ConstantTable.dtpexl(67)) seed ^= (ulong)ConstantTable.dtpexl(1014);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1015)).ToString(StringTable.dtpexi(112519)).GetHashCode();
                // When the joined string is short enough, the method returns and no later pass,
                // nor mgvkem.oqysqv, runs.
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112562)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            // Otherwise the seed as changed here moves on to ValueCheckPass02.
            ValueCheckPass02.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Second pass with the same reduce, gate, hash and forward steps under its own table indices.
    /// </summary>
    internal static class ValueCheckPass02
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1016);
            if (seed < (ulong)ConstantTable.dtpexl(1017))
            {
                if (seed % (ulong)ConstantTable.dtpexl(397) < (ulong)ConstantTable.dtpexl(8)) seed ^= (ulong)ConstantTable.dtpexl(1018);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1019)).ToString(StringTable.dtpexi(112554)).GetHashCode();
                // Returning stops the chain here with no value reported.
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112545)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass03.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Third pass. Its XOR threshold is read from table index 31.
    /// </summary>
    internal static class ValueCheckPass03
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1020);
            if (seed < (ulong)ConstantTable.dtpexl(1021))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1022) < (ulong)ConstantTable.dtpexl(31)) seed ^= (ulong)ConstantTable.dtpexl(1023);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1024)).ToString(StringTable.dtpexi(112606)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112594)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass04.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Fourth pass. The string table indices for its format and suffix differ widely, so swapping
    /// them would change the length tested.
    /// </summary>
    internal static class ValueCheckPass04
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1025);
            if (seed < (ulong)ConstantTable.dtpexl(1026))
            {
                if (seed % (ulong)ConstantTable.dtpexl(369) < (ulong)ConstantTable.dtpexl(4)) seed ^= (ulong)ConstantTable.dtpexl(1027);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1028)).ToString(StringTable.dtpexi(112638)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112611)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass05.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Fifth pass. Its XOR threshold uses table index 90.
    /// </summary>
    internal static class ValueCheckPass05
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1029);
            if (seed < (ulong)ConstantTable.dtpexl(1030))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1031) < (ulong)ConstantTable.dtpexl(90)) seed ^= (ulong)ConstantTable.dtpexl(1032);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1033)).ToString(StringTable.dtpexi(112410)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112414)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass06.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Sixth pass. Its hash remainder is taken modulo table index 102.
    /// </summary>
    internal static class ValueCheckPass06
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1034);
            if (seed < (ulong)ConstantTable.dtpexl(1035))
            {
                if (seed % (ulong)ConstantTable.dtpexl(464) < (ulong)ConstantTable.dtpexl(5)) seed ^= (ulong)ConstantTable.dtpexl(1036);
                int hash = (seed % (ulong)ConstantTable.dtpexl(102)).ToString(StringTable.dtpexi(112388)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112440)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass07.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Seventh pass. It takes its XOR test modulus from table index 82.
    /// </summary>
    internal static class ValueCheckPass07
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1037);
            if (seed < (ulong)ConstantTable.dtpexl(1038))
            {
                if (seed % (ulong)ConstantTable.dtpexl(82) < (ulong)ConstantTable.dtpexl(4)) seed ^= (ulong)ConstantTable.dtpexl(1039);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1040)).ToString(StringTable.dtpexi(112435)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112420)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass08.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Eighth pass, same structure as the others.
    /// </summary>
    internal static class ValueCheckPass08
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1041);
            if (seed < (ulong)ConstantTable.dtpexl(1042))
            {
                if (seed % (ulong)ConstantTable.dtpexl(381) < (ulong)ConstantTable.dtpexl(9)) seed ^= (ulong)ConstantTable.dtpexl(1043);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1044)).ToString(StringTable.dtpexi(112477)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112454)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass09.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Ninth pass. Its XOR mask comes from table index 148.
    /// </summary>
    internal static class ValueCheckPass09
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1045);
            if (seed < (ulong)ConstantTable.dtpexl(1046))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1047) < (ulong)ConstantTable.dtpexl(7)) seed ^= (ulong)ConstantTable.dtpexl(148);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1048)).ToString(StringTable.dtpexi(112505)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112509)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass10.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Tenth pass. Its XOR mask comes from table index 60.
    /// </summary>
    internal static class ValueCheckPass10
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1049);
            if (seed < (ulong)ConstantTable.dtpexl(1050))
            {
                if (seed % (ulong)ConstantTable.dtpexl(980) < (ulong)ConstantTable.dtpexl(9)) seed ^= (ulong)ConstantTable.dtpexl(60);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1051)).ToString(StringTable.dtpexi(112283)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112268)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass11.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Eleventh pass, same steps as the others.
    /// </summary>
    internal static class ValueCheckPass11
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1052);
            if (seed < (ulong)ConstantTable.dtpexl(1053))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1054) < (ulong)ConstantTable.dtpexl(4)) seed ^= (ulong)ConstantTable.dtpexl(1055);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1056)).ToString(StringTable.dtpexi(112263)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112315)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass12.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Twelfth pass. Its XOR test modulus comes from table index 107.
    /// </summary>
    internal static class ValueCheckPass12
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1057);
            if (seed < (ulong)ConstantTable.dtpexl(1058))
            {
                if (seed % (ulong)ConstantTable.dtpexl(107) < (ulong)ConstantTable.dtpexl(9)) seed ^= (ulong)ConstantTable.dtpexl(1059);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1060)).ToString(StringTable.dtpexi(112295)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112331)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass13.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Thirteenth pass. Its hash remainder is taken modulo table index 647.
    /// </summary>
    internal static class ValueCheckPass13
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1061);
            if (seed < (ulong)ConstantTable.dtpexl(1062))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1063) < (ulong)ConstantTable.dtpexl(18)) seed ^= (ulong)ConstantTable.dtpexl(1064);
                int hash = (seed % (ulong)ConstantTable.dtpexl(647)).ToString(StringTable.dtpexi(112322)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112326)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass14.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Fourteenth pass, same steps as the others.
    /// </summary>
    internal static class ValueCheckPass14
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1065);
            if (seed < (ulong)ConstantTable.dtpexl(1066))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1067) < (ulong)ConstantTable.dtpexl(7)) seed ^= (ulong)ConstantTable.dtpexl(1068);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1069)).ToString(StringTable.dtpexi(112364)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112352)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass15.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Fifteenth pass. Its XOR test is a remainder modulo table index 32 compared with table index
    /// 31.
    /// </summary>
    internal static class ValueCheckPass15
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1070);
            if (seed < (ulong)ConstantTable.dtpexl(1071))
            {
                if (seed % (ulong)ConstantTable.dtpexl(32) < (ulong)ConstantTable.dtpexl(31)) seed ^= (ulong)ConstantTable.dtpexl(1072);
                int hash = (seed % (ulong)ConstantTable.dtpexl(194)).ToString(StringTable.dtpexi(112140)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112176)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass16.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Sixteenth pass. Its XOR threshold also comes from table index 31.
    /// </summary>
    internal static class ValueCheckPass16
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1073);
            if (seed < (ulong)ConstantTable.dtpexl(1074))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1075) < (ulong)ConstantTable.dtpexl(31)) seed ^= (ulong)ConstantTable.dtpexl(1076);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1077)).ToString(StringTable.dtpexi(112171)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112175)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass17.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Seventeenth pass. Its hash remainder is taken modulo table index 238.
    /// </summary>
    internal static class ValueCheckPass17
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1078);
            if (seed < (ulong)ConstantTable.dtpexl(1079))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1080) < (ulong)ConstantTable.dtpexl(67)) seed ^= (ulong)ConstantTable.dtpexl(1081);
                int hash = (seed % (ulong)ConstantTable.dtpexl(238)).ToString(StringTable.dtpexi(112203)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112255)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass18.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Eighteenth pass. Its hash remainder is taken modulo table index 634.
    /// </summary>
    internal static class ValueCheckPass18
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1082);
            if (seed < (ulong)ConstantTable.dtpexl(1083))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1084) < (ulong)ConstantTable.dtpexl(4)) seed ^= (ulong)ConstantTable.dtpexl(1085);
                int hash = (seed % (ulong)ConstantTable.dtpexl(634)).ToString(StringTable.dtpexi(112246)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112234)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass19.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Nineteenth pass, same steps as the others.
    /// </summary>
    internal static class ValueCheckPass19
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1086);
            if (seed < (ulong)ConstantTable.dtpexl(1087))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1088) < (ulong)ConstantTable.dtpexl(4)) seed ^= (ulong)ConstantTable.dtpexl(1089);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1090)).ToString(StringTable.dtpexi(112023)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112056)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass20.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Twentieth pass. Its XOR test modulus comes from table index 348.
    /// </summary>
    internal static class ValueCheckPass20
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1091);
            if (seed < (ulong)ConstantTable.dtpexl(1092))
            {
                if (seed % (ulong)ConstantTable.dtpexl(348) < (ulong)ConstantTable.dtpexl(7)) seed ^= (ulong)ConstantTable.dtpexl(1093);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1094)).ToString(StringTable.dtpexi(112051)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112055)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass21.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Twenty-first pass. Its XOR threshold comes from table index 2.
    /// </summary>
    internal static class ValueCheckPass21
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1095);
            if (seed < (ulong)ConstantTable.dtpexl(1096))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1097) < (ulong)ConstantTable.dtpexl(2)) seed ^= (ulong)ConstantTable.dtpexl(1098);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1099)).ToString(StringTable.dtpexi(112082)).GetHashCode();
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112071)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            ValueCheckPass22.Apply(seed, text, context);
        }
    }
    /// <summary>
    /// Final pass. Only if every earlier gate let the seed through does control reach the handoff
    /// at the end.
    /// </summary>
    internal static class ValueCheckPass22
    {
        internal static void Apply(ulong seed, string text, mgvjxd context)
        {
            seed %= (ulong)ConstantTable.dtpexl(1100);
            if (seed < (ulong)ConstantTable.dtpexl(1101))
            {
                if (seed % (ulong)ConstantTable.dtpexl(1102) < (ulong)ConstantTable.dtpexl(18)) seed ^= (ulong)ConstantTable.dtpexl(1103);
                int hash = (seed % (ulong)ConstantTable.dtpexl(1104)).ToString(StringTable.dtpexi(112126)).GetHashCode();
                // An early return here is the last chance to stop before mgvkem.oqysqv.
                if (string.Concat(hash.ToString(), StringTable.dtpexi(112114)).ToArray().Count() < ConstantTable.dtpexl(4)) return;
            }
            // Ends the chain by passing the seed, as changed by all twenty-two passes, together
            // with the original text and context.
            mgvkem.oqysqv(seed, text, context);
        }
    }
}
