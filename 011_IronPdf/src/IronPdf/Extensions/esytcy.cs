using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytcy
    {
        /// <summary>
        /// Reduces seed, runs the state loop, and then forwards all arguments to esytcz.tuxfum or
        /// returns esyylg.vnctql(0) != 0.
        /// </summary>
        internal static bool nuampu(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // Sign extension turns a negative int into a huge ulong divisor, and zero throws
            // DivideByZeroException.
            seed %= (ulong)esyylg.vnctql(4085);
            int hash = 0;
            int outerState = esyylg.vnctql(84);
            int selector = 24;
            bool checkReached = false;
            // Ends only via checkReached or a return, and the selector XOR minus 208 chooses each
            // case.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2931)) - 208)
                {
                    case 0:
                        // outerState is offset by 209, so 209 runs case 0 and 212 runs case 3.
                        switch (outerState - 209)
                        {
                            case 0:
                                if (seed % (ulong)esyylg.vnctql(4087) >= (ulong)esyylg.vnctql(34))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = 29 ^ esyylg.vnctql(2928);
                                selector = esyylg.vnctql(84);
                                break;
                            case 1:
                                // Forwarding here leaves seed without the XOR and never reaches
                                // the second loop.
                                if (seed >= (ulong)esyylg.vnctql(4086))
                                {
                                    return esytcz.tuxfum(seed, key, name, assembly, out message);
                                }
                                outerState = 24 ^ esyylg.vnctql(2928);
                                selector = esyylg.vnctql(84);
                                break;
                            case 2:
                                outerState = esyylg.vnctql(83) ^ esyylg.vnctql(2928);
                                selector = esyylg.vnctql(84);
                                break;
                            case 3:
                                // The XORed seed is what the remainder and the message use
                                // afterwards.
                                seed ^= (ulong)esyylg.vnctql(4088);
                                checkReached = true;
                                break;
                            default:
                                selector = 26;
                                break;
                        }
                        break;
                    case 1:
                        outerState = esyylg.vnctql(84);
                        selector = 24;
                        break;
                    case 2:
                        selector = esyylg.vnctql(82);
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(2928);
                        selector = esyylg.vnctql(84);
                        break;
                    default:
                        selector = esyylg.vnctql(84);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4089);
            int innerState = esyylg.vnctql(82);
            // This loop can only be left through a return.
            while (true)
            {
                innerState ^= esyylg.vnctql(2933);
                switch (innerState)
                {
                    case 211:
                        message = string.Format(esyylf.vnctqi(448399), seed);
                        innerState = 26;
                        break;
                    case 212:
                        // The string hash code may change between processes on .NET Core, so keep
                        // it local to this call.
                        hash = remainder.ToString(esyylf.vnctqi(448440)).GetHashCode();
                        innerState = 24;
                        break;
                    case 213:
                        // The count is the character length of hash's text plus the suffix; hash
                        // -1 gives 2 plus the suffix length.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448442)))) >= esyylg.vnctql(5))
                        {
                            return esytcz.tuxfum(seed, key, name, assembly, out message);
                        }
                        innerState = esyylg.vnctql(87);
                        break;
                    case 214:
                        innerState = 27;
                        break;
                    case 215:
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esyylg.vnctql(82);
                        break;
                }
            }
        }
    }
}
