/*
 * Resolves a string for a numeric key by passing it down a fixed chain of steps, DispatchStep01
 * through DispatchStep23, the last of which hands on to mhdbcg.spyhxd. Every step follows one
 * pattern: reduce the key with a modulus, maybe XOR it, derive a hash-based index, and test the
 * length of a string built from that index. If the test passes, the step formats the key into
 * result and returns. The key is the only value carried between steps, and each step rewrites it
 * before forwarding, so the order of the chain fixes the outcome. The name and context arguments
 * are never read; they only travel down the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain; when it does not answer, it forwards to DispatchStep02.
    /// </summary>
    internal static class DispatchStep01
    {
        /// <summary>
        /// Returns with result set when this step answers; otherwise both the return value and
        /// result come wholly from DispatchStep02. Because result is an out parameter, both paths
        /// assign it: directly on the early return, and through the forwarded call otherwise.
        /// </summary>
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces key below the looked-up modulus; with a modulus of 10, for example, a key of
            // 27 becomes 7. The reduced value, not the caller's original, is what the rest of this
            // step and every later step work with. A modulus of zero would throw
            // DivideByZeroException here.
            key %= (ulong)mhdbjq.otxvib(981);
            // Only a remainder below this bound is handled by this step; a larger one goes
            // straight to DispatchStep02, still in its reduced form.
            if (key < (ulong)mhdbjq.otxvib(982))
            {
                // A second remainder decides whether the key is scrambled. The XOR changes key in
                // place, so both the formatted answer and the key forwarded on a failed length
                // test carry it.
                if (key % (ulong)mhdbjq.otxvib(983) < (ulong)mhdbjq.otxvib(5))
                {
                    key ^= (ulong)mhdbjq.otxvib(984);
                }

                // Formats the key's remainder with a looked-up format and takes that string's hash
                // code, so extIndex can be any int, including a negative one. Whether the branch
                // below is taken therefore depends on the runtime's string hashing, which is not
                // guaranteed to be the same across processes or runtimes.
                int extIndex = (key % (ulong)mhdbjq.otxvib(307)).ToString(mhdbjp.otxvhy(174409)).GetHashCode();
                // Counts the characters of the decimal index followed by a looked-up suffix; a
                // negative index adds one for its minus sign. For example, an index of -42 with a
                // two-character suffix gives five characters. The step answers only when that
                // count is below the looked-up bound.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174411)}")) < mhdbjq.otxvib(4))
                {
                    // The answer is the current, possibly XORed key formatted into a looked-up
                    // template.
                    result = string.Format(mhdbjp.otxvhy(174400), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    // The returned flag comes from a looked-up value rather than a literal, so
                    // that table entry decides whether an answer counts as success.
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Forwards the rewritten key together with the untouched name and context, so the
            // result of the whole chain depends on every earlier reduction.
            return DispatchStep02.TryResolve(key, name, context, out result);
        }
    }

    /// <summary>
    /// Second link; it receives the key already reduced, and possibly XORed, by DispatchStep01.
    /// </summary>
    internal static class DispatchStep02
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // A further modulus on the already reduced key. If this modulus is larger than the
            // incoming key, the key passes through unchanged, because x % m equals x whenever x is
            // less than m.
            key %= (ulong)mhdbjq.otxvib(985);
            if (key < (ulong)mhdbjq.otxvib(986))
            {
                if (key % (ulong)mhdbjq.otxvib(987) < (ulong)mhdbjq.otxvib(25))
                {
                    // Same scrambling as the first step but with its own remainder test and XOR
                    // value, both applied to the key after the modulus above.
                    key ^= (ulong)mhdbjq.otxvib(988);
                }

                // The index is derived from this step's own divisor and format, so no step reuses
                // another step's index.
                int extIndex = (key % (ulong)mhdbjq.otxvib(989)).ToString(mhdbjp.otxvhy(174419)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174253)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174250), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Any failure of the bound test or the length test hands the current key to
            // DispatchStep03.
            return DispatchStep03.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep03
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces again; the incoming key may be larger than the earlier step's modulus if
            // that step XORed it.
            key %= (ulong)mhdbjq.otxvib(990);
            if (key < (ulong)mhdbjq.otxvib(991))
            {
                // If the looked-up threshold is not smaller than the divisor, every key that
                // passed the bound above is XORed.
                if (key % (ulong)mhdbjq.otxvib(419) < (ulong)mhdbjq.otxvib(8))
                {
                    // The XOR can push key above the bound just tested; nothing rechecks it, so
                    // the larger value goes into the answer or into the next step's modulus.
                    key ^= (ulong)mhdbjq.otxvib(912);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(80)).ToString(mhdbjp.otxvhy(174266)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174260)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174221), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Falls through to DispatchStep04 with the possibly XORed key.
            return DispatchStep04.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep04
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Each step reads its modulus, bound, divisor, threshold and XOR value from separate
            // lookup calls, so changing one table entry can move keys between steps.
            key %= (ulong)mhdbjq.otxvib(992);
            if (key < (ulong)mhdbjq.otxvib(993))
            {
                // The test compares a remainder, so its result repeats with a period equal to the
                // looked-up divisor.
                if (key % (ulong)mhdbjq.otxvib(994) < (ulong)mhdbjq.otxvib(31))
                {
                    key ^= (ulong)mhdbjq.otxvib(995);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(996)).ToString(mhdbjp.otxvhy(174236)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174238)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174231), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep05.
            return DispatchStep05.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep05
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            key %= (ulong)mhdbjq.otxvib(997);
            if (key < (ulong)mhdbjq.otxvib(998))
            {
                // Uses lookup entry 307 as its divisor, the same entry DispatchStep01 uses for its
                // index divisor, so changing that entry affects both steps.
                if (key % (ulong)mhdbjq.otxvib(307) < (ulong)mhdbjq.otxvib(4))
                {
                    key ^= (ulong)mhdbjq.otxvib(999);
                }

                // The index divisor here differs from the remainder divisor above; the two tests
                // are independent.
                int extIndex = (key % (ulong)mhdbjq.otxvib(41)).ToString(mhdbjp.otxvhy(174310)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174304)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174329), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep06.
            return DispatchStep06.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep06
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Same pattern; the key arriving here has been through five reductions.
            key %= (ulong)mhdbjq.otxvib(1000);
            if (key < (ulong)mhdbjq.otxvib(1001))
            {
                // The threshold entry is shared with DispatchStep03 and several later steps; only
                // the divisor and XOR value differ.
                if (key % (ulong)mhdbjq.otxvib(1002) < (ulong)mhdbjq.otxvib(8))
                {
                    key ^= (ulong)mhdbjq.otxvib(1003);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1004)).ToString(mhdbjp.otxvhy(174280)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174282)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174275), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep07.
            return DispatchStep07.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep07
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1005);
            if (key < (ulong)mhdbjq.otxvib(1006))
            {
                // Shares threshold entry 5 with DispatchStep01, DispatchStep20 and DispatchStep23.
                if (key % (ulong)mhdbjq.otxvib(290) < (ulong)mhdbjq.otxvib(5))
                {
                    key ^= (ulong)mhdbjq.otxvib(1007);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(155)).ToString(mhdbjp.otxvhy(174290)).GetHashCode();
                // The length bound uses entry 4, as in every step, so all steps apply the same
                // length limit to strings built from different indices and suffixes.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174124)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174117), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep08.
            return DispatchStep08.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep08
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1008);
            if (key < (ulong)mhdbjq.otxvib(1009))
            {
                // Shares threshold entry 28 with DispatchStep10, DispatchStep13 and
                // DispatchStep19.
                if (key % (ulong)mhdbjq.otxvib(1010) < (ulong)mhdbjq.otxvib(28))
                {
                    key ^= (ulong)mhdbjq.otxvib(1011);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1012)).ToString(mhdbjp.otxvhy(174132)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174134)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174095), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep09.
            return DispatchStep09.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep09
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            key %= (ulong)mhdbjq.otxvib(1013);
            if (key < (ulong)mhdbjq.otxvib(1014))
            {
                // If the threshold read from entry 29 is at least the divisor read from entry 22,
                // every key in range is XORed here.
                if (key % (ulong)mhdbjq.otxvib(22) < (ulong)mhdbjq.otxvib(29))
                {
                    key ^= (ulong)mhdbjq.otxvib(1015);
                }

                // The hash is taken of the formatted remainder, not of the key itself.
                int extIndex = (key % (ulong)mhdbjq.otxvib(952)).ToString(mhdbjp.otxvhy(174111)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174105)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174102), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep10.
            return DispatchStep10.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep10
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1016);
            if (key < (ulong)mhdbjq.otxvib(1017))
            {
                if (key % (ulong)mhdbjq.otxvib(1018) < (ulong)mhdbjq.otxvib(28))
                {
                    // The XOR value comes from entry 1019, which DispatchStep11 reads as its range
                    // bound.
                    key ^= (ulong)mhdbjq.otxvib(1019);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(327)).ToString(mhdbjp.otxvhy(174177)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174179)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174200), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep11.
            return DispatchStep11.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep11
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            key %= (ulong)mhdbjq.otxvib(1020);
            // The bound reads entry 1019, the same entry DispatchStep10 uses for its XOR value, so
            // one table change shifts both steps.
            if (key < (ulong)mhdbjq.otxvib(1019))
            {
                if (key % (ulong)mhdbjq.otxvib(1021) < (ulong)mhdbjq.otxvib(8))
                {
                    key ^= (ulong)mhdbjq.otxvib(1022);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1023)).ToString(mhdbjp.otxvhy(174155)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174149)}")) < mhdbjq.otxvib(4))
                {
                    // The formatted answer reflects the key after every reduction and XOR up to
                    // this point.
                    result = string.Format(mhdbjp.otxvhy(174147), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep12.
            return DispatchStep12.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep12
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1024);
            if (key < (ulong)mhdbjq.otxvib(1025))
            {
                // Shares threshold entry 31 with DispatchStep04.
                if (key % (ulong)mhdbjq.otxvib(1026) < (ulong)mhdbjq.otxvib(31))
                {
                    key ^= (ulong)mhdbjq.otxvib(1027);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1028)).ToString(mhdbjp.otxvhy(174162)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(175020)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(175013), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep13.
            return DispatchStep13.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep13
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1029);
            if (key < (ulong)mhdbjq.otxvib(1030))
            {
                // Uses divisor entry 92 with threshold entry 28.
                if (key % (ulong)mhdbjq.otxvib(92) < (ulong)mhdbjq.otxvib(28))
                {
                    key ^= (ulong)mhdbjq.otxvib(1031);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(933)).ToString(mhdbjp.otxvhy(175028)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(175030)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174991), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep14.
            return DispatchStep14.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep14
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1032);
            if (key < (ulong)mhdbjq.otxvib(1033))
            {
                // Uses threshold entry 30, which no other step uses.
                if (key % (ulong)mhdbjq.otxvib(330) < (ulong)mhdbjq.otxvib(30))
                {
                    key ^= (ulong)mhdbjq.otxvib(1034);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1035)).ToString(mhdbjp.otxvhy(175007)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(175001)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174998), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep15.
            return DispatchStep15.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep15
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1036);
            if (key < (ulong)mhdbjq.otxvib(1037))
            {
                if (key % (ulong)mhdbjq.otxvib(418) < (ulong)mhdbjq.otxvib(8))
                {
                    // The XOR value reads entry 265, a lower entry than those read around it.
                    key ^= (ulong)mhdbjq.otxvib(265);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(466)).ToString(mhdbjp.otxvhy(175078)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(175072)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(175097), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep16.
            return DispatchStep16.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep16
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1038);
            if (key < (ulong)mhdbjq.otxvib(1039))
            {
                // Uses threshold entry 27, which no other step uses.
                if (key % (ulong)mhdbjq.otxvib(1040) < (ulong)mhdbjq.otxvib(27))
                {
                    key ^= (ulong)mhdbjq.otxvib(1041);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1042)).ToString(mhdbjp.otxvhy(175054)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(175048)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(175041), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep17.
            return DispatchStep17.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep17
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1043);
            if (key < (ulong)mhdbjq.otxvib(1044))
            {
                // Uses threshold entry 2, which no other step uses.
                if (key % (ulong)mhdbjq.otxvib(369) < (ulong)mhdbjq.otxvib(2))
                {
                    key ^= (ulong)mhdbjq.otxvib(1045);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(46)).ToString(mhdbjp.otxvhy(175056)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(175058)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174891), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep18.
            return DispatchStep18.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep18
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1046);
            if (key < (ulong)mhdbjq.otxvib(1047))
            {
                if (key % (ulong)mhdbjq.otxvib(241) < (ulong)mhdbjq.otxvib(8))
                {
                    // Scrambles the key with this step's own XOR value when the remainder test
                    // passes.
                    key ^= (ulong)mhdbjq.otxvib(1048);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(208)).ToString(mhdbjp.otxvhy(174906)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174900)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174861), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep19.
            return DispatchStep19.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep19
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1049);
            if (key < (ulong)mhdbjq.otxvib(1050))
            {
                if (key % (ulong)mhdbjq.otxvib(1051) < (ulong)mhdbjq.otxvib(28))
                {
                    // Scrambles the key with this step's own XOR value when the remainder test
                    // passes.
                    key ^= (ulong)mhdbjq.otxvib(1052);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1053)).ToString(mhdbjp.otxvhy(174876)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174878)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174871), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep20.
            return DispatchStep20.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep20
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            key %= (ulong)mhdbjq.otxvib(1054);
            // The bound reads entry 228, a lower entry than the step's other lookups.
            if (key < (ulong)mhdbjq.otxvib(228))
            {
                if (key % (ulong)mhdbjq.otxvib(282) < (ulong)mhdbjq.otxvib(5))
                {
                    // Scrambles the key with this step's own XOR value when the remainder test
                    // passes.
                    key ^= (ulong)mhdbjq.otxvib(1055);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(1056)).ToString(mhdbjp.otxvhy(174951)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174945)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174974), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep21.
            return DispatchStep21.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep21
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            key %= (ulong)mhdbjq.otxvib(1057);
            // The bound reads entry 186; only keys below it after the modulus are handled here.
            if (key < (ulong)mhdbjq.otxvib(186))
            {
                if (key % (ulong)mhdbjq.otxvib(1058) < (ulong)mhdbjq.otxvib(4))
                {
                    // Shares threshold entry 4 with DispatchStep05, the same entry every step uses
                    // as its length bound.
                    key ^= (ulong)mhdbjq.otxvib(1059);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(98)).ToString(mhdbjp.otxvhy(174921)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174923)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174912), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep22.
            return DispatchStep22.TryResolve(key, name, context, out result);
        }
    }

    internal static class DispatchStep22
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key for this step's range test.
            key %= (ulong)mhdbjq.otxvib(1060);
            if (key < (ulong)mhdbjq.otxvib(1061))
            {
                // Shares threshold entry 25 with DispatchStep02.
                if (key % (ulong)mhdbjq.otxvib(462) < (ulong)mhdbjq.otxvib(25))
                {
                    key ^= (ulong)mhdbjq.otxvib(1062);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(335)).ToString(mhdbjp.otxvhy(174929)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174931)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174763), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Hands on to DispatchStep23, the last step in the chain.
            return DispatchStep23.TryResolve(key, name, context, out result);
        }
    }

    /// <summary>
    /// Last step; a key it does not answer leaves this chain for mhdbcg.spyhxd.
    /// </summary>
    internal static class DispatchStep23
    {
        internal static bool TryResolve(ulong key, string name, mhdavw context, out string result)
        {
            // Reduces the key one last time before the final range test.
            key %= (ulong)mhdbjq.otxvib(1063);
            if (key < (ulong)mhdbjq.otxvib(1064))
            {
                // Uses divisor entry 694 with threshold entry 5.
                if (key % (ulong)mhdbjq.otxvib(694) < (ulong)mhdbjq.otxvib(5))
                {
                    key ^= (ulong)mhdbjq.otxvib(1065);
                }

                int extIndex = (key % (ulong)mhdbjq.otxvib(698)).ToString(mhdbjp.otxvhy(174778)).GetHashCode();
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray($"{extIndex}{mhdbjp.otxvhy(174772)}")) < mhdbjq.otxvib(4))
                {
                    result = string.Format(mhdbjp.otxvhy(174732), key);
                    result.Substring(mhdbjq.otxvib(1), result.Length - mhdbjq.otxvib(0));
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // Passes the fully reduced key, with name and context, to mhdbcg.spyhxd, and returns
            // that call's result and flag unchanged.
            return mhdbcg.spyhxd(key, name, context, out result);
        }
    }
}
