/*
 * Runs two chains of static steps that pass a ulong seed, a key string and a umbcgp policy from
 * one step to the next. In the Check chain, each GuardStep reduces the seed and may XOR it. It
 * then either ends the chain with a formatted result and a boolean, or forwards the changed seed
 * to the following step. GuardStep12 closes that chain, either through its static isMatched latch
 * or by handing key and policy to umbcpt.abywnb. The Trace chain starts in TraceEntry.Start from a
 * fixed seed, repeats the same per-step pattern without returning anything, and its last step
 * forwards to umbcjf.aqtyvy. Every divisor, threshold, mask and format string comes from the
 * umbcrm.tpghvx and umbcrl.tpghvu tables, so the path taken depends on those values and on string
 * hash codes computed at run time.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry of the Check chain; GuardStep01 through GuardStep11 share one shape and differ only in
    /// the table indices they read.
    /// </summary>
    internal static class GuardStep01
    {
        /// <summary>
        /// Has two exits: an early one that fills result from the seed, and the call to
        /// GuardStep02, which fills result further down the chain. The out parameter is assigned on
        /// both paths.
        /// </summary>
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            // Reducing first bounds the seed by this step's divisor, and the reduced value, not
            // the caller's, is what later steps receive. A zero table value here would make the
            // ulong modulo throw DivideByZeroException.
            seed %= (ulong)umbcrm.tpghvx(553);
            // A seed at or above the threshold skips the inner block and goes straight to
            // GuardStep02, changed only by the reduction above.
            if (seed < (ulong)umbcrm.tpghvx(554))
            {
                // The XOR writes back into seed, so the flipped value is also what reaches
                // GuardStep02 when the length test below fails.
                if (seed % (ulong)umbcrm.tpghvx(555) < (ulong)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(233);
                // String.GetHashCode is randomized per process on .NET Core, so the same remainder
                // can yield a different hash in another run, and the branch below need not repeat
                // between runs.
                int hash = (seed % (ulong)umbcrm.tpghvx(556)).ToString(umbcrl.tpghvu(86103)).GetHashCode();
                // ToArray().Count() is just the character count of the joined string. The hash
                // text is 1 to 11 characters long; for example, -12345 gives 6 characters, and
                // with a 2-character suffix the count is 8, which is then compared with table
                // entry 4.
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(86109)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    // result holds the current seed passed through a table format string; taking
                    // this exit skips every later step.
                    result = string.Format(umbcrl.tpghvu(86116), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    // The returned boolean is whether table entry 1 is nonzero, not a literal
                    // value.
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // Key and policy are forwarded untouched; only the seed has been transformed by this
            // step.
            return GuardStep02.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Same pattern as GuardStep01, with its own divisor, threshold, mask and strings.
    /// </summary>
    internal static class GuardStep02
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            // The incoming seed is step 01's remainder, possibly XOR-ed, so it can exceed step
            // 01's divisor; this reduction bounds it again by this step's own divisor.
            seed %= (ulong)umbcrm.tpghvx(557);
            if (seed < (ulong)umbcrm.tpghvx(558))
            {
                // If the mask is applied here, the altered seed travels on to GuardStep03 even
                // when no exit is taken.
                if (seed % (ulong)umbcrm.tpghvx(559) < (ulong)umbcrm.tpghvx(19)) seed ^= (ulong)umbcrm.tpghvx(560);
                int hash = (seed % (ulong)umbcrm.tpghvx(561)).ToString(umbcrl.tpghvu(86017)).GetHashCode();
                // As in every step, this test depends on a per-process hash, so which step ends
                // the chain can change between runs.
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(86031)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(86038), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return GuardStep03.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Third link in the chain; its input has been reduced twice already.
    /// </summary>
    internal static class GuardStep03
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(562);
            if (seed < (ulong)umbcrm.tpghvx(563))
            {
                // The XOR bound is table entry 10, which GuardStep04, GuardStep06 and GuardStep08
                // also use.
                if (seed % (ulong)umbcrm.tpghvx(564) < (ulong)umbcrm.tpghvx(10)) seed ^= (ulong)umbcrm.tpghvx(565);
                int hash = (seed % (ulong)umbcrm.tpghvx(566)).ToString(umbcrl.tpghvu(86062)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(86066)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(86069), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // Forwards to GuardStep04 only when the early exit was not taken.
            return GuardStep04.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Fourth link; its shape is identical to the steps before it.
    /// </summary>
    internal static class GuardStep04
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(567);
            if (seed < (ulong)umbcrm.tpghvx(568))
            {
                if (seed % (ulong)umbcrm.tpghvx(569) < (ulong)umbcrm.tpghvx(10)) seed ^= (ulong)umbcrm.tpghvx(570);
                int hash = (seed % (ulong)umbcrm.tpghvx(571)).ToString(umbcrl.tpghvu(94180)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(94107)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    // This early exit formats the seed as it stands after this step's reduction
                    // and any XOR.
                    result = string.Format(umbcrl.tpghvu(94114), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return GuardStep05.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Fifth link in the chain.
    /// </summary>
    internal static class GuardStep05
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(572);
            if (seed < (ulong)umbcrm.tpghvx(573))
            {
                // Entry 8 is the XOR bound here and the hash divisor on the next line, so the same
                // table value plays both roles in this step.
                if (seed % (ulong)umbcrm.tpghvx(321) < (ulong)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(574);
                // Because the remainder is taken by entry 8, only values below that entry are
                // hashed in this step.
                int hash = (seed % (ulong)umbcrm.tpghvx(8)).ToString(umbcrl.tpghvu(94135)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(94036)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(94049), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return GuardStep06.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Sixth link in the chain.
    /// </summary>
    internal static class GuardStep06
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(575);
            if (seed < (ulong)umbcrm.tpghvx(576))
            {
                if (seed % (ulong)umbcrm.tpghvx(577) < (ulong)umbcrm.tpghvx(10)) seed ^= (ulong)umbcrm.tpghvx(578);
                // The remainder is formatted before hashing, so the format string shapes the
                // hashed text as well as the remainder does.
                int hash = (seed % (ulong)umbcrm.tpghvx(579)).ToString(umbcrl.tpghvu(94070)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(94072)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(93959), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return GuardStep07.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Seventh link; its divisors come from lower table indices (111 and 380) than the neighbouring
    /// steps use.
    /// </summary>
    internal static class GuardStep07
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(580);
            if (seed < (ulong)umbcrm.tpghvx(581))
            {
                if (seed % (ulong)umbcrm.tpghvx(111) < (ulong)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(582);
                int hash = (seed % (ulong)umbcrm.tpghvx(380)).ToString(umbcrl.tpghvu(93975)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(93986)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(93989), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // Forwards to GuardStep08 with the seed as reduced and possibly XOR-ed here.
            return GuardStep08.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Eighth link in the chain.
    /// </summary>
    internal static class GuardStep08
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(583);
            if (seed < (ulong)umbcrm.tpghvx(584))
            {
                if (seed % (ulong)umbcrm.tpghvx(285) < (ulong)umbcrm.tpghvx(10)) seed ^= (ulong)umbcrm.tpghvx(585);
                int hash = (seed % (ulong)umbcrm.tpghvx(586)).ToString(umbcrl.tpghvu(93897)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(93904)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(93915), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return GuardStep09.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Ninth link; its hash divisor is table entry 2.
    /// </summary>
    internal static class GuardStep09
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(587);
            if (seed < (ulong)umbcrm.tpghvx(588))
            {
                // Entry 67 is the XOR bound here, the same entry TraceStep03 uses.
                if (seed % (ulong)umbcrm.tpghvx(589) < (ulong)umbcrm.tpghvx(67)) seed ^= (ulong)umbcrm.tpghvx(590);
                int hash = (seed % (ulong)umbcrm.tpghvx(2)).ToString(umbcrl.tpghvu(93857)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(93811)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(93818), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return GuardStep10.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Tenth link in the chain.
    /// </summary>
    internal static class GuardStep10
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(591);
            if (seed < (ulong)umbcrm.tpghvx(592))
            {
                // Entry 66 is the XOR bound in this step.
                if (seed % (ulong)umbcrm.tpghvx(593) < (ulong)umbcrm.tpghvx(66)) seed ^= (ulong)umbcrm.tpghvx(594);
                int hash = (seed % (ulong)umbcrm.tpghvx(595)).ToString(umbcrl.tpghvu(93715)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(93717)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(93727), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return GuardStep11.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Eleventh and last step of the shared pattern; it hands off to GuardStep12, which follows
    /// different rules.
    /// </summary>
    internal static class GuardStep11
    {
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            seed %= (ulong)umbcrm.tpghvx(596);
            if (seed < (ulong)umbcrm.tpghvx(597))
            {
                if (seed % (ulong)umbcrm.tpghvx(598) < (ulong)umbcrm.tpghvx(91)) seed ^= (ulong)umbcrm.tpghvx(599);
                int hash = (seed % (ulong)umbcrm.tpghvx(600)).ToString(umbcrl.tpghvu(93633)).GetHashCode();
                if (string.Concat(hash.ToString(), umbcrl.tpghvu(93643)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(93650), seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // Whatever seed survives all eleven reductions goes to GuardStep12, where it is first
            // shifted by the clock.
            return GuardStep12.Check(seed, key, policy, out result);
        }
    }

    /// <summary>
    /// Closes the Check chain. Unlike the earlier steps, it mixes in the current time and keeps
    /// state between calls.
    /// </summary>
    internal static class GuardStep12
    {
        /// <summary>
        /// A static latch shared by every caller in the process. The shown code only ever sets it
        /// to true, so after the first match every later call takes the matched branch until the
        /// process ends.
        /// </summary>
        internal static bool isMatched;

        /// <summary>
        /// Returns either through the latch branch or by delegating both the boolean and result to
        /// umbcpt.abywnb.
        /// </summary>
        internal static bool Check(ulong seed, string key, umbcgp policy, out string result)
        {
            // Adds the current wall-clock millisecond (0 to 999). For example, a seed of 40 read
            // at millisecond 517 becomes 557, so identical input can give different text on each
            // call.
            seed += (ulong)DateTime.Now.Millisecond;
            // text is the seed's decimal digits followed by key and policy placed into a table
            // format string.
            string text = string.Concat(seed.ToString(), string.Format(umbcrl.tpghvu(93673), key, policy));
            // The comparison runs only while the latch is still false. Its right side formats the
            // seed alone with another table string, and a true result is stored and kept.
            if (!isMatched) isMatched = text == seed.ToString(umbcrl.tpghvu(93616));
            if (isMatched)
            {
                // On the latch path, result is built from policy, not from the seed.
                result = string.Format(umbcrl.tpghvu(93622), policy);
                result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                // This exit returns whether table entry 0 is nonzero; that is the same entry the
                // earlier steps subtract in their Substring length.
                return umbcrm.tpghvx(0) != 0;
            }
            // When the latch is not set, umbcpt.abywnb receives key and policy but not the
            // time-shifted seed.
            return umbcpt.abywnb(key, policy, out result);
        }
    }

    /// <summary>
    /// Starts the Trace chain. It returns nothing, so callers cannot tell which step ended it.
    /// </summary>
    internal static class TraceEntry
    {
        public static void Start(string key, umbcgp policy)
        {
            // The starting seed is fixed at table entry 601, so run-to-run variation in the chain
            // comes only from string hashing.
            ulong seed = (ulong)umbcrm.tpghvx(601);
            // Key and policy travel unchanged through all fourteen Trace steps.
            TraceStep01.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Same per-step shape as the Check steps, but an early exit simply returns instead of
    /// producing a result.
    /// </summary>
    internal static class TraceStep01
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(602);
            if (seed < (ulong)umbcrm.tpghvx(603))
            {
                // Entry 2 is the XOR bound in this step, the same bound TraceStep08 uses.
                if (seed % (ulong)umbcrm.tpghvx(464) < (ulong)umbcrm.tpghvx(2)) seed ^= (ulong)umbcrm.tpghvx(604);
                int hash = (seed % (ulong)umbcrm.tpghvx(605)).ToString(umbcrl.tpghvu(93505)).GetHashCode();
                // Returning here ends the whole Trace chain: no later step runs, and umbcjf.aqtyvy
                // is never called.
                if ((hash.ToString() + umbcrl.tpghvu(93521)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep02.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Second Trace step; it takes step 01's seed, reduced and possibly XOR-ed.
    /// </summary>
    internal static class TraceStep02
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(606);
            if (seed < (ulong)umbcrm.tpghvx(607))
            {
                if (seed % (ulong)umbcrm.tpghvx(608) < (ulong)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(609);
                int hash = (seed % (ulong)umbcrm.tpghvx(610)).ToString(umbcrl.tpghvu(93528)).GetHashCode();
                // The + concatenation does the same job as string.Concat in the Check steps.
                if ((hash.ToString() + umbcrl.tpghvu(93542)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep03.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Third Trace step.
    /// </summary>
    internal static class TraceStep03
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(611);
            if (seed < (ulong)umbcrm.tpghvx(612))
            {
                // Entry 67 bounds the XOR, as it does in GuardStep09.
                if (seed % (ulong)umbcrm.tpghvx(229) < (ulong)umbcrm.tpghvx(67)) seed ^= (ulong)umbcrm.tpghvx(613);
                int hash = (seed % (ulong)umbcrm.tpghvx(614)).ToString(umbcrl.tpghvu(93545)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93553)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep04.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Fourth Trace step.
    /// </summary>
    internal static class TraceStep04
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(615);
            if (seed < (ulong)umbcrm.tpghvx(616))
            {
                // Entry 91 bounds the XOR, as it does in GuardStep11.
                if (seed % (ulong)umbcrm.tpghvx(202) < (ulong)umbcrm.tpghvx(91)) seed ^= (ulong)umbcrm.tpghvx(617);
                int hash = (seed % (ulong)umbcrm.tpghvx(618)).ToString(umbcrl.tpghvu(93560)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93440)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep05.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Fifth Trace step.
    /// </summary>
    internal static class TraceStep05
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(619);
            if (seed < (ulong)umbcrm.tpghvx(620))
            {
                if (seed % (ulong)umbcrm.tpghvx(621) < (ulong)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(622);
                int hash = (seed % (ulong)umbcrm.tpghvx(623)).ToString(umbcrl.tpghvu(93451)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93457)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep06.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Sixth Trace step; its hash divisor is table entry 207.
    /// </summary>
    internal static class TraceStep06
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(624);
            if (seed < (ulong)umbcrm.tpghvx(625))
            {
                if (seed % (ulong)umbcrm.tpghvx(626) < (ulong)umbcrm.tpghvx(5)) seed ^= (ulong)umbcrm.tpghvx(627);
                int hash = (seed % (ulong)umbcrm.tpghvx(207)).ToString(umbcrl.tpghvu(93464)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93395)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep07.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Seventh Trace step.
    /// </summary>
    internal static class TraceStep07
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(628);
            if (seed < (ulong)umbcrm.tpghvx(629))
            {
                // Entry 95 is the divisor here and again in TraceStep10, each with a different
                // bound.
                if (seed % (ulong)umbcrm.tpghvx(95) < (ulong)umbcrm.tpghvx(19)) seed ^= (ulong)umbcrm.tpghvx(630);
                int hash = (seed % (ulong)umbcrm.tpghvx(631)).ToString(umbcrl.tpghvu(93402)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93400)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep08.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Eighth Trace step.
    /// </summary>
    internal static class TraceStep08
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(632);
            if (seed < (ulong)umbcrm.tpghvx(633))
            {
                if (seed % (ulong)umbcrm.tpghvx(634) < (ulong)umbcrm.tpghvx(2)) seed ^= (ulong)umbcrm.tpghvx(635);
                int hash = (seed % (ulong)umbcrm.tpghvx(299)).ToString(umbcrl.tpghvu(93409)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93332)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep09.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Ninth Trace step.
    /// </summary>
    internal static class TraceStep09
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(636);
            if (seed < (ulong)umbcrm.tpghvx(637))
            {
                if (seed % (ulong)umbcrm.tpghvx(638) < (ulong)umbcrm.tpghvx(19)) seed ^= (ulong)umbcrm.tpghvx(639);
                int hash = (seed % (ulong)umbcrm.tpghvx(640)).ToString(umbcrl.tpghvu(93343)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93347)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep10.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Tenth Trace step.
    /// </summary>
    internal static class TraceStep10
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(641);
            if (seed < (ulong)umbcrm.tpghvx(642))
            {
                if (seed % (ulong)umbcrm.tpghvx(95) < (ulong)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(643);
                // The hash divisor is table entry 119.
                int hash = (seed % (ulong)umbcrm.tpghvx(119)).ToString(umbcrl.tpghvu(93355)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93370)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep11.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Eleventh Trace step.
    /// </summary>
    internal static class TraceStep11
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(644);
            if (seed < (ulong)umbcrm.tpghvx(645))
            {
                if (seed % (ulong)umbcrm.tpghvx(646) < (ulong)umbcrm.tpghvx(4)) seed ^= (ulong)umbcrm.tpghvx(647);
                int hash = (seed % (ulong)umbcrm.tpghvx(648)).ToString(umbcrl.tpghvu(93372)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93248)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep12.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Twelfth Trace step.
    /// </summary>
    internal static class TraceStep12
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(649);
            if (seed < (ulong)umbcrm.tpghvx(650))
            {
                if (seed % (ulong)umbcrm.tpghvx(357) < (ulong)umbcrm.tpghvx(4)) seed ^= (ulong)umbcrm.tpghvx(651);
                int hash = (seed % (ulong)umbcrm.tpghvx(303)).ToString(umbcrl.tpghvu(93259)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93261)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep13.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Thirteenth Trace step.
    /// </summary>
    internal static class TraceStep13
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(652);
            if (seed < (ulong)umbcrm.tpghvx(653))
            {
                if (seed % (ulong)umbcrm.tpghvx(654) < (ulong)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(655);
                int hash = (seed % (ulong)umbcrm.tpghvx(656)).ToString(umbcrl.tpghvu(93269)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(93275)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            TraceStep14.Run(seed, key, policy);
        }
    }

    /// <summary>
    /// Last Trace step; it is the only one that calls outside this chain.
    /// </summary>
    internal static class TraceStep14
    {
        internal static void Run(ulong seed, string key, umbcgp policy)
        {
            seed %= (ulong)umbcrm.tpghvx(657);
            if (seed < (ulong)umbcrm.tpghvx(658))
            {
                if (seed % (ulong)umbcrm.tpghvx(659) < (ulong)umbcrm.tpghvx(32)) seed ^= (ulong)umbcrm.tpghvx(660);
                int hash = (seed % (ulong)umbcrm.tpghvx(661)).ToString(umbcrl.tpghvu(93219)).GetHashCode();
                // An early return here is the final chance to stop before the hand-off below.
                if ((hash.ToString() + umbcrl.tpghvu(93030)).ToArray().Count() < umbcrm.tpghvx(4)) return;
            }
            // Reached only when no Trace step returned early. It receives the seed as transformed
            // by all fourteen steps, along with the untouched key and policy.
            umbcjf.aqtyvy(seed, key, policy);
        }
    }
}
