/*
 * Links to mumdnz.havdhb in the same chain. The seed is reduced modulo mumfwq.eyypbk(3215). A
 * selector machine, started from mumfit.mopiwx and mumcco.mxafdk, then chooses to forward, stop,
 * or stop with scramble set. A step machine hashes the remainder, may format message, and either
 * forwards or returns mumfwq.eyypbk(0) != 0. All state is held in locals and the arguments.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdny
    {
        internal static bool suxogt(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3215);
            int selector = mumfit.mopiwx(59);
            int state = mumcco.mxafdk(76);
            bool scramble = false;
            bool scanning = true;
            while (scanning)
            {
                state ^= mumfwq.eyypbk(2471);
                // With an offset of +156, a decoded -156 selects the selector dispatch in case 0,
                // and a decoded -153 selects the selector unmasking in case 3.
                switch (state + 156)
                {
                    case 0:
                        // Selectors -154 to -151 map to cases 0 to 3, and any other value sets
                        // state to -13.
                        switch (selector + 154)
                        {
                            case 0:
                                selector = -5 ^ mumfwq.eyypbk(2485);
                                state = mumcco.mxafdk(70);
                                break;
                            case 1:
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3216))
                                    return mumdnz.havdhb(seed, key, name, assembly, out message);
                                selector = mumcco.mxafdk(73) ^ mumfwq.eyypbk(2485);
                                state = mumcco.mxafdk(70);
                                break;
                            case 2:
                                // Stops scanning without scramble when the seed's remainder by
                                // mumfwq.eyypbk(3217) is at least mumfwq.eyypbk(73).
                                if (seed % (ulong)(long)mumfwq.eyypbk(3217) >= (ulong)(long)mumfwq.eyypbk(73))
                                {
                                    scanning = false;
                                    break;
                                }
                                selector = -12 ^ mumfwq.eyypbk(2485);
                                state = mumcco.mxafdk(70);
                                break;
                            case 3:
                                scramble = true;
                                scanning = false;
                                break;
                            default:
                                state = -13;
                                break;
                        }
                        break;
                    case 1:
                        selector = mumfit.mopiwx(59);
                        state = mumcco.mxafdk(76);
                        break;
                    case 2:
                        state = -16;
                        break;
                    case 3:
                        // Reverses the mask applied when the selector was stored: (-12 ^ K) ^ K =
                        // -12.
                        selector ^= mumfwq.eyypbk(2485);
                        state = mumcco.mxafdk(70);
                        break;
                    default:
                        state = mumcco.mxafdk(70);
                        break;
                }
            }

            // Scramble is set only from inner case 3, and it alters the seed used both by message
            // and by mumdnz.havdhb.
            if (scramble)
                seed ^= (ulong)mumfwq.eyypbk(3218);
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3094);
            int step = mumfwq.eyypbk(4);
            while (true)
            {
                step ^= mumfwq.eyypbk(2473);
                switch (step)
                {
                    case 156:
                        // String hash codes can differ between processes on .NET Core, so the
                        // length test below can vary between runs for the same seed.
                        hash = remainder.ToString(mumfwt.eyypbu("", 61619)).GetHashCode();
                        step = mumfwq.eyypbk(34);
                        break;
                    case 157:
                        step = 10;
                        break;
                    case 158:
                        if (Enumerable.Count(Enumerable.ToArray(hash.ToString() + mumfwt.eyypbu("", 63196))) < mumfwq.eyypbk(7))
                        {
                            step = 8;
                            break;
                        }
                        return mumdnz.havdhb(seed, key, name, assembly, out message);
                    case 159:
                        message = string.Format(mumfwt.eyypbu("", 60293), seed);
                        step = 55;
                        break;
                    case 160:
                        // Ends the chain without calling mumdnz.havdhb.
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        step = mumfwq.eyypbk(4);
                        break;
                }
            }
        }
    }
}
