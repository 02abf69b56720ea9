/*
 * Runs the same two-loop walk as the other stages, with its own constants, and forwards to
 * ywnhix.gepufl or returns ywnjqh.llstbb(0) != 0. The first loop drives selector and state through
 * XOR and ends through proceed, with or without scramble, or by an early return on a large seed.
 * The second loop computes hash from the remainder, records message and tests a string length, and
 * ends only by returning. Its starting selector comes from ywngra.rbaxcx, and its rotate and
 * default selectors come from ywngjv.kvmfey.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    static class ywnhiw
    {
        internal static bool coynxg(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            message = "";
            int hash = default;
            seed %= (ulong)ywnjqh.llstbb(3544);
            int state = ywnjqh.llstbb(87);
            // The reset case below uses this same call, so a restart lands in the same place.
            int selector = ywngra.rbaxcx(101);
            bool scramble = false;
            bool proceed = false;
            while (!proceed)
            {
                // The XOR at the top of each pass turns the stored selector into the value that is
                // dispatched.
                selector ^= ywnjqh.llstbb(345);
                bool rotate = false;
                // Adding 201 means the XORed selector has to be negative, from -201 to -198, to
                // reach cases 0 to 3.
                switch (selector + 201)
                {
                    case 0:
                        // Subtracting 213 maps the state onto inner cases 0 to 3; other states
                        // fall to the default.
                        switch (state - 213)
                        {
                            case 0:
                                if (seed >= (ulong)ywnjqh.llstbb(3545))
                                {
                                    // A large reduced seed leaves for ywnhix at once, skipping
                                    // scramble and the second loop.
                                    return ywnhix.gepufl(seed, first, second, assembly, out message);
                                }
                                state = 31;
                                rotate = true;
                                break;
                            case 1:
                                state = ywnjqh.llstbb(88);
                                rotate = true;
                                break;
                            case 2:
                                // Meeting this threshold lets the loop end unscrambled; otherwise
                                // the state rotates and the walk goes on.
                                if (seed % (ulong)ywnjqh.llstbb(3546) >= (ulong)ywnjqh.llstbb(35))
                                {
                                    proceed = true;
                                }
                                else
                                {
                                    state = 16;
                                    rotate = true;
                                }
                                break;
                            case 3:
                                // This branch ends the loop and also asks for the seed to be
                                // XORed.
                                scramble = true;
                                proceed = true;
                                break;
                            default:
                                // Negative literal selectors are used here, to fit the +201
                                // dispatch after the next XOR.
                                selector = -19;
                                break;
                        }
                        break;
                    case 1:
                        // Reset case: restores the starting state and selector.
                        state = ywnjqh.llstbb(87);
                        selector = ywngra.rbaxcx(101);
                        break;
                    case 2:
                        selector = -20;
                        break;
                    case 3:
                        rotate = true;
                        break;
                    default:
                        selector = ywngjv.kvmfey(91);
                        break;
                }
                if (rotate)
                {
                    // Rotation changes state by XOR and sends selector back through the dispatch.
                    state ^= ywnjqh.llstbb(338);
                    selector = ywngjv.kvmfey(91);
                }
            }
            // The remainder is taken after any scramble, so the two exits from the first loop give
            // different remainders.
            if (scramble)
            {
                seed ^= (ulong)ywnjqh.llstbb(3547);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3548);
            int step = ywnjqh.llstbb(35);
            while (true)
            {
                // step is XORed on every pass; only the returns below leave the loop.
                step ^= ywnjqh.llstbb(340);
                switch (step)
                {
                    case 210:
                        // Unlike ywnhiu, a long enough string forwards here, and a short one
                        // continues the walk.
                        if (string.Concat(hash.ToString(), ywnjqk.llstbl("", 59210)).ToArray().Count() >= ywnjqh.llstbb(7))
                        {
                            return ywnhix.gepufl(seed, first, second, assembly, out message);
                        }
                        step = 0;
                        break;
                    case 211:
                        // Until this case runs, hash holds its default 0.
                        hash = remainder.ToString(ywnjqk.llstbl("", 59745)).GetHashCode();
                        step = 6;
                        break;
                    case 212:
                        // Records the seed in message before a possible false-like return.
                        message = String.Format(ywnjqk.llstbl("", 63116), seed);
                        step = 2;
                        break;
                    case 213:
                        step = ywnjqh.llstbb(1);
                        break;
                    case 214:
                        // Ends the chain here without calling ywnhix.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        step = ywnjqh.llstbb(35);
                        break;
                }
            }
        }
    }
}
