using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytcs
    {
        /// <summary>
        /// Reduces seed and runs the state loop, then forwards every argument to esytct.dyiwfe or
        /// returns esyylg.vnctql(0) != 0.
        /// </summary>
        internal static bool trbllt(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // A negative lookup value sign-extends to a huge ulong, and zero throws
            // DivideByZeroException.
            seed %= (ulong)esyylg.vnctql(4061);
            int hash = 0;
            int outerState = esyylg.vnctql(3);
            int selector = esyylg.vnctql(87);
            bool checkReached = false;
            // Exits only through checkReached or a return. The selector XOR minus 205 picks the
            // case.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2934)) - 205)
                {
                    case 0:
                        // outerState is offset by 211, so outerState 213 reaches case 2 and 214
                        // reaches case 3.
                        switch (outerState - 211)
                        {
                            case 0:
                                outerState = 2 ^ esyylg.vnctql(2936);
                                selector = esyylg.vnctql(5);
                                break;
                            case 1:
                                // Forwarding here passes seed before the XOR and skips the hash
                                // and message steps.
                                if (seed >= (ulong)esyylg.vnctql(4062))
                                {
                                    return esytct.dyiwfe(seed, key, name, assembly, out message);
                                }
                                outerState = esyylg.vnctql(1) ^ esyylg.vnctql(2936);
                                selector = esyylg.vnctql(5);
                                break;
                            case 2:
                                if (seed % (ulong)esyylg.vnctql(4063) >= (ulong)esyylg.vnctql(32))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = 7 ^ esyylg.vnctql(2936);
                                selector = esyylg.vnctql(5);
                                break;
                            case 3:
                                // From here on, seed holds the XORed value used by the remainder
                                // and the message.
                                seed ^= (ulong)esyylg.vnctql(4064);
                                checkReached = true;
                                break;
                            default:
                                selector = 1;
                                break;
                        }
                        break;
                    case 1:
                        selector = 0;
                        break;
                    case 2:
                        outerState = esyylg.vnctql(3);
                        selector = esyylg.vnctql(87);
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(2936);
                        selector = esyylg.vnctql(5);
                        break;
                    default:
                        selector = esyylg.vnctql(5);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(3040);
            int innerState = esyxbl.xkywrv(93);
            // This loop is left only through a return.
            while (true)
            {
                innerState ^= esyylg.vnctql(2933);
                switch (innerState)
                {
                    case -204:
                        // The length check can run before hash is assigned, in which case hash is
                        // 0 and counts as one character.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448105)))) >= esyylg.vnctql(5))
                        {
                            return esytct.dyiwfe(seed, key, name, assembly, out message);
                        }
                        innerState = -8;
                        break;
                    case -203:
                        message = string.Format(esyylf.vnctqi(448017), seed);
                        innerState = esyqer.oxkcbv(114);
                        break;
                    case -202:
                        // The hash of a string may not survive across processes on .NET Core, so
                        // it is only compared within this call.
                        hash = remainder.ToString(esyylf.vnctqi(448002)).GetHashCode();
                        innerState = -7;
                        break;
                    case -201:
                        innerState = -6;
                        break;
                    case -200:
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyxbl.xkywrv(93);
                        break;
                }
            }
        }
    }
}
