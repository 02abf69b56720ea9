/*
 * Mirrors LicenseKeyStage1 with its own modulus, masks and case offsets: a first state machine may
 * XOR the seed, end the loop, or return LicenseKeyStage3's result when the seed reaches a
 * threshold. A second state machine over the seed's remainder can format the seed into result,
 * hash the remainder's text, forward to LicenseKeyStage3 when the hash's text is long enough, or
 * return a looked-up flag. context and assembly only travel onward.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class LicenseKeyStage2
    {
        internal static bool Check(ulong seed, string key, string context, Assembly assembly, out string result)
        {
            // Set first because every return path, including the flag return, needs result
            // assigned.
            result = null;
            // Holds 0 until the hashing state runs, so a length test reached first measures "0".
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3460);
            int target = mumcco.mxafdk(70);
            int step = 0;
            bool reachedTail = false;

            // The inner switch is offset by +153, so target values -153 to -150 pick its four
            // actions; any other value resets step instead.
            while (!reachedTail)
            {
                step ^= mumfwq.eyypbk(2475);
                switch (step - 149)
                {
                    case 0:
                        switch (target + 153)
                        {
                            case 0:
                                target = -4;
                                break;
                            case 1:
                                if (seed % (ulong)(long)mumfwq.eyypbk(3462) >= (ulong)(long)mumfwq.eyypbk(34))
                                {
                                    reachedTail = true;
                                    continue;
                                }
                                target = -15;
                                break;
                            case 2:
                                // Seeds at or past this threshold leave at once, and
                                // LicenseKeyStage3 decides both the return value and result.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3461))
                                {
                                    return LicenseKeyStage3.Check(seed, key, context, assembly, out result);
                                }
                                target = -13;
                                break;
                            case 3:
                                // The XOR and the loop exit happen together, so the remainder
                                // below is always taken from the XORed seed on this path.
                                seed ^= (ulong)mumfwq.eyypbk(3463);
                                reachedTail = true;
                                continue;
                            default:
                                step = 15;
                                continue;
                        }
                        target ^= mumfwq.eyypbk(2481);
                        step = mumfwq.eyypbk(74);
                        break;
                    case 1:
                        step = mumfwq.eyypbk(75);
                        break;
                    case 2:
                        target = mumcco.mxafdk(70);
                        step = 0;
                        break;
                    case 3:
                        target ^= mumfwq.eyypbk(2481);
                        step = mumfwq.eyypbk(74);
                        break;
                    default:
                        step = mumfwq.eyypbk(74);
                        break;
                }
            }

            // Uses the seed as the first loop left it.
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3464);
            int state = mumfit.mopiwx(50);
            while (true)
            {
                state ^= mumfwq.eyypbk(2485);
                switch (state)
                {
                    case -158:
                        if ((hash.ToString() + mumfwt.eyypbu("", 60566)).Length >= mumfwq.eyypbk(7))
                        {
                            return LicenseKeyStage3.Check(seed, key, context, assembly, out result);
                        }
                        state = -8;
                        break;
                    case -157:
                        // The hash comes from the remainder's text, not from the key or context,
                        // and on .NET Core it can vary per process.
                        hash = remainder.ToString(mumfwt.eyypbu("G", 62681)).GetHashCode();
                        state = -1;
                        break;
                    case -156:
                        state = mumfit.mopiwx(58);
                        break;
                    case -155:
                        // result gets the seed formatted by a decoded pattern; a later forward to
                        // LicenseKeyStage3 can overwrite it.
                        result = string.Format(mumfwt.eyypbu("aagf*2x", 61142), seed);
                        state = -5;
                        break;
                    case -154:
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        state = mumfit.mopiwx(50);
                        break;
                }
            }
        }
    }
}
