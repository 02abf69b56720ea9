/*
 * Runs a chain of twenty-one stages. Each stage reduces a 64-bit seed with looked-up integers, may
 * flip its bits, and hashes a formatted remainder. A stage either ends the call with its own
 * boolean and message or hands the altered seed to the next stage. The last link adds the clock's
 * milliseconds and keeps a process-wide flag that short-circuits all later calls once set;
 * otherwise it defers to iuvaqs.uempji for the result. A separate path starts from a fixed seed,
 * runs one stage of the same shape, and either stops or passes seed, key and context to
 * iuvaoc.hjvvqe. Every divisor, bound and string comes from the ocpmqt and ocpmqq lookups, so
 * which branches run cannot be read from this code alone.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain, where callers enter with any seed. Every stage passes key and
    /// context along unchanged, so only the final stage and the validator it calls ever read them.
    /// </summary>
    internal static class LicenseGuardStage01
    {
        /// <summary>
        /// Returns either a result made inside this stage, when its length test passes, or whatever
        /// the rest of the chain returns. message is assigned on every path because the forwarding
        /// call also writes it.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            // Reducing modulo the looked-up integer bounds seed to zero through that value minus
            // one; were the divisor 1000, a seed of 123456 would become 456. A zero divisor throws
            // DivideByZeroException. The integer passes through long before ulong, so a negative
            // value would sign-extend into a very large divisor.
            seed %= (ulong)(long)iuvavg.ocpmqt(1005);
            // Seeds at or above this bound skip the whole block and reach the next stage with only
            // the modulo applied.
            if (seed < (ulong)(long)iuvavg.ocpmqt(1006))
            {
                // Only the XOR depends on this test; the hashing below runs whether or not it
                // passes.
                if (seed % (ulong)(long)iuvavg.ocpmqt(1007) < (ulong)(long)iuvavg.ocpmqt(22))
                {
                    // XOR can lift seed back above the modulo bound, and that altered value is
                    // what the next stage receives if this one does not return.
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1008);
                }

                // The remainder is turned into text with a looked-up format string and then
                // hashed. On .NET Core and later, string hash codes are randomized per process, so
                // hash, and the test below, can differ between runs for the same seed.
                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1009)).ToString(iuvavf.ocpmqq(144973)).GetHashCode();

                // An int prints as one to eleven characters, from "0" to "-2147483648", so the
                // count depends on the hash's size and sign plus the suffix length, and is
                // compared with a looked-up threshold.
                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(144977)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    // The current seed, after any XOR, is placed into a composite format; if the
                    // format has no placeholder, the seed simply does not appear.
                    message = string.Format(iuvavf.ocpmqq(144999), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    // The returned boolean is not fixed in this code; it is true exactly when the
                    // integer lookup at index 1 is nonzero.
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // Forwards the possibly XOR-altered seed, so later stages see this stage's output, not
            // the caller's value.
            return LicenseGuardStage02.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Same shape as the first stage with its own lookup indices. Because its input is the first
    /// stage's output, changing an earlier stage shifts which branches every later stage takes.
    /// </summary>
    internal static class LicenseGuardStage02
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1010);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1011))
            {
                // The lookup at index 4 bounds the remainder here and also serves as the length
                // threshold in every stage's final test.
                if (seed % (ulong)(long)iuvavg.ocpmqt(315) < (ulong)(long)iuvavg.ocpmqt(4))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1012);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(48)).ToString(iuvavf.ocpmqq(145025)).GetHashCode();

                // The suffix differs per stage, so two stages with the same hash can still
                // disagree on this test.
                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145053)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145043), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // Continues the chain; the same message variable is handed on, so only the stage that
            // returns decides its text.
            return LicenseGuardStage03.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Third stage; its XOR test reuses the index 8 threshold that later stages also use.
    /// </summary>
    internal static class LicenseGuardStage03
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1013);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1014))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1015) < (ulong)(long)iuvavg.ocpmqt(8))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1016);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1017)).ToString(iuvavf.ocpmqq(145075)).GetHashCode();

                // Failing this test is the usual way through a stage: the seed travels on and no
                // message is built here.
                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145103)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145116), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage04.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Fourth stage, where the remainder test uses index 298 with threshold index 5, a pairing that
    /// recurs in later stages.
    /// </summary>
    internal static class LicenseGuardStage04
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1018);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1019))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(298) < (ulong)(long)iuvavg.ocpmqt(5))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1020);
                }

                // The hash divisor here is a small-index lookup, unlike the first three stages,
                // which use their own indices in the 1000s.
                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(163)).ToString(iuvavf.ocpmqq(145150)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145146)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145163), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage05.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Fifth stage; its XOR threshold, index 36, is shared with several later stages.
    /// </summary>
    internal static class LicenseGuardStage05
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1021);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1022))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1023) < (ulong)(long)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1024);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1025)).ToString(iuvavf.ocpmqq(145189)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145185)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145207), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage06.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Sixth stage. The remainder test divides by lookup 31 and compares with lookup 37; if 37 is
    /// at least 31, every remainder passes and the XOR always runs.
    /// </summary>
    internal static class LicenseGuardStage06
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1026);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1027))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(31) < (ulong)(long)iuvavg.ocpmqt(37))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1028);
                }

                // As in each stage, hash depends only on the reduced seed and the format string,
                // not on key or context.
                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(966)).ToString(iuvavf.ocpmqq(145238)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145250)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145275), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage07.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Seventh stage; the value it XORs in, index 1032, is reused by the next stage as its range
    /// bound.
    /// </summary>
    internal static class LicenseGuardStage07
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1029);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1030))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1031) < (ulong)(long)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1032);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(335)).ToString(iuvavf.ocpmqq(145290)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145286)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145297), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage08.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Eighth stage; its range test uses the same lookup that the previous stage XORed into seed.
    /// </summary>
    internal static class LicenseGuardStage08
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1033);
            // Because the bound equals the previous XOR value, whether this block runs depends on
            // how the earlier XOR and the new modulo combine.
            if (seed < (ulong)(long)iuvavg.ocpmqt(1032))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1034) < (ulong)(long)iuvavg.ocpmqt(8))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1035);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1036)).ToString(iuvavf.ocpmqq(145314)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145332)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145356), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage09.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Ninth stage; the XOR threshold index 22 matches the one in the first stage.
    /// </summary>
    internal static class LicenseGuardStage09
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1037);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1038))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1039) < (ulong)(long)iuvavg.ocpmqt(22))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1040);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1041)).ToString(iuvavf.ocpmqq(145375)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145366)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145385), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage10.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Tenth stage, whose remainder divisor is lookup 100, paired with the shared threshold index
    /// 36.
    /// </summary>
    internal static class LicenseGuardStage10
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1042);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1043))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(100) < (ulong)(long)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1044);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(947)).ToString(iuvavf.ocpmqq(145393)).GetHashCode();

                // The suffix and format indices here fall in a lower range than the earlier
                // stages' strings; each index still selects its own text.
                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(141325)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(141315), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage11.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Eleventh stage; the structure is unchanged, only the indices differ.
    /// </summary>
    internal static class LicenseGuardStage11
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1045);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1046))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(338) < (ulong)(long)iuvavg.ocpmqt(38))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1047);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1048)).ToString(iuvavf.ocpmqq(141357)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(141348)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(141375), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage12.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Twelfth stage; unlike its neighbours, it XORs with a small-index lookup, 273.
    /// </summary>
    internal static class LicenseGuardStage12
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1049);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1050))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(426) < (ulong)(long)iuvavg.ocpmqt(8))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(273);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(474)).ToString(iuvavf.ocpmqq(141380)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(141376)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(141401), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage13.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Thirteenth stage, using threshold index 35 for the XOR test.
    /// </summary>
    internal static class LicenseGuardStage13
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1051);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1052))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1053) < (ulong)(long)iuvavg.ocpmqt(35))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1054);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1055)).ToString(iuvavf.ocpmqq(141422)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(141414)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(141433), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage14.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Fourteenth stage; its XOR threshold is lookup 2.
    /// </summary>
    internal static class LicenseGuardStage14
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1056);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1057))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(377) < (ulong)(long)iuvavg.ocpmqt(2))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1058);
                }

                // The hash divisor, lookup 53, limits how many distinct remainders, and so hash
                // values, this stage can produce.
                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(53)).ToString(iuvavf.ocpmqq(141440)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(141467)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(141458), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage15.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Fifteenth stage, sharing threshold index 8 with the third, eighth and twelfth.
    /// </summary>
    internal static class LicenseGuardStage15
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1059);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1060))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(249) < (ulong)(long)iuvavg.ocpmqt(8))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1061);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(216)).ToString(iuvavf.ocpmqq(141493)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(141489)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(141511), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage16.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Sixteenth stage; no new behaviour beyond its own indices.
    /// </summary>
    internal static class LicenseGuardStage16
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1062);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1063))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1064) < (ulong)(long)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1065);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1066)).ToString(iuvavf.ocpmqq(141520)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(141547)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(141536), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage17.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Seventeenth stage, where the range bound comes from a small-index lookup, 236, rather than a
    /// dedicated one.
    /// </summary>
    internal static class LicenseGuardStage17
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1067);
            if (seed < (ulong)(long)iuvavg.ocpmqt(236))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(290) < (ulong)(long)iuvavg.ocpmqt(5))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1068);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(1069)).ToString(iuvavf.ocpmqq(144983)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145006)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145014), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage18.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Eighteenth stage; its range bound is lookup 194 and its XOR threshold is the shared index 4.
    /// </summary>
    internal static class LicenseGuardStage18
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1070);
            if (seed < (ulong)(long)iuvavg.ocpmqt(194))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(1071) < (ulong)(long)iuvavg.ocpmqt(4))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1072);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(106)).ToString(iuvavf.ocpmqq(145027)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145050)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145058), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage19.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Nineteenth stage, using threshold index 26, which also appears in the twenty-first stage and
    /// the report stage.
    /// </summary>
    internal static class LicenseGuardStage19
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1073);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1074))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(470) < (ulong)(long)iuvavg.ocpmqt(26))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1075);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(343)).ToString(iuvavf.ocpmqq(145101)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145092)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145135), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage20.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Twentieth stage; its remainder divisor and hash divisor come from neighbouring indices 708
    /// and 712.
    /// </summary>
    internal static class LicenseGuardStage20
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1076);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1077))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(708) < (ulong)(long)iuvavg.ocpmqt(5))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1078);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(712)).ToString(iuvavf.ocpmqq(145144)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145139)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145178), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return LicenseGuardStage21.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Last numbered stage; failing its test sends the seed to the final link, not to another
    /// stage.
    /// </summary>
    internal static class LicenseGuardStage21
    {
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1079);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1080))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(250) < (ulong)(long)iuvavg.ocpmqt(26))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1081);
                }

                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(83)).ToString(iuvavf.ocpmqq(145191)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145214)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    message = string.Format(iuvavf.ocpmqq(145223), seed);

                    message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // Control reaches the final link only when no stage returned on its own.
            return LicenseGuardFinal.Evaluate(seed, key, context, out message);
        }

    }

    /// <summary>
    /// Ends the chain. Unlike the stages, it keeps static state and reads key and context.
    /// </summary>
    internal static class LicenseGuardFinal
    {
        /// <summary>
        /// Process-wide flag that starts false. Once set to true it is never reset in this class,
        /// so every later call takes the early return whatever seed, key or context it gets.
        /// </summary>
        internal static bool matched = false;
        internal static bool Evaluate(ulong seed, string key, iuvaho context, out string message)
        {
            // Adds the clock's millisecond component, 0 to 999, so the same incoming seed gives
            // different values across calls. ulong addition is unchecked by default and wraps on
            // overflow.
            seed += (ulong)DateTime.Now.Millisecond;

            // combined holds the decimal seed followed by key and context run through a looked-up
            // format. string.Format turns null arguments into empty text and calls ToString on
            // context.
            string combined = seed.ToString() + string.Format(iuvavf.ocpmqq(145232), key, context);

            // Compares only while the flag is false, so a single match is enough to keep it set.
            if (!matched)
                matched = combined == seed.ToString(iuvavf.ocpmqq(145284));

            if (matched)
            {
                // The message is built from context alone; key and seed do not appear in it.
                message = string.Format(iuvavf.ocpmqq(145311), context);

                message.Substring(iuvavg.ocpmqt(1), message.Length - iuvavg.ocpmqt(0));

                // The result here follows the lookup at index 0, not the index 1 the stages use,
                // so this path and a stage's early return can yield different booleans.
                return iuvavg.ocpmqt(0) != 0;
            }
            // Otherwise the decision and message come from iuvaqs.uempji, given the original key
            // and context; the reduced seed is not passed on.
            return iuvaqs.uempji(key, context, out message);
        }
    }

    /// <summary>
    /// Starts the reporting path from a fixed seed rather than a caller's one, so its branches
    /// depend only on the lookups and on the per-process hash.
    /// </summary>
    internal static class LicenseReportEntry
    {
        public static void Report(string key, iuvaho context)
        {
            // The fixed value is then reduced by the stage it is handed to, so only its remainder
            // modulo lookup 1083 matters.
            ulong seed = (ulong)iuvavg.ocpmqt(1082);

            LicenseReportStage.Report(seed, key, context);
        }
    }

    /// <summary>
    /// One stage of the guard's shape that returns nothing. A passing length test ends the call
    /// quietly; otherwise the reduced seed, with any XOR applied, goes to iuvaoc.hjvvqe.
    /// </summary>
    internal static class LicenseReportStage
    {
        internal static void Report(ulong seed, string key, iuvaho context)
        {
            seed %= (ulong)(long)iuvavg.ocpmqt(1083);
            if (seed < (ulong)(long)iuvavg.ocpmqt(1084))
            {
                if (seed % (ulong)(long)iuvavg.ocpmqt(685) < (ulong)(long)iuvavg.ocpmqt(26))
                {
                    seed ^= (ulong)(long)iuvavg.ocpmqt(1085);
                }

                // Same hashing as the guard stages, so whether reporting happens can vary between
                // processes on runtimes with randomized string hashing.
                int hash = (seed % (ulong)(long)iuvavg.ocpmqt(180)).ToString(iuvavf.ocpmqq(145312)).GetHashCode();

                if (Enumerable.Count(string.Concat(hash.ToString(), iuvavf.ocpmqq(145340)).ToArray()) < iuvavg.ocpmqt(4))
                {
                    // Returning here means hjvvqe is not called for this report.
                    return;
                }
            }
            // Reached when the seed is out of range or the length test fails; key and context
            // arrive unchanged from the entry point.
            iuvaoc.hjvvqe(seed, key, context);
        }
    }
}
