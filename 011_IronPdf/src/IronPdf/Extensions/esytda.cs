using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytda
    {
        /// <summary>
        /// Reduces seed, runs the state loop, and then forwards every argument to esytdb.yskyoc or
        /// returns esyylg.vnctql(0) != 0.
        /// </summary>
        internal static bool ojkoru(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // A zero divisor throws DivideByZeroException, and a negative int becomes a huge ulong
            // through sign extension.
            seed %= (ulong)esyylg.vnctql(4095);
            int hash = 0;
            int outerState = esyylg.vnctql(86);
            int selector = esyqer.oxkcbv(116);
            bool checkReached = false;
            // The loop exits only on checkReached or a forwarding return. Lookup values decide the
            // order of cases.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2521)) + 212)
                {
                    case 0:
                        outerState = esyylg.vnctql(86);
                        selector = esyqer.oxkcbv(116);
                        break;
                    case 1:
                        switch (outerState)
                        {
                            case 212:
                                // Taking this return hands over seed before the XOR, so
                                // esytdb.yskyoc sees only the modulo result.
                                if (seed >= (ulong)esyylg.vnctql(4096))
                                {
                                    return esytdb.yskyoc(seed, key, name, assembly, out message);
                                }
                                outerState = 31 ^ esyylg.vnctql(2928);
                                selector = esyxbl.xkywrv(97);
                                break;
                            case 213:
                                outerState = 28 ^ esyylg.vnctql(2928);
                                selector = esyxbl.xkywrv(97);
                                break;
                            case 214:
                                if (seed % (ulong)esyylg.vnctql(4097) >= (ulong)esyylg.vnctql(32))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = 30 ^ esyylg.vnctql(2928);
                                selector = esyxbl.xkywrv(97);
                                break;
                            case 215:
                                // From this XOR on, seed is the value used for the remainder and
                                // the message.
                                seed ^= (ulong)esyylg.vnctql(4098);
                                checkReached = true;
                                break;
                            default:
                                selector = -4;
                                break;
                        }
                        break;
                    case 2:
                        selector = -2;
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(2928);
                        selector = esyxbl.xkywrv(97);
                        break;
                    default:
                        selector = esyxbl.xkywrv(97);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4099);
            int innerState = esyqer.oxkcbv(117);
            // Exit only happens through a return.
            while (true)
            {
                innerState ^= esyylg.vnctql(2521);
                switch (innerState)
                {
                    case -207:
                        message = string.Format(esyylf.vnctqi(448347), seed);
                        innerState = -27;
                        break;
                    case -206:
                        innerState = -30;
                        break;
                    case -205:
                        // On .NET Core a string's hash code can differ per process, so never
                        // persist this value.
                        hash = remainder.ToString(esyylf.vnctqi(448331)).GetHashCode();
                        innerState = -28;
                        break;
                    case -204:
                        // Counts hash's text plus the suffix. For example, hash 0 gives 1 plus the
                        // suffix length, and hash 100000 gives 6.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448373)))) >= esyylg.vnctql(5))
                        {
                            return esytdb.yskyoc(seed, key, name, assembly, out message);
                        }
                        innerState = esyqer.oxkcbv(108);
                        break;
                    case -203:
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyqer.oxkcbv(117);
                        break;
                }
            }
        }
    }
}
