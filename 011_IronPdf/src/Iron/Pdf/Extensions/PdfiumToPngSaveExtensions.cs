/*
 * Runs a license key through two chains of static stages, each of which reduces a running ulong
 * seed and may stop the chain early. The guard chain starts at KeyGuardStage01 and passes the
 * seed, key and context through each numbered stage up to KeyGuardStage18. KeyGuardStage18 then
 * calls KeyGuardFinalStage, which decides whether fsoxig.kvlwta is called. The check chain starts
 * at LicenseKeyCheck.IsValid, which feeds a fixed starting seed through KeyCheckStage01 to
 * KeyCheckStage09 and returns what fsoxhr.kcxmyk yields, turning any exception into a
 * LicensingException. The seed is passed by value, so each stage sees only what the stage before
 * it forwarded; the only shared state is the static isSuppressed flag.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the guard chain; no code shown here calls it.
    /// </summary>
    internal static class KeyGuardStage01
    {
        /// <summary>
        /// Returns early when the marker test below passes; otherwise it forwards the seed,
        /// possibly altered, to KeyGuardStage02. An early return at any guard stage means
        /// KeyGuardFinalStage.Complete is not reached on that call.
        /// </summary>
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            // Reducing modulo a stage-specific value keeps the seed below that value before the
            // range test. For example, with a modulus of 1000 a seed of 12345 becomes 345. The
            // (long) then (ulong) casts let a signed result take part in unsigned arithmetic.
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1205);
            // Only a seed under this threshold goes through the marker test; any other seed
            // reaches the forwarding call with just the modulus applied.
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1206))
            {
                // A second remainder decides whether the seed is scrambled. The XOR can push the
                // seed above this stage's modulus, and the next stage's own reduction absorbs
                // that.
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1207) < ( ulong ) ( long ) fsoxnm.jgnkqr(9))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(164);
                }

                // string.GetHashCode can differ between processes on .NET Core, so this marker is
                // not stable across runs. Its decimal text is 1 to 11 characters long; for
                // example, -2147483648 gives 11.
                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(215)).ToString(fsoxnl.jgnkqo(153073)).GetHashCode();
                // ToArray().Count() counts the characters of the marker text plus the suffix, the
                // same as its Length. A short enough total ends the chain here.
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153053))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage02.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Same shape as KeyGuardStage01, with its own modulus, threshold, XOR value, format and
    /// suffix.
    /// </summary>
    internal static class KeyGuardStage02
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1208);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1209))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(396) < ( ulong ) ( long ) fsoxnm.jgnkqr(34))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1210);
                }

                // marker is an int, so marker.ToString() uses the current culture's number format.
                // A negative hash adds a sign character, and that character counts in the length
                // test.
                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(350)).ToString(fsoxnl.jgnkqo(153007)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153020))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            // No guard stage does anything after its forwarding call. A return deep in the chain
            // therefore unwinds every earlier stage without further work.
            KeyGuardStage03.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Third guard stage; it forwards to KeyGuardStage04.
    /// </summary>
    internal static class KeyGuardStage03
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1211);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1212))
            {
                // For example, 345 XOR 6 gives 351, because the low three bits 001 become 111. No
                // later line in this block compares the seed against the threshold again.
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1203) < ( ulong ) ( long ) fsoxnm.jgnkqr(7))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1213);
                }

                // The text being hashed depends on the format string from fsoxnl.jgnkqo as well as
                // on the remainder.
                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1143)).ToString(fsoxnl.jgnkqo(153012)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(152971))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage04.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fourth guard stage; it forwards to KeyGuardStage05.
    /// </summary>
    internal static class KeyGuardStage04
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1214);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1215))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1216) < ( ulong ) ( long ) fsoxnm.jgnkqr(21))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1217);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(425)).ToString(fsoxnl.jgnkqo(152980)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(152976))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage05.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fifth guard stage; it forwards to KeyGuardStage06.
    /// </summary>
    internal static class KeyGuardStage05
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1218);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1219))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1220) < ( ulong ) ( long ) fsoxnm.jgnkqr(5))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1221);
                }

                // Here the remainder is taken with fsoxnm.jgnkqr(195), which is a different
                // divisor from this stage's modulus, so marker can vary even when the range test
                // gives the same outcome.
                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(195)).ToString(fsoxnl.jgnkqo(153186)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153167))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage06.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Sixth guard stage; it forwards to KeyGuardStage07.
    /// </summary>
    internal static class KeyGuardStage06
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1222);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1223))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(11) < ( ulong ) ( long ) fsoxnm.jgnkqr(50))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1224);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1225)).ToString(fsoxnl.jgnkqo(153158)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153181))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage07.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Seventh guard stage; it forwards to KeyGuardStage08.
    /// </summary>
    internal static class KeyGuardStage07
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1226);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1227))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1228) < ( ulong ) ( long ) fsoxnm.jgnkqr(34))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1229);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1230)).ToString(fsoxnl.jgnkqo(153125)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153121))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage08.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Eighth guard stage; it forwards to KeyGuardStage09.
    /// </summary>
    internal static class KeyGuardStage08
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1231);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(766))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(272) < ( ulong ) ( long ) fsoxnm.jgnkqr(5))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1232);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(634)).ToString(fsoxnl.jgnkqo(153139)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153088))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage09.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Ninth guard stage; it forwards to KeyGuardStage10.
    /// </summary>
    internal static class KeyGuardStage09
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1233);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(448))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1234) < ( ulong ) ( long ) fsoxnm.jgnkqr(5))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1235);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(219)).ToString(fsoxnl.jgnkqo(153112)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153327))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage10.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Tenth guard stage; it forwards to KeyGuardStage11.
    /// </summary>
    internal static class KeyGuardStage10
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1236);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1237))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1238) < ( ulong ) ( long ) fsoxnm.jgnkqr(4))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1239);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1240)).ToString(fsoxnl.jgnkqo(153335)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153331))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage11.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Eleventh guard stage; it forwards to KeyGuardStage12.
    /// </summary>
    internal static class KeyGuardStage11
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1241);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1242))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1243) < ( ulong ) ( long ) fsoxnm.jgnkqr(30))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1244);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(228)).ToString(fsoxnl.jgnkqo(153285)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153298))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage12.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Twelfth guard stage; it forwards to KeyGuardStage13.
    /// </summary>
    internal static class KeyGuardStage12
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1245);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1246))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(724) < ( ulong ) ( long ) fsoxnm.jgnkqr(9))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1247);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1248)).ToString(fsoxnl.jgnkqo(153257)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153248))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage13.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Thirteenth guard stage; it forwards to KeyGuardStage14.
    /// </summary>
    internal static class KeyGuardStage13
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1249);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1250))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(117) < ( ulong ) ( long ) fsoxnm.jgnkqr(50))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1251);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1252)).ToString(fsoxnl.jgnkqo(153224)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153220))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage14.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fourteenth guard stage; it forwards to KeyGuardStage15.
    /// </summary>
    internal static class KeyGuardStage14
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1253);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1254))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1255) < ( ulong ) ( long ) fsoxnm.jgnkqr(50))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1256);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1017)).ToString(fsoxnl.jgnkqo(153238)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153443))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage15.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fifteenth guard stage; it forwards to KeyGuardStage16.
    /// </summary>
    internal static class KeyGuardStage15
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1257);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1258))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(531) < ( ulong ) ( long ) fsoxnm.jgnkqr(5))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1259);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1260)).ToString(fsoxnl.jgnkqo(153466)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153457))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage16.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Sixteenth guard stage; it forwards to KeyGuardStage17.
    /// </summary>
    internal static class KeyGuardStage16
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1261);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1262))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(159) < ( ulong ) ( long ) fsoxnm.jgnkqr(7))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1263);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(732)).ToString(fsoxnl.jgnkqo(153433)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153429))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage17.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Seventeenth guard stage; it forwards to KeyGuardStage18.
    /// </summary>
    internal static class KeyGuardStage17
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1264);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1265))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(113) < ( ulong ) ( long ) fsoxnm.jgnkqr(30))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1266);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(519)).ToString(fsoxnl.jgnkqo(153384)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153395))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            KeyGuardStage18.Advance(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Last numbered guard stage.
    /// </summary>
    internal static class KeyGuardStage18
    {
        internal static void Advance(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1267);
            if (seed < ( ulong ) ( long ) fsoxnm.jgnkqr(1268))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(981) < ( ulong ) ( long ) fsoxnm.jgnkqr(30))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1269);
                }

                int marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1270)).ToString(fsoxnl.jgnkqo(153349)).GetHashCode();
                if (((string) (marker.ToString() + fsoxnl.jgnkqo(153362))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }

            // Instead of another Advance, this stage hands the reduced seed to the final stage's
            // Complete method.
            KeyGuardFinalStage.Complete(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Ends the guard chain by deciding whether the key and context reach fsoxig.kvlwta.
    /// </summary>
    internal static class KeyGuardFinalStage
    {
        /// <summary>
        /// Static and sticky: no code shown here resets it to false. Once it becomes true, every
        /// later Complete call in the same process returns before fsoxig.kvlwta.
        /// </summary>
        internal static bool isSuppressed;
        internal static void Complete(ulong seed, string licenseKey, fsowzc context)
        {
            // DateTime.Now.Millisecond adds 0 to 999, so the same incoming seed can give different
            // values on different calls. For example, a seed of 500 at millisecond 123 becomes
            // 623.
            seed += ( ulong ) DateTime.Now.Millisecond;
            // A null licenseKey concatenates as empty text, so building this string does not throw
            // on null.
            string marker = seed.ToString() + fsoxnl.jgnkqo(153577) + (string) licenseKey + fsoxnl.jgnkqo(153568);
            // The comparison runs only while the flag is false, so a true result from any earlier
            // call is kept.
            if (!isSuppressed)
            {
                // Equality requires the whole concatenated text, including the key, to match the
                // seed's own text under the format from fsoxnl.jgnkqo exactly.
                isSuppressed = marker == seed.ToString(fsoxnl.jgnkqo(153543));
            }

            if (isSuppressed)
            {
                return;
            }

            // Reached only while the flag is false; the key and context are passed on as received.
            fsoxig.kvlwta(licenseKey, context);
        }
    }
    /// <summary>
    /// Entry point of the check chain.
    /// </summary>
    internal static class LicenseKeyCheck
    {
        /// <summary>
        /// The result comes from the KeyCheck stages. Any exception raised inside them, including
        /// one from fsoxhr.kcxmyk, surfaces as a LicensingException that carries the context and
        /// the trimmed message.
        /// </summary>
        public static bool IsValid(string licenseKey, fsowzc context)
        {
            try
            {
                // Every call starts from the same seed expression. The KeyCheck stages therefore
                // take the same path each time, unless the values read from fsoxnm.jgnkqr or
                // fsoxnl.jgnkqo differ between calls.
                ulong seed = ( ulong ) fsoxnm.jgnkqr(1271);
                return KeyCheckStage01.Evaluate(seed, (string) licenseKey, context);
            }
            catch (Exception exc)
            {
                // The ?? guard gives Trim an empty string instead of null. Only the message text
                // is passed on; the caught exception object is not given to the new exception.
                throw new IronSoftware.Exceptions.LicensingException(context, (exc.Message ?? string.Empty).Trim());
            }
        }
    }
    /// <summary>
    /// First check stage; it forwards to KeyCheckStage02.
    /// </summary>
    internal static class KeyCheckStage01
    {
        /// <summary>
        /// Same reduce, test and scramble steps as the guard stages, but it returns a bool instead
        /// of stopping silently.
        /// </summary>
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1272);
            // The ulong seed converts implicitly and exactly to decimal, so the comparison is
            // numeric for the whole ulong range.
            if (seed < new decimal(fsoxnm.jgnkqr(138)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(100) < ( ulong ) ( long ) fsoxnm.jgnkqr(183))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1273);
                }

                // Unlike the guard stages, marker is the formatted remainder itself rather than a
                // hash. Its length depends only on the remainder, the format and the culture, and
                // is the same on every run with the same inputs.
                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1274)).ToString(fsoxnl.jgnkqo(153539));
                if (((string) (marker + fsoxnl.jgnkqo(153562))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    // This early result depends on the value read from fsoxnm.jgnkqr(0), not on
                    // licenseKey. None of the KeyCheck stages reads the key; they only pass it
                    // along.
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage02.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Second check stage; it forwards to KeyCheckStage03.
    /// </summary>
    internal static class KeyCheckStage02
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1275);
            if (seed < new decimal(fsoxnm.jgnkqr(150)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(163) < ( ulong ) ( long ) fsoxnm.jgnkqr(292))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1276);
                }

                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1277)).ToString(fsoxnl.jgnkqo(153511));
                if (((string) (marker + fsoxnl.jgnkqo(153525))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage03.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Third check stage; it forwards to KeyCheckStage04.
    /// </summary>
    internal static class KeyCheckStage03
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1278);
            if (seed < new decimal(fsoxnm.jgnkqr(101)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(215) < ( ulong ) ( long ) fsoxnm.jgnkqr(200))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1279);
                }

                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1280)).ToString(fsoxnl.jgnkqo(153472));
                if (((string) (marker + fsoxnl.jgnkqo(153495))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage04.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fourth check stage; it forwards to KeyCheckStage05.
    /// </summary>
    internal static class KeyCheckStage04
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1281);
            if (seed < new decimal(fsoxnm.jgnkqr(19)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(370) < ( ulong ) ( long ) fsoxnm.jgnkqr(58))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1282);
                }

                // The format and suffix here come from a separate range of fsoxnl.jgnkqo indices,
                // and they decide how long the tested text is.
                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1283)).ToString(fsoxnl.jgnkqo(174197));
                if (((string) (marker + fsoxnl.jgnkqo(174193))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage05.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fifth check stage; it forwards to KeyCheckStage06.
    /// </summary>
    internal static class KeyCheckStage05
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1284);
            if (seed < new decimal(fsoxnm.jgnkqr(129)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(47) < ( ulong ) ( long ) fsoxnm.jgnkqr(179))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1285);
                }

                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1286)).ToString(fsoxnl.jgnkqo(174116));
                if (((string) (marker + fsoxnl.jgnkqo(174139))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage06.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Sixth check stage; it forwards to KeyCheckStage07.
    /// </summary>
    internal static class KeyCheckStage06
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1287);
            if (seed < new decimal(fsoxnm.jgnkqr(125)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(193) < ( ulong ) ( long ) fsoxnm.jgnkqr(9))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1288);
                }

                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1289)).ToString(fsoxnl.jgnkqo(174104));
                if (((string) (marker + fsoxnl.jgnkqo(174102))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage07.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Seventh check stage; it forwards to KeyCheckStage08.
    /// </summary>
    internal static class KeyCheckStage07
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1290);
            if (seed < new decimal(fsoxnm.jgnkqr(154)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(66) < ( ulong ) ( long ) fsoxnm.jgnkqr(175))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1291);
                }

                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1292)).ToString(fsoxnl.jgnkqo(174305));
                if (((string) (marker + fsoxnl.jgnkqo(174285))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage08.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Eighth check stage; it forwards to KeyCheckStage09.
    /// </summary>
    internal static class KeyCheckStage08
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1293);
            if (seed < new decimal(fsoxnm.jgnkqr(16)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(55) < ( ulong ) ( long ) fsoxnm.jgnkqr(310))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1294);
                }

                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1295)).ToString(fsoxnl.jgnkqo(174296));
                if (((string) (marker + fsoxnl.jgnkqo(174243))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            return KeyCheckStage09.Evaluate(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Last check stage.
    /// </summary>
    internal static class KeyCheckStage09
    {
        internal static bool Evaluate(ulong seed, string licenseKey, fsowzc context)
        {
            seed %= ( ulong ) ( long ) fsoxnm.jgnkqr(1296);
            if (seed < new decimal(fsoxnm.jgnkqr(100)))
            {
                if (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(265) < ( ulong ) ( long ) fsoxnm.jgnkqr(34))
                {
                    seed ^= ( ulong ) fsoxnm.jgnkqr(1297);
                }

                string marker = (seed % ( ulong ) ( long ) fsoxnm.jgnkqr(1298)).ToString(fsoxnl.jgnkqo(174222));
                // The extra (string) cast changes nothing, because fsoxnl.jgnkqo already feeds a
                // string concatenation in the other stages.
                if (((string) (marker + (string) fsoxnl.jgnkqo(174233))).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }

            // When no early exit fires, fsoxhr.kcxmyk produces the answer, working from the seed
            // as reduced by all nine stages, together with the untouched key and context.
            return fsoxhr.kcxmyk(seed, licenseKey, context);
        }
    }
}
