/*
 * Checks a seed and passes it, with key, name and assembly, to mumdnx.haqgjt. After reducing the
 * seed modulo mumfwq.eyypbk(3207), a selector loop forwards at once for large seeds, stops, or
 * stops with scramble set. The step loop that follows builds a hash and a message before
 * forwarding or returning mumfwq.eyypbk(0) != 0. State and selector live only in locals, so each
 * call starts from the same initial values.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdnw
    {
        internal static bool kgehlc(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3207);
            int selector = mumevp.xwuvun.xnyvxt(71);
            int state = mumfit.mopiwx(57);
            bool scramble = false;
            bool scanning = true;
            while (scanning)
            {
                state ^= mumfwq.eyypbk(2475);
                // Here the decoded state is offset by +151, so a decoded -150 selects case 1, the
                // selector dispatch. This is why the states stored below are negative or come from
                // mumcco.mxafdk.
                switch (state + 151)
                {
                    case 0:
                        selector = mumevp.xwuvun.xnyvxt(71);
                        state = mumfit.mopiwx(57);
                        break;
                    case 1:
                        switch (selector)
                        {
                            case -150:
                                // A seed at or above this bound returns the next link's result
                                // immediately.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3208))
                                    return mumdnx.haqgjt(seed, key, name, assembly, out message);
                                selector = mumcco.mxafdk(70) ^ mumfwq.eyypbk(2477);
                                state = mumcco.mxafdk(70);
                                break;
                            case -149:
                                // Exits the loop when the seed's remainder by mumfwq.eyypbk(136)
                                // is at least mumfwq.eyypbk(2).
                                if (seed % (ulong)(long)mumfwq.eyypbk(136) >= (ulong)(long)mumfwq.eyypbk(2))
                                {
                                    scanning = false;
                                    break;
                                }
                                selector = -12 ^ mumfwq.eyypbk(2477);
                                state = mumcco.mxafdk(70);
                                break;
                            case -148:
                                selector = -11 ^ mumfwq.eyypbk(2477);
                                state = mumcco.mxafdk(70);
                                break;
                            case -147:
                                scramble = true;
                                scanning = false;
                                break;
                            default:
                                state = -15;
                                break;
                        }
                        break;
                    case 2:
                        state = -13;
                        break;
                    case 3:
                        selector ^= mumfwq.eyypbk(2477);
                        state = mumcco.mxafdk(70);
                        break;
                    default:
                        state = mumcco.mxafdk(70);
                        break;
                }
            }

            // The scramble XOR also changes the value shown in message and the value forwarded to
            // mumdnx.haqgjt.
            if (scramble)
                seed ^= (ulong)mumfwq.eyypbk(3209);
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3210);
            int step = mumfwq.eyypbk(109);
            while (true)
            {
                step ^= mumfwq.eyypbk(2104);
                switch (step)
                {
                    case 157:
                        step = 3;
                        break;
                    case 158:
                        // If case 160 has not run yet, hash is still 0 and its text is the single
                        // character 0.
                        if (Enumerable.Count(Enumerable.ToArray(hash.ToString() + mumfwt.eyypbu("", 60265))) < mumfwq.eyypbk(7))
                        {
                            step = 1;
                            break;
                        }
                        return mumdnx.haqgjt(seed, key, name, assembly, out message);
                    case 159:
                        message = string.Format(mumfwt.eyypbu("", 62674), seed);
                        step = mumfwq.eyypbk(110);
                        break;
                    case 160:
                        hash = remainder.ToString(mumfwt.eyypbu("", 62218)).GetHashCode();
                        step = 0;
                        break;
                    case 161:
                        // Returning here skips mumdnx.haqgjt and leaves message as case 159 set
                        // it, or null if that case never ran.
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        step = mumfwq.eyypbk(109);
                        break;
                }
            }
        }
    }
}
