using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytcp
    {
        /// <summary>
        /// Reduces seed, walks the state loop, and then either forwards every argument to
        /// esytcq.uyjiav or returns esyylg.vnctql(0) != 0.
        /// </summary>
        internal static bool ltixpz(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // Casting a negative int to ulong sign-extends it, and a divisor of zero throws
            // DivideByZeroException.
            seed %= (ulong)esyylg.vnctql(4047);
            int hash = 0;
            int outerState = esyylg.vnctql(81);
            int selector = -32;
            bool checkReached = false;
            // Ends only when checkReached is set or a branch returns. The case taken depends on
            // selector XORed with a lookup value plus 205.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(3512)) + 205)
                {
                    case 0:
                        outerState = esyylg.vnctql(81);
                        selector = -32;
                        break;
                    case 1:
                        selector = esyujs.pqqsax(135);
                        break;
                    case 2:
                        switch (outerState)
                        {
                            case 207:
                                if (seed % (ulong)esyylg.vnctql(4049) >= (ulong)esyylg.vnctql(72))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = esyylg.vnctql(84) ^ esyylg.vnctql(2928);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case 208:
                                outerState = 25 ^ esyylg.vnctql(2928);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case 209:
                                // Returning here forwards seed before any XOR and before the
                                // second loop runs.
                                if (seed >= (ulong)esyylg.vnctql(4048))
                                {
                                    return esytcq.uyjiav(seed, key, name, assembly, out message);
                                }
                                outerState = 6 ^ esyylg.vnctql(2928);
                                selector = esyqer.oxkcbv(117);
                                break;
                            case 210:
                                // After this XOR, seed is the value used for the remainder and the
                                // message.
                                seed ^= (ulong)esyylg.vnctql(4050);
                                checkReached = true;
                                break;
                            default:
                                selector = -27;
                                break;
                        }
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(2928);
                        selector = esyqer.oxkcbv(117);
                        break;
                    default:
                        selector = esyqer.oxkcbv(117);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4051);
            int innerState = esypxk.hyrhqn(139);
            // This loop can leave only by returning.
            while (true)
            {
                innerState ^= esyylg.vnctql(2934);
                switch (innerState)
                {
                    case -201:
                        innerState = -7;
                        break;
                    case -200:
                        // The length check is listed before the hash state. If it runs first, hash
                        // is still 0 and contributes one character, "0".
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448186)))) >= esyylg.vnctql(5))
                        {
                            return esytcq.uyjiav(seed, key, name, assembly, out message);
                        }
                        innerState = -12;
                        break;
                    case -199:
                        // String hash codes can differ per process on .NET Core, so this value is
                        // only meaningful within the current run.
                        hash = remainder.ToString(esyylf.vnctqi(448162)).GetHashCode();
                        innerState = -10;
                        break;
                    case -198:
                        message = string.Format(esyylf.vnctqi(448172), seed);
                        innerState = esyqer.oxkcbv(114);
                        break;
                    case -197:
                        // This return ignores seed, key, name and assembly.
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esypxk.hyrhqn(139);
                        break;
                }
            }
        }
    }
}
