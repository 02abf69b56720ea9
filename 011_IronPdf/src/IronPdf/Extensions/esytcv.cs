using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytcv
    {
        /// <summary>
        /// Reduces seed and runs the state loop. It then passes every argument unchanged to
        /// esytcw.dfsfxo or returns esyylg.vnctql(0) != 0.
        /// </summary>
        internal static bool qtnsng(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // A negative lookup result is sign-extended to a huge ulong, and zero throws
            // DivideByZeroException.
            seed %= (ulong)esyylg.vnctql(4072);
            int hash = 0;
            int outerState = esyxbl.xkywrv(107);
            int selector = esypxk.hyrhqn(156);
            bool checkReached = false;
            // Leaves only when checkReached is set or a forwarding return runs. Which case runs
            // depends on lookup values.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(3511)) + 203)
                {
                    case 0:
                        outerState = esyxbl.xkywrv(107);
                        selector = esypxk.hyrhqn(156);
                        break;
                    case 1:
                        switch (outerState)
                        {
                            case -211:
                                outerState = esyxbl.xkywrv(93) ^ esyylg.vnctql(3512);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case -210:
                                if (seed % (ulong)esyylg.vnctql(4074) >= (ulong)esyylg.vnctql(7))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = -26 ^ esyylg.vnctql(3512);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case -209:
                                // Forwarding here skips the XOR, the hash and the message.
                                if (seed >= (ulong)esyylg.vnctql(4073))
                                {
                                    return esytcw.dfsfxo(seed, key, name, assembly, out message);
                                }
                                outerState = -8 ^ esyylg.vnctql(3512);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case -208:
                                // This XOR is the last change to seed; the remainder and the
                                // message both use the new value.
                                seed ^= (ulong)esyylg.vnctql(4075);
                                checkReached = true;
                                break;
                            default:
                                selector = -32;
                                break;
                        }
                        break;
                    case 2:
                        selector = -30;
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(3512);
                        selector = esyqer.oxkcbv(117);
                        break;
                    default:
                        selector = esyqer.oxkcbv(117);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4076);
            int innerState = esyylg.vnctql(2);
            // Only a return ends this loop.
            while (true)
            {
                innerState ^= esyylg.vnctql(2940);
                switch (innerState)
                {
                    case 217:
                        // On .NET Core a string's hash code may differ per process, so this hash
                        // is not stable across runs.
                        hash = remainder.ToString(esyylf.vnctqi(448472)).GetHashCode();
                        innerState = 3;
                        break;
                    case 218:
                        message = string.Format(esyylf.vnctqi(448474), seed);
                        innerState = 5;
                        break;
                    case 219:
                        // The count is the character length of hash's text plus the suffix. An
                        // unset hash is 0, which adds one character, and hash 123456 adds six.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448459)))) >= esyylg.vnctql(5))
                        {
                            return esytcw.dfsfxo(seed, key, name, assembly, out message);
                        }
                        innerState = 2;
                        break;
                    case 220:
                        innerState = 4;
                        break;
                    case 221:
                        // Returns the same result for any input.
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyylg.vnctql(2);
                        break;
                }
            }
        }
    }
}
