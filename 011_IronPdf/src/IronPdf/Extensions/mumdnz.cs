/*
 * Another link, forwarding to mumdoa.ujuqku. The seed is reduced first. A selector machine masked
 * with mumfwq.eyypbk(2477) then forwards at once, stops, or requests a seed XOR with
 * mumfwq.eyypbk(2650). A step machine masked with mumfwq.eyypbk(2104) hashes a remainder, formats
 * message, and either forwards or returns mumfwq.eyypbk(0) != 0. The forwarded seed carries every
 * change made here.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdnz
    {
        internal static bool havdhb(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3219);
            int selector = mumfwq.eyypbk(107);
            int state = 61;
            bool scramble = false;
            bool scanning = true;
            while (scanning)
            {
                state ^= mumfwq.eyypbk(2483);
                // Decoded states 158 to 161 select cases 0 to 3. Case 2 only stores another state
                // and leaves the selector as it is.
                switch (state - 158)
                {
                    case 0:
                        selector = mumfwq.eyypbk(107);
                        state = 61;
                        break;
                    case 1:
                        switch (selector)
                        {
                            case 158:
                                selector = 7 ^ mumfwq.eyypbk(2477);
                                state = mumfwq.eyypbk(7);
                                break;
                            case 159:
                                // The loop ends without scramble once this remainder reaches
                                // mumfwq.eyypbk(7). Below that, a new masked selector is stored.
                                if (seed % (ulong)(long)mumfwq.eyypbk(3221) >= (ulong)(long)mumfwq.eyypbk(7))
                                {
                                    scanning = false;
                                    break;
                                }
                                selector = mumfwq.eyypbk(106) ^ mumfwq.eyypbk(2477);
                                state = mumfwq.eyypbk(7);
                                break;
                            case 160:
                                // Seeds at or above mumfwq.eyypbk(3220) return the result of
                                // mumdoa.ujuqku at once.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3220))
                                    return mumdoa.ujuqku(seed, key, name, assembly, out message);
                                selector = 6 ^ mumfwq.eyypbk(2477);
                                state = mumfwq.eyypbk(7);
                                break;
                            case 161:
                                scramble = true;
                                scanning = false;
                                break;
                            default:
                                state = 2;
                                break;
                        }
                        break;
                    case 2:
                        state = mumfwq.eyypbk(65);
                        break;
                    case 3:
                        // A second XOR with the same value cancels the first: (7 ^ K) ^ K = 7.
                        selector ^= mumfwq.eyypbk(2477);
                        state = mumfwq.eyypbk(7);
                        break;
                    default:
                        state = mumfwq.eyypbk(7);
                        break;
                }
            }

            if (scramble)
                seed ^= (ulong)mumfwq.eyypbk(2650);
            // This remainder is taken from the seed after any scramble, so the hash depends on
            // whether selector case 161 ran.
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(58);
            int step = mumfwq.eyypbk(8);
            while (true)
            {
                step ^= mumfwq.eyypbk(2104);
                switch (step)
                {
                    case 149:
                        step = mumfwq.eyypbk(4);
                        break;
                    case 150:
                        hash = remainder.ToString(mumfwt.eyypbu("", 60669)).GetHashCode();
                        step = 9;
                        break;
                    case 151:
                        // Compares the character count of the hash text plus a suffix with
                        // mumfwq.eyypbk(7). A hash still at 0 contributes one character.
                        if (Enumerable.Count(Enumerable.ToArray(hash.ToString() + mumfwt.eyypbu("", 57666))) < mumfwq.eyypbk(7))
                        {
                            step = 6;
                            break;
                        }
                        return mumdoa.ujuqku(seed, key, name, assembly, out message);
                    case 152:
                        // message holds the formatted seed unless the forwarded call replaces it.
                        message = string.Format(mumfwt.eyypbu("", 59121), seed);
                        step = 7;
                        break;
                    case 153:
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        step = mumfwq.eyypbk(8);
                        break;
                }
            }
        }
    }
}
