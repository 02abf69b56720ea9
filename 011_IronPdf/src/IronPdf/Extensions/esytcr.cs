using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytcr
    {
        /// <summary>
        /// Reduces seed and runs the state loop. It then forwards all arguments to esytcs.trbllt or
        /// returns esyylg.vnctql(0) != 0, and message stays null unless set.
        /// </summary>
        internal static bool xkpxml(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // A lookup result of zero throws DivideByZeroException, and a negative one becomes a
            // huge ulong divisor.
            seed %= (ulong)esyylg.vnctql(4056);
            int hash = 0;
            int outerState = esyylg.vnctql(4);
            int selector = -13;
            bool checkReached = false;
            // The loop stops only on checkReached or a forwarding return. Case selection depends
            // on runtime lookup values.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2942)) + 217)
                {
                    case 0:
                        outerState = esyylg.vnctql(4);
                        selector = -13;
                        break;
                    case 1:
                        switch (outerState)
                        {
                            case 211:
                                // When taken, the next stage receives seed without the XOR, and
                                // the hash and message steps never run.
                                if (seed >= (ulong)esyylg.vnctql(4057))
                                {
                                    return esytcs.trbllt(seed, key, name, assembly, out message);
                                }
                                outerState = 5 ^ esyylg.vnctql(2936);
                                selector = esyxbl.xkywrv(94);
                                break;
                            case 212:
                                if (seed % (ulong)esyylg.vnctql(4058) >= (ulong)esyylg.vnctql(16))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = 7 ^ esyylg.vnctql(2936);
                                selector = esyxbl.xkywrv(94);
                                break;
                            case 213:
                                outerState = esyylg.vnctql(1) ^ esyylg.vnctql(2936);
                                selector = esyxbl.xkywrv(94);
                                break;
                            case 214:
                                // The only change to seed after the modulo; the later remainder
                                // and message use it.
                                seed ^= (ulong)esyylg.vnctql(4059);
                                checkReached = true;
                                break;
                            default:
                                selector = esyxbl.xkywrv(101);
                                break;
                        }
                        break;
                    case 2:
                        selector = -16;
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(2936);
                        selector = esyxbl.xkywrv(94);
                        break;
                    default:
                        selector = esyxbl.xkywrv(94);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4060);
            int innerState = esyqer.oxkcbv(118);
            // The only way out of this loop is a return.
            while (true)
            {
                innerState ^= esyylg.vnctql(3512);
                switch (innerState)
                {
                    case -202:
                        // GetHashCode on strings may differ between processes on .NET Core, so do
                        // not keep or compare the value across runs.
                        hash = remainder.ToString(esyylf.vnctqi(448119)).GetHashCode();
                        innerState = -18;
                        break;
                    case -201:
                        message = string.Format(esyylf.vnctqi(448113), seed);
                        innerState = -20;
                        break;
                    case -200:
                        // The count is the character length of hash's text plus the suffix. For
                        // example, hash 42 gives 2 plus the suffix length, and hash -42 gives 3.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448098)))) >= esyylg.vnctql(5))
                        {
                            return esytcs.trbllt(seed, key, name, assembly, out message);
                        }
                        innerState = esyqer.oxkcbv(108);
                        break;
                    case -199:
                        innerState = -17;
                        break;
                    case -198:
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyqer.oxkcbv(118);
                        break;
                }
            }
        }
    }
}
