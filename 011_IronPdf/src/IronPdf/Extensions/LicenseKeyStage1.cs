/*
 * Reduces the seed, drives it through a state machine on step and target that may XOR it or hand
 * off to LicenseKeyStage2 once it reaches a threshold, then runs a second state machine over its
 * remainder. That second machine can fill result with the formatted seed, derive a hash from the
 * remainder's text, forward to LicenseKeyStage2 when that hash's text is long enough, or return a
 * looked-up flag. context and assembly are only passed along.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class LicenseKeyStage1
    {
        internal static bool Check(ulong seed, string key, string context, Assembly assembly, out string result)
        {
            // An out parameter must be set on every path; a forwarded call may replace this value.
            result = null;
            // Stays 0 until the hash state runs, so an earlier length test sees the text "0".
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3455);
            int target = mumfwq.eyypbk(29);
            int step = 11;
            bool reachedTail = false;

            // Each value given to step or target is XORed with a looked-up mask before the switch,
            // so the case taken next is the assigned number XOR the mask; changing a constant or a
            // mask index reroutes the loop.
            while (!reachedTail)
            {
                step ^= mumfwq.eyypbk(2469);
                switch (step - 155)
                {
                    case 0:
                        switch (target - 158)
                        {
                            case 0:
                                target = mumfwq.eyypbk(2);
                                break;
                            case 1:
                                // A seed at or above this threshold skips all remaining work here
                                // and adopts LicenseKeyStage2's result as its own.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3456))
                                {
                                    return LicenseKeyStage2.Check(seed, key, context, assembly, out result);
                                }
                                target = 58;
                                break;
                            case 2:
                                if (seed % (ulong)(long)mumfwq.eyypbk(3457) >= (ulong)(long)mumfwq.eyypbk(35))
                                {
                                    reachedTail = true;
                                    continue;
                                }
                                target = 59;
                                break;
                            case 3:
                                seed ^= (ulong)mumfwq.eyypbk(3458);
                                reachedTail = true;
                                continue;
                            default:
                                step = mumfwq.eyypbk(8);
                                continue;
                        }
                        target ^= mumfwq.eyypbk(2479);
                        step = mumfwq.eyypbk(75);
                        break;
                    case 1:
                        step = 9;
                        break;
                    case 2:
                        target = mumfwq.eyypbk(29);
                        step = 11;
                        break;
                    case 3:
                        target ^= mumfwq.eyypbk(2479);
                        step = mumfwq.eyypbk(75);
                        break;
                    default:
                        step = mumfwq.eyypbk(75);
                        break;
                }
            }

            // Computed after the first loop, so it reflects any XOR applied there.
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3459);
            int state = mumcco.mxafdk(70);
            while (true)
            {
                state ^= mumfwq.eyypbk(2473);
                switch (state)
                {
                    case -156:
                        if ((hash.ToString() + mumfwt.eyypbu("", 63114)).Length >= mumfwq.eyypbk(7))
                        {
                            return LicenseKeyStage2.Check(seed, key, context, assembly, out result);
                        }
                        state = mumcco.mxafdk(76);
                        break;
                    case -155:
                        // string.GetHashCode is randomized per process on .NET Core, so the same
                        // remainder can hash differently between runs; an int's text is 1 to 11
                        // characters, for example "-2147483648".
                        hash = remainder.ToString(mumfwt.eyypbu("G", 58308)).GetHashCode();
                        state = -13;
                        break;
                    case -154:
                        result = string.Format(mumfwt.eyypbu("dgd*2x", 58159), seed);
                        state = -1;
                        break;
                    case -153:
                        state = -16;
                        break;
                    case -152:
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        state = mumcco.mxafdk(70);
                        break;
                }
            }
        }
    }
}
