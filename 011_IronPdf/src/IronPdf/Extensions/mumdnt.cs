/*
 * Advances a chain of checks that all take (seed, key, name, assembly, out message). The seed is
 * reduced first. A first state machine may then forward straight to mumdnu.qraymj, stop early, or
 * mark the seed for scrambling. A second state machine hashes a remainder and either forwards to
 * mumdnu.qraymj or returns mumfwq.eyypbk(0) != 0. Only the seed changes between links; key, name
 * and assembly are passed through untouched.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdnt
    {
        internal static bool tdhbcz(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3197);
            int selector = mumfwq.eyypbk(75);
            int state = 14;
            bool scramble = false;
            bool scanning = true;
            while (scanning)
            {
                // Every pass XORs state with the same value and switches on the result minus 152,
                // so a decoded 154 lands in case 2, the selector dispatch.
                state ^= mumfwq.eyypbk(2469);
                switch (state - 152)
                {
                    case 0:
                        selector = mumfwq.eyypbk(75);
                        state = 14;
                        break;
                    case 1:
                        state = 12;
                        break;
                    case 2:
                        switch (selector)
                        {
                            case 151:
                                selector = 0 ^ mumfwq.eyypbk(2473);
                                state = mumfwq.eyypbk(44);
                                break;
                            case 152:
                                if (seed % (ulong)(long)mumfwq.eyypbk(121) >= (ulong)(long)mumfwq.eyypbk(5))
                                {
                                    scanning = false;
                                    break;
                                }
                                selector = mumfwq.eyypbk(74) ^ mumfwq.eyypbk(2473);
                                state = mumfwq.eyypbk(44);
                                break;
                            case 153:
                                // Seeds at or above this bound leave at once, and the rest of this
                                // method does not run.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3198))
                                    return mumdnu.qraymj(seed, key, name, assembly, out message);
                                selector = 15 ^ mumfwq.eyypbk(2473);
                                state = mumfwq.eyypbk(44);
                                break;
                            case 154:
                                scramble = true;
                                scanning = false;
                                break;
                            default:
                                state = 13;
                                break;
                        }
                        break;
                    case 3:
                        // Selectors are stored XORed with mumfwq.eyypbk(2473), and a second XOR
                        // with that value cancels the first: (15 ^ K) ^ K = 15. The inner switch
                        // therefore sees the plain value.
                        selector ^= mumfwq.eyypbk(2473);
                        state = mumfwq.eyypbk(44);
                        break;
                    default:
                        state = mumfwq.eyypbk(44);
                        break;
                }
            }

            // Only selector case 154 sets scramble, and the XORed seed is the value that the
            // message and the next link receive.
            if (scramble)
                seed ^= (ulong)mumfwq.eyypbk(3199);
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(2402);
            int step = mumfwq.eyypbk(75);
            while (true)
            {
                step ^= mumfwq.eyypbk(2477);
                switch (step)
                {
                    case 150:
                        message = string.Format(mumfwt.eyypbu("", 58415), seed);
                        step = mumfwq.eyypbk(7);
                        break;
                    case 151:
                        // string.GetHashCode can differ between processes on .NET Core, so hash
                        // may differ between runs for the same remainder.
                        hash = remainder.ToString(mumfwt.eyypbu("", 60057)).GetHashCode();
                        step = 0;
                        break;
                    case 152:
                        step = 1;
                        break;
                    case 153:
                        // Counting the char array gives the length of the concatenated string. If
                        // case 151 has not run, hash is still 0 and its text is the single
                        // character 0.
                        if (Enumerable.Count(Enumerable.ToArray(hash.ToString() + mumfwt.eyypbu("", 60320))) < mumfwq.eyypbk(7))
                        {
                            step = 15;
                            break;
                        }
                        return mumdnu.qraymj(seed, key, name, assembly, out message);
                    case 154:
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        step = mumfwq.eyypbk(75);
                        break;
                }
            }
        }
    }
}
