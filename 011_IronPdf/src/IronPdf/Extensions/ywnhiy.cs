/*
 * Runs the last shown stage of the two-loop walk and forwards to ywnhiz.tncgxk or returns
 * ywnjqh.llstbb(0) != 0. The first loop changes selector and state through XOR and ends through
 * proceed, with or without scramble, or by an early return when the reduced seed is large. The
 * second loop starts step from ywnfsu.kqvtop and dispatches on negative case values. It sets hash
 * and message, tests a string length, and leaves only by returning.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    static class ywnhiy
    {
        internal static bool wryukw(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            message = "";
            int hash = default;
            // The modulo bounds the seed before either loop tests it.
            seed %= (ulong)ywnjqh.llstbb(3553);
            int state = ywnjqh.llstbb(85);
            // The reset case below restores this literal together with the starting state.
            int selector = -12;
            bool scramble = false;
            bool proceed = false;
            while (!proceed)
            {
                // XORing at the top of each pass turns the stored selector into the value that is
                // dispatched.
                selector ^= ywnjqh.llstbb(336);
                bool rotate = false;
                // Adding 203 maps XORed selectors from -203 to -200 onto cases 0 to 3.
                switch (selector + 203)
                {
                    case 0:
                        // Subtracting 212 maps states 212 to 215 onto inner cases 0 to 3.
                        switch (state - 212)
                        {
                            case 0:
                                if (seed >= (ulong)ywnjqh.llstbb(3554))
                                {
                                    // A large reduced seed forwards to ywnhiz at once, skipping
                                    // scramble and message.
                                    return ywnhiz.tncgxk(seed, first, second, assembly, out message);
                                }
                                state = 26;
                                rotate = true;
                                break;
                            case 1:
                                // The threshold here is llstbb(5), not the llstbb(2) that ywnhix
                                // uses with the same divisor.
                                if (seed % (ulong)ywnjqh.llstbb(3551) >= (ulong)ywnjqh.llstbb(5))
                                {
                                    proceed = true;
                                }
                                else
                                {
                                    state = 24;
                                    rotate = true;
                                }
                                break;
                            case 2:
                                state = ywnjqh.llstbb(83);
                                rotate = true;
                                break;
                            case 3:
                                // Ends the loop and marks the seed for XOR alteration.
                                scramble = true;
                                proceed = true;
                                break;
                            default:
                                selector = -5;
                                break;
                        }
                        break;
                    case 1:
                        selector = ywngra.rbaxcx(108);
                        break;
                    case 2:
                        // Reset case: restores the starting state and selector so the walk starts
                        // over.
                        state = ywnjqh.llstbb(85);
                        selector = -12;
                        break;
                    case 3:
                        rotate = true;
                        break;
                    default:
                        selector = ywngpt.qdafes(78);
                        break;
                }
                if (rotate)
                {
                    // Rotation XORs state and sends selector back through ywngpt.qdafes.
                    state ^= ywnjqh.llstbb(343);
                    selector = ywngpt.qdafes(78);
                }
            }
            // Applied only after the scramble exit, so remainder depends on how the first loop
            // ended.
            if (scramble)
            {
                seed ^= (ulong)ywnjqh.llstbb(3555);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3556);
            int step = ywnfsu.kqvtop(69);
            while (true)
            {
                // The XOR must yield the negative case values below; any other result resets step
                // through the default.
                step ^= ywnjqh.llstbb(309);
                switch (step)
                {
                    case -201:
                        // A long enough string forwards to ywnhiz; a short one continues the walk.
                        if (string.Concat(hash.ToString(), ywnjqk.llstbl("", 60124)).ToArray().Count() >= ywnjqh.llstbb(7))
                        {
                            return ywnhiz.tncgxk(seed, first, second, assembly, out message);
                        }
                        step = -12;
                        break;
                    case -200:
                        step = ywnfsu.kqvtop(67);
                        break;
                    case -199:
                        // hash is 0 until this case runs, so an earlier length test formats "0".
                        hash = remainder.ToString(ywnjqk.llstbl("", 59743)).GetHashCode();
                        step = -7;
                        break;
                    case -198:
                        // Stores the seed in message before a possible false-like return.
                        message = String.Format(ywnjqk.llstbl("", 62095), seed);
                        step = -11;
                        break;
                    case -197:
                        // Ends the chain here, so ywnhiz is not called.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        step = ywnfsu.kqvtop(69);
                        break;
                }
            }
        }
    }
}
