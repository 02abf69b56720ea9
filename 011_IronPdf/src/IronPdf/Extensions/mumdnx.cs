/*
 * Continues the checks with mumdny.suxogt as the next link. It reduces the seed, walks an
 * XOR-decoded selector machine, and then walks a step machine. Either machine can forward the
 * current seed with the unchanged key, name and assembly. The step machine can also end the chain
 * by returning mumfwq.eyypbk(0) != 0, and it is the only place that formats message here.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdnx
    {
        internal static bool haqgjt(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3211);
            int selector = mumfwq.eyypbk(4);
            int state = 57;
            bool scramble = false;
            bool scanning = true;
            while (scanning)
            {
                state ^= mumfwq.eyypbk(2475);
                // Decoded states 158 to 161 reach cases 0 to 3. Case 0 resets selector and state
                // to their starting values, which restarts the scan.
                switch (state - 158)
                {
                    case 0:
                        selector = mumfwq.eyypbk(4);
                        state = 57;
                        break;
                    case 1:
                        state = 7;
                        break;
                    case 2:
                        switch (selector)
                        {
                            case 157:
                                // This test uses its own modulus and bound, mumfwq.eyypbk(3213)
                                // and mumfwq.eyypbk(4), so it is independent of the previous
                                // link's test.
                                if (seed % (ulong)(long)mumfwq.eyypbk(3213) >= (ulong)(long)mumfwq.eyypbk(4))
                                {
                                    scanning = false;
                                    break;
                                }
                                selector = 53 ^ mumfwq.eyypbk(2469);
                                state = mumfwq.eyypbk(106);
                                break;
                            case 158:
                                // Forwards immediately for seeds at or above mumfwq.eyypbk(3212).
                                // The seed has already been reduced modulo mumfwq.eyypbk(3211)
                                // above.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3212))
                                    return mumdny.suxogt(seed, key, name, assembly, out message);
                                selector = mumfwq.eyypbk(8) ^ mumfwq.eyypbk(2469);
                                state = mumfwq.eyypbk(106);
                                break;
                            case 159:
                                selector = 10 ^ mumfwq.eyypbk(2469);
                                state = mumfwq.eyypbk(106);
                                break;
                            case 160:
                                scramble = true;
                                scanning = false;
                                break;
                            default:
                                state = 6;
                                break;
                        }
                        break;
                    case 3:
                        // XORing again with mumfwq.eyypbk(2469) recovers the stored selector, for
                        // example (53 ^ K) ^ K = 53.
                        selector ^= mumfwq.eyypbk(2469);
                        state = mumfwq.eyypbk(106);
                        break;
                    default:
                        state = mumfwq.eyypbk(106);
                        break;
                }
            }

            if (scramble)
                seed ^= (ulong)mumfwq.eyypbk(3214);
            // Only the hash uses this remainder; seed itself is not changed by this modulo.
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(2481);
            int step = mumfwq.eyypbk(6);
            while (true)
            {
                step ^= mumfwq.eyypbk(2483);
                switch (step)
                {
                    case 158:
                        hash = remainder.ToString(mumfwt.eyypbu("", 60909)).GetHashCode();
                        step = 60;
                        break;
                    case 159:
                        // Formats the seed, scrambled or not, into message. A forwarded call
                        // overwrites message through its out parameter.
                        message = string.Format(mumfwt.eyypbu("", 57845), seed);
                        step = 62;
                        break;
                    case 160:
                        // If the hash text plus a suffix is shorter than mumfwq.eyypbk(7)
                        // characters, step becomes 3 and the loop runs again. Otherwise the chain
                        // forwards.
                        if (Enumerable.Count(Enumerable.ToArray(hash.ToString() + mumfwt.eyypbu("", 61751))) < mumfwq.eyypbk(7))
                        {
                            step = 3;
                            break;
                        }
                        return mumdny.suxogt(seed, key, name, assembly, out message);
                    case 161:
                        step = 61;
                        break;
                    case 162:
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        step = mumfwq.eyypbk(6);
                        break;
                }
            }
        }
    }
}
