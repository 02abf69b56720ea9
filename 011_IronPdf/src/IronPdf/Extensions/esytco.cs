using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytco
    {
        /// <summary>
        /// Reduces seed, runs the state loop, and then forwards all arguments to esytcp.ltixpz or
        /// returns esyylg.vnctql(0) != 0. message is null unless a state or the next stage sets it.
        /// </summary>
        internal static bool ivaiwh(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // A zero divisor throws DivideByZeroException. A negative int becomes a huge ulong
            // through sign extension.
            seed %= (ulong)esyylg.vnctql(4042);
            int hash = 0;
            int outerState = esyujs.pqqsax(123);
            int selector = esyqer.oxkcbv(118);
            bool checkReached = false;
            // The loop exits only when checkReached is set or a forwarding return runs. Values
            // from the lookups decide which case comes next.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2935)) + 209)
                {
                    case 0:
                        outerState = esyujs.pqqsax(123);
                        selector = esyqer.oxkcbv(118);
                        break;
                    case 1:
                        selector = -30;
                        break;
                    case 2:
                        switch (outerState)
                        {
                            case -215:
                                if (seed % (ulong)esyylg.vnctql(4044) >= (ulong)esyylg.vnctql(7))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = -11 ^ esyylg.vnctql(2942);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case -214:
                                // Forwarding here bypasses both the XOR and the inner loop.
                                if (seed >= (ulong)esyylg.vnctql(4043))
                                {
                                    return esytcp.ltixpz(seed, key, name, assembly, out message);
                                }
                                outerState = esyqer.oxkcbv(115) ^ esyylg.vnctql(2942);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case -213:
                                outerState = -14 ^ esyylg.vnctql(2942);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case -212:
                                // seed keeps this XORed value for the remainder and for the
                                // message.
                                seed ^= (ulong)esyylg.vnctql(4045);
                                checkReached = true;
                                break;
                            default:
                                selector = -3;
                                break;
                        }
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(2942);
                        selector = esyqer.oxkcbv(117);
                        break;
                    default:
                        selector = esyqer.oxkcbv(117);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4046);
            int innerState = esyqer.oxkcbv(106);
            // Exits happen only through the returns inside.
            while (true)
            {
                innerState ^= esyylg.vnctql(2940);
                switch (innerState)
                {
                    case -209:
                        message = string.Format(esyylf.vnctqi(448128), seed);
                        innerState = -21;
                        break;
                    case -208:
                        // The hash of a string may change from one process to the next on .NET
                        // Core, so keep it in memory only.
                        hash = remainder.ToString(esyylf.vnctqi(448177)).GetHashCode();
                        innerState = esypxk.hyrhqn(140);
                        break;
                    case -207:
                        innerState = -23;
                        break;
                    case -206:
                        // This is the length of hash as text plus the suffix; hash 987 gives 3
                        // plus the suffix length. An unset hash is 0, which counts as one
                        // character.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448179)))) >= esyylg.vnctql(5))
                        {
                            return esytcp.ltixpz(seed, key, name, assembly, out message);
                        }
                        innerState = -9;
                        break;
                    case -205:
                        // The result is fixed by the lookup value, not by seed or the arguments.
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyqer.oxkcbv(106);
                        break;
                }
            }
        }
    }
}
