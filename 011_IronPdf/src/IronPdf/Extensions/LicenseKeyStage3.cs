/*
 * Follows the LicenseKeyStage1 pattern with its own values: the first state machine reduces, tests
 * and may XOR the seed or return LicenseKeyStage4's result at a threshold. The second state
 * machine hashes the remainder's text and, unlike the earlier stages, keeps looping while that
 * text is short and forwards to LicenseKeyStage4 as soon as it is long enough. It can also put the
 * formatted seed in result or return a looked-up flag.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class LicenseKeyStage3
    {
        internal static bool Check(ulong seed, string key, string context, Assembly assembly, out string result)
        {
            // Assigned up front to satisfy the out rule; forwarding to LicenseKeyStage4 replaces
            // it.
            result = null;
            // Zero until the hashing case runs, giving a one-character text "0" to any earlier
            // length test.
            int hash = 0;
            seed %= (ulong)(long)mumfwq.eyypbk(3465);
            int target = mumfwq.eyypbk(17);
            int step = 10;
            bool reachedTail = false;

            // Here outer case 2 is the dispatcher over target values 150 to 153; cases 0, 1 and 3
            // only reload step or target, each assignment being XORed with the mask on the next
            // pass.
            while (!reachedTail)
            {
                step ^= mumfwq.eyypbk(2469);
                switch (step - 156)
                {
                    case 0:
                        target = mumfwq.eyypbk(17);
                        step = 10;
                        break;
                    case 1:
                        step = 8;
                        break;
                    case 2:
                        switch (target)
                        {
                            case 150:
                                target = mumfwq.eyypbk(4);
                                break;
                            case 151:
                                // Reaching the threshold returns LicenseKeyStage4's result
                                // straight away, skipping the second loop.
                                if (seed >= (ulong)(long)mumfwq.eyypbk(3466))
                                {
                                    return LicenseKeyStage4.Check(seed, key, context, assembly, out result);
                                }
                                target = 5;
                                break;
                            case 152:
                                if (seed % (ulong)(long)mumfwq.eyypbk(3467) >= (ulong)(long)mumfwq.eyypbk(34))
                                {
                                    reachedTail = true;
                                    continue;
                                }
                                target = 4;
                                break;
                            case 153:
                                // XORing and leaving together means the remainder below always
                                // comes from the XORed seed on this path.
                                seed ^= (ulong)mumfwq.eyypbk(3468);
                                reachedTail = true;
                                continue;
                            default:
                                step = 9;
                                continue;
                        }
                        target ^= mumfwq.eyypbk(2485);
                        step = mumfwq.eyypbk(4);
                        break;
                    case 3:
                        target ^= mumfwq.eyypbk(2485);
                        step = mumfwq.eyypbk(4);
                        break;
                    default:
                        step = mumfwq.eyypbk(4);
                        break;
                }
            }

            // Taken from the seed as the first loop left it.
            ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3469);
            int state = mumevp.xwuvun.xnyvxt(80);
            while (true)
            {
                state ^= mumfwq.eyypbk(2473);
                switch (state)
                {
                    case -153:
                        // GetHashCode on the remainder's text can vary between processes on .NET
                        // Core, so this value need not repeat from run to run.
                        hash = remainder.ToString(mumfwt.eyypbu("F6", 63313)).GetHashCode();
                        state = -3;
                        break;
                    case -152:
                        state = mumcco.mxafdk(69);
                        break;
                    case -151:
                        result = string.Format(mumfwt.eyypbu("ldf*2x", 62983), seed);
                        state = -4;
                        break;
                    case -150:
                        // The test is inverted relative to the earlier stages: short hash text
                        // keeps the loop running, and only a long enough text leads on to
                        // LicenseKeyStage4.
                        if ((hash.ToString() + mumfwt.eyypbu("", 59596)).Length < mumfwq.eyypbk(7))
                        {
                            state = -2;
                            break;
                        }
                        return LicenseKeyStage4.Check(seed, key, context, assembly, out result);
                    case -149:
                        return mumfwq.eyypbk(0) != 0;
                    default:
                        state = mumevp.xwuvun.xnyvxt(80);
                        break;
                }
            }
        }
    }
}
