using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytct
    {
        /// <summary>
        /// Reduces seed, runs the state loop, and then forwards all arguments to esytcu.aqluik or
        /// returns esyylg.vnctql(0) != 0.
        /// </summary>
        internal static bool dyiwfe(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // Zero as divisor throws DivideByZeroException, and a negative int becomes a very
            // large ulong.
            seed %= (ulong)esyylg.vnctql(4065);
            int hash = 0;
            int outerState = esyylg.vnctql(3);
            int selector = esyylg.vnctql(5);
            bool checkReached = false;
            // This loop runs until checkReached is set or a branch returns. The case order depends
            // on the lookup values.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2934)) - 202)
                {
                    case 0:
                        // The switch subtracts 207 from outerState, so outerState 209 runs case 2
                        // and 210 runs case 3.
                        switch (outerState - 207)
                        {
                            case 0:
                                outerState = esyylg.vnctql(83) ^ esyylg.vnctql(3511);
                                selector = esyylg.vnctql(1);
                                break;
                            case 1:
                                // Forwarding here happens before the XOR, and the second loop is
                                // skipped.
                                if (seed >= (ulong)esyylg.vnctql(4066))
                                {
                                    return esytcu.aqluik(seed, key, name, assembly, out message);
                                }
                                outerState = 4 ^ esyylg.vnctql(3511);
                                selector = esyylg.vnctql(1);
                                break;
                            case 2:
                                if (seed % (ulong)esyylg.vnctql(2800) >= (ulong)esyylg.vnctql(72))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = 7 ^ esyylg.vnctql(3511);
                                selector = esyylg.vnctql(1);
                                break;
                            case 3:
                                // seed keeps this XORed value for the remainder and the message.
                                seed ^= (ulong)esyylg.vnctql(4067);
                                checkReached = true;
                                break;
                            default:
                                selector = 5;
                                break;
                        }
                        break;
                    case 1:
                        outerState = esyylg.vnctql(3);
                        selector = esyylg.vnctql(5);
                        break;
                    case 2:
                        selector = 2;
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(3511);
                        selector = esyylg.vnctql(1);
                        break;
                    default:
                        selector = esyylg.vnctql(1);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4068);
            int innerState = esyxbl.xkywrv(97);
            // Returns are the only exit.
            while (true)
            {
                innerState ^= esyylg.vnctql(2994);
                switch (innerState)
                {
                    case -214:
                        // String hashing can vary between processes on .NET Core, so the value is
                        // only meaningful inside this run.
                        hash = remainder.ToString(esyylf.vnctqi(448012)).GetHashCode();
                        innerState = -4;
                        break;
                    case -213:
                        // This counts hash's text plus the suffix: hash 7 gives 1 plus the suffix
                        // length, and hash -7 gives 2.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448014)))) >= esyylg.vnctql(5))
                        {
                            return esytcu.aqluik(seed, key, name, assembly, out message);
                        }
                        innerState = -6;
                        break;
                    case -212:
                        innerState = esyxbl.xkywrv(93);
                        break;
                    case -211:
                        message = string.Format(esyylf.vnctqi(448053), seed);
                        innerState = -7;
                        break;
                    case -210:
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyxbl.xkywrv(97);
                        break;
                }
            }
        }
    }
}
