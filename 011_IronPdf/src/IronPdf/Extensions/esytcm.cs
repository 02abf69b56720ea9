using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytcm
    {
        /// <summary>
        /// Runs a state loop over seed and then either passes every argument unchanged to
        /// esytcn.jjpwjx or returns esyylg.vnctql(0) != 0. message stays null unless a state or the
        /// next stage sets it.
        /// </summary>
        internal static bool lsmmde(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // The int from esyylg.vnctql is sign-extended when cast to ulong, so a negative value
            // becomes a very large divisor. A zero divisor throws DivideByZeroException.
            seed %= (ulong)esyylg.vnctql(4034);
            int hash = 0;
            int outerState = esyqer.oxkcbv(117);
            int selector = -2;
            bool checkReached = false;
            // This loop exits only when a branch sets checkReached or returns to the next stage.
            // Which cases run depends on the values the lookup calls return.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2931)) + 206)
                {
                    case 0:
                        outerState = esyqer.oxkcbv(117);
                        selector = -2;
                        break;
                    case 1:
                        switch (outerState)
                        {
                            case -201:
                                // When this holds, the XOR below is skipped and the untouched seed
                                // is forwarded.
                                if (seed >= (ulong)esyylg.vnctql(4035))
                                {
                                    return esytcn.jjpwjx(seed, key, name, assembly, out message);
                                }
                                outerState = -20 ^ esyylg.vnctql(3510);
                                selector = esyxbl.xkywrv(92);
                                break;
                            case -200:
                                if (seed % (ulong)esyylg.vnctql(118) >= (ulong)esyylg.vnctql(7))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = -18 ^ esyylg.vnctql(3510);
                                selector = esyxbl.xkywrv(92);
                                break;
                            case -199:
                                outerState = esypxk.hyrhqn(156) ^ esyylg.vnctql(3510);
                                selector = esyxbl.xkywrv(92);
                                break;
                            case -198:
                                // seed is altered only on this path, so the modulo and the message
                                // below see the XORed value.
                                seed ^= (ulong)esyylg.vnctql(4036);
                                checkReached = true;
                                break;
                            default:
                                selector = -7;
                                break;
                        }
                        break;
                    case 2:
                        selector = -1;
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(3510);
                        selector = esyxbl.xkywrv(92);
                        break;
                    default:
                        selector = esyxbl.xkywrv(92);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4037);
            int innerState = esyxbl.xkywrv(93);
            // There is no loop condition, so this loop leaves only through one of its returns.
            while (true)
            {
                innerState ^= esyylg.vnctql(2928);
                switch (innerState)
                {
                    case -207:
                        message = string.Format(esyylf.vnctqi(448244), seed);
                        innerState = -4;
                        break;
                    case -206:
                        // string.GetHashCode can differ between processes on .NET Core, so hash
                        // must not be stored or compared across runs.
                        hash = remainder.ToString(esyylf.vnctqi(448229)).GetHashCode();
                        innerState = -6;
                        break;
                    case -205:
                        // This counts characters: for hash = -12345 it is 6 plus the suffix
                        // length. If the hash state has not run, hash is 0, which gives one
                        // character.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448231)))) >= esyylg.vnctql(5))
                        {
                            return esytcn.jjpwjx(seed, key, name, assembly, out message);
                        }
                        innerState = esyxbl.xkywrv(92);
                        break;
                    case -204:
                        innerState = -3;
                        break;
                    case -203:
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyxbl.xkywrv(93);
                        break;
                }
            }
        }
    }
}
