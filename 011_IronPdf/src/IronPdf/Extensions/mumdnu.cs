/*
 * Follows the same shape as mumdnt.tdhbcz, with its own modulus. A selector state machine can
 * forward to mumdnv.ftgfhh, stop, or flag the seed for an XOR. A step machine then formats a
 * message and hashes a remainder, and either forwards to mumdnv.ftgfhh or returns mumfwq.eyypbk(0)
 * != 0. Key, name and assembly go on unchanged, while the forwarded seed carries both the modulo
 * and any XOR applied here.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdnu
    {
        internal static bool qraymj(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3200);
            // The starting selector and state come from mumcco.mxafdk and a literal, and case 1 of
            // the outer switch restores this same pair.
            int selector = mumcco.mxafdk(73);
            int state = 7;
            bool scramble = false;
            bool scanning = true;
            while (scanning)
            {
                state ^= mumfwq.eyypbk(2485);
                switch (state - 151)
                {
                    case 0:
                        // Offsetting by 153 maps selectors -153 to -150 onto cases 0 to 3. Any
                        // other value sets state to 5.
                        switch (selector + 153)
                        {
                            case 0:
                                selector = mumcco.mxafdk(78) ^ mumfwq.eyypbk(2483);
                                state = mumfwq.eyypbk(17);
                                break;
                            case 1:
                                // Ends scanning without scrambling once the seed's remainder
                                // reaches the bound, so scramble stays false.
                                if (seed % (ulong)(long)mumfwq.eyypbk(3202) >= (ulong)(long)mumfwq.eyypbk(29))
                                {
                                    scanning = false;
                                    break;
                                }
                                selector = -10 ^ mumfwq.eyypbk(2483);
                                state = mumfwq.eyypbk(17);
                                break;
                            case 2:
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3201))
                                    return mumdnv.ftgfhh(seed, key, name, assembly, out message);
                                selector = -12 ^ mumfwq.eyypbk(2483);
                                state = mumfwq.eyypbk(17);
                                break;
                            case 3:
                                scramble = true;
                                scanning = false;
                                break;
                            default:
                                state = 5;
                                break;
                        }
                        break;
                    case 1:
                        selector = mumcco.mxafdk(73);
                        state = 7;
                        break;
                    case 2:
                        state = 4;
                        break;
                    case 3:
                        // Undoes the XOR applied when the selector was stored, for example (-10 ^
                        // K) ^ K = -10.
                        selector ^= mumfwq.eyypbk(2483);
                        state = mumfwq.eyypbk(17);
                        break;
                    default:
                        state = mumfwq.eyypbk(17);
                        break;
                }
            }

            if (scramble)
                seed ^= (ulong)mumfwq.eyypbk(3203);
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(2398);
            // The step machine starts from mumevp.xwuvun.xnyvxt(71), and its default case resets
            // to that start, so a step that matches no case restarts the dispatch instead of
            // leaving the loop.
            int step = mumevp.xwuvun.xnyvxt(71);
            while (true)
            {
                step ^= mumfwq.eyypbk(2475);
                switch (step)
                {
                    case -149:
                        hash = remainder.ToString(mumfwt.eyypbu("", 63356)).GetHashCode();
                        step = -12;
                        break;
                    case -148:
                        // The hash text plus a suffix is measured by character count. Reaching
                        // mumfwq.eyypbk(7) forwards the call; a shorter string sets step to -10
                        // and loops.
                        if (Enumerable.Count(Enumerable.ToArray(hash.ToString() + mumfwt.eyypbu("", 62449))) < mumfwq.eyypbk(7))
                        {
                            step = -10;
                            break;
                        }
                        return mumdnv.ftgfhh(seed, key, name, assembly, out message);
                    case -147:
                        step = -11;
                        break;
                    case -146:
                        message = string.Format(mumfwt.eyypbu("", 63691), seed);
                        step = -9;
                        break;
                    case -145:
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        step = mumevp.xwuvun.xnyvxt(71);
                        break;
                }
            }
        }
    }
}
