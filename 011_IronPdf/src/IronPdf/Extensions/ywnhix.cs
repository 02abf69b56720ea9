/*
 * Repeats the two-loop walk with its own constants and forwards to ywnhiy.wryukw or returns
 * ywnjqh.llstbb(0) != 0. The first loop takes its starting state from ywngra.rbaxcx and its
 * starting selector from ywngjv.kvmfey, and after a rotate or an unknown case it resets selector
 * through ywngpt.qdafes. The loop ends through proceed, possibly with scramble, or by returning
 * early on a large seed. The second loop computes hash, sets message and decides on a string
 * length whether to forward, and it always ends by returning.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    static class ywnhix
    {
        internal static bool gepufl(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            message = "";
            int hash = default;
            // Reduces the seed first; both loops then work only on this bounded value.
            seed %= (ulong)ywnjqh.llstbb(3549);
            int state = ywngra.rbaxcx(108);
            int selector = ywngjv.kvmfey(93);
            bool scramble = false;
            bool proceed = false;
            while (!proceed)
            {
                // Each pass XORs selector before dispatch, so the stored literals are never the
                // case values themselves.
                selector ^= ywnjqh.llstbb(336);
                bool rotate = false;
                // Adding 203 requires the XORed selector to fall between -203 and -200 to reach
                // cases 0 to 3.
                switch (selector + 203)
                {
                    case 0:
                        // Adding 209 maps states -209 to -206 onto inner cases 0 to 3.
                        switch (state + 209)
                        {
                            case 0:
                                state = -28;
                                rotate = true;
                                break;
                            case 1:
                                // Here the seed passes on a lower threshold than in the earlier
                                // stages; meeting it ends the loop unscrambled.
                                if (seed % (ulong)ywnjqh.llstbb(3551) >= (ulong)ywnjqh.llstbb(2))
                                {
                                    proceed = true;
                                }
                                else
                                {
                                    state = -7;
                                    rotate = true;
                                }
                                break;
                            case 2:
                                if (seed >= (ulong)ywnjqh.llstbb(3550))
                                {
                                    // Leaves for ywnhiy directly when the reduced seed is large
                                    // enough.
                                    return ywnhiy.wryukw(seed, first, second, assembly, out message);
                                }
                                state = ywnfsu.kqvtop(76);
                                rotate = true;
                                break;
                            case 3:
                                // Sets scramble, so the seed is XOR-altered before its remainder
                                // is taken.
                                scramble = true;
                                proceed = true;
                                break;
                            default:
                                // An unknown state gives a negative literal selector, to suit the
                                // +203 dispatch.
                                selector = -5;
                                break;
                        }
                        break;
                    case 1:
                        selector = -6;
                        break;
                    case 2:
                        // Reset case: returns state and selector to their starting values.
                        state = ywngra.rbaxcx(108);
                        selector = ywngjv.kvmfey(93);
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
                    // Rotation XORs state and routes selector through ywngpt.qdafes again.
                    state ^= ywnjqh.llstbb(346);
                    selector = ywngpt.qdafes(78);
                }
            }
            if (scramble)
            {
                // The seed is altered only on the scramble exit, which changes the remainder and
                // the message below.
                seed ^= (ulong)ywnjqh.llstbb(3552);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(307);
            int step = ywnjqh.llstbb(82);
            while (true)
            {
                // Every pass XORs step; the loop has no exit other than the two returns.
                step ^= ywnjqh.llstbb(344);
                switch (step)
                {
                    case 202:
                        // Gives hash its value; any length test reached before this formats the
                        // default 0.
                        hash = remainder.ToString(ywnjqk.llstbl("", 60494)).GetHashCode();
                        step = 30;
                        break;
                    case 203:
                        // Puts the seed into message so the caller can report it if the chain ends
                        // false-like.
                        message = String.Format(ywnjqk.llstbl("", 59071), seed);
                        step = 28;
                        break;
                    case 204:
                        // A short string keeps walking; a long enough one forwards to ywnhiy.
                        if (string.Concat(hash.ToString(), ywnjqk.llstbl("", 62024)).ToArray().Count() < ywnjqh.llstbb(7))
                        {
                            step = 25;
                            break;
                        }
                        return ywnhiy.wryukw(seed, first, second, assembly, out message);
                    case 205:
                        step = 31;
                        break;
                    case 206:
                        // Ends the chain without calling ywnhiy.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        step = ywnjqh.llstbb(82);
                        break;
                }
            }
        }
    }
}
