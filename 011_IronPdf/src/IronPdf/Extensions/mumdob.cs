/*
 * Shapes the seed before handing it to mumdoc.tvqtli, which compares it and may call
 * mumdrv.rdfrpt. The seed is reduced modulo mumfwq.eyypbk(3224). A selector machine may then
 * forward at once, stop, or flag a scramble XOR. A step machine hashes a remainder, may format
 * message, and then either forwards or returns mumfwq.eyypbk(0) != 0. The seed received by
 * mumdoc.tvqtli is the value after every change made here.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdob
    {
        internal static bool bjnmlx(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3224);
            int selector = mumcco.mxafdk(78);
            int state = mumevp.xwuvun.xnyvxt(71);
            bool scramble = false;
            bool scanning = true;
            while (scanning)
            {
                state ^= mumfwq.eyypbk(2469);
                // With an offset of +157, a decoded -157 selects the selector dispatch. Case 2
                // resets selector and state to their starting values.
                switch (state + 157)
                {
                    case 0:
                        // Selectors -149 to -146 map to cases 0 to 3, and other values set state
                        // to -16.
                        switch (selector + 149)
                        {
                            case 0:
                                selector = -3 ^ mumfwq.eyypbk(2471);
                                state = mumfit.mopiwx(53);
                                break;
                            case 1:
                                if (seed % (ulong)(long)mumfwq.eyypbk(101) >= (ulong)(long)mumfwq.eyypbk(35))
                                {
                                    scanning = false;
                                    break;
                                }
                                selector = -8 ^ mumfwq.eyypbk(2471);
                                state = mumfit.mopiwx(53);
                                break;
                            case 2:
                                // A reduced seed at or above mumfwq.eyypbk(3225) skips everything
                                // below and returns the result of mumdoc.tvqtli directly.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3225))
                                    return mumdoc.tvqtli(seed, key, name, assembly, out message);
                                selector = mumfit.mopiwx(59) ^ mumfwq.eyypbk(2471);
                                state = mumfit.mopiwx(53);
                                break;
                            case 3:
                                scramble = true;
                                scanning = false;
                                break;
                            default:
                                state = -16;
                                break;
                        }
                        break;
                    case 1:
                        state = -15;
                        break;
                    case 2:
                        selector = mumcco.mxafdk(78);
                        state = mumevp.xwuvun.xnyvxt(71);
                        break;
                    case 3:
                        // Recovers the unmasked selector, for example (-8 ^ K) ^ K = -8, before
                        // the next dispatch.
                        selector ^= mumfwq.eyypbk(2471);
                        state = mumfit.mopiwx(53);
                        break;
                    default:
                        state = mumfit.mopiwx(53);
                        break;
                }
            }

            if (scramble)
                seed ^= (ulong)mumfwq.eyypbk(3226);
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3227);
            // Step starts from mumcco.mxafdk(77) and is masked with mumfwq.eyypbk(2104) on each
            // pass. The default case resets step to that start.
            int step = mumcco.mxafdk(77);
            while (true)
            {
                step ^= mumfwq.eyypbk(2104);
                switch (step)
                {
                    case -152:
                        message = string.Format(mumfwt.eyypbu("", 59092), seed);
                        step = -14;
                        break;
                    case -151:
                        hash = remainder.ToString(mumfwt.eyypbu("", 63411)).GetHashCode();
                        step = -12;
                        break;
                    case -150:
                        // If the hash text plus a suffix is shorter than mumfwq.eyypbk(7)
                        // characters, step becomes mumfit.mopiwx(53) and the loop continues.
                        // Otherwise control goes to mumdoc.tvqtli.
                        if (Enumerable.Count(Enumerable.ToArray(hash.ToString() + mumfwt.eyypbu("", 59832))) < mumfwq.eyypbk(7))
                        {
                            step = mumfit.mopiwx(53);
                            break;
                        }
                        return mumdoc.tvqtli(seed, key, name, assembly, out message);
                    case -149:
                        step = -11;
                        break;
                    case -148:
                        // Returns without reaching mumdoc.tvqtli, so this result does not involve
                        // the string comparison made there.
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        step = mumcco.mxafdk(77);
                        break;
                }
            }
        }
    }
}
