/*
 * Decides, step by step, whether to hand the seed, key, name and assembly on to wxeysm.bxlnfe or
 * to answer on its own. The seed is first reduced modulo a value from wxfbbf.ohecwr. A dispatcher
 * loop driven by the integers state and branch then either forwards early, breaks out, or loops
 * again. After a break, a second switch loop formats and hashes a remainder of the seed. It then
 * either forwards or sets message and returns the boolean made from wxfbbf.ohecwr(0). Nothing is
 * kept between calls.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysl
    {
        /// <summary>
        /// Returns either the callee's result, with message filled in by the callee, or a local
        /// boolean once message has been formatted. Which one depends on what wxfbbf.ohecwr,
        /// wxewdy.uvihtt and wxewik.oxaxhc return.
        /// </summary>
        internal static bool vnftdt(UInt64 seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            // An out parameter must be assigned before any exit, so message starts as null until
            // the formatting step or the next link replaces it.
            message = null;
            // The reduced seed is below ohecwr(3207), and every later test works on it; a zero
            // from that lookup would make the modulo throw DivideByZeroException.
            seed %= (UInt64)wxfbbf.ohecwr(3207);
            int branch = wxewdy.uvihtt(76);
            int state = 54;
            // Each pass XORs state with ohecwr(2472) and subtracts 157, so route picks one of four
            // blocks. The loop is left only by a return to the next link or by one of the two
            // breaks.
            while (true)
            {
                state ^= wxfbbf.ohecwr(2472);
                int route = state - 157;
                if (route == 0)
                {
                    // Offsetting branch by 150 turns it into an action number from 0 to 3. An
                    // action that neither returns nor breaks has branch XORed with ohecwr(2480)
                    // below before the next pass.
                    int target = branch + 150;
                    if (target == 0)
                    {
                        branch = wxewik.oxaxhc(80);
                    }
                    else if (target == 1)
                    {
                        // Seeds at or above ohecwr(3208) skip the hashing stage and go straight to
                        // the next link, carrying the already reduced value.
                        if (seed >= (UInt64)wxfbbf.ohecwr(3208))
                        {
                            return wxeysm.bxlnfe(seed, key, name, assembly, out message);
                        }
                        branch = -10;
                    }
                    else if (target == 2)
                    {
                        // Leaves the dispatcher for the hashing stage when the seed's remainder
                        // modulo ohecwr(136) reaches ohecwr(2).
                        if (seed % (UInt64)wxfbbf.ohecwr(136) >= (UInt64)wxfbbf.ohecwr(2))
                        {
                            break;
                        }
                        branch = -9;
                    }
                    else if (target == 3)
                    {
                        // XORing in ohecwr(3209) before breaking changes which remainder the
                        // second stage formats.
                        seed ^= (UInt64)wxfbbf.ohecwr(3209);
                        break;
                    }
                    else
                    {
                        // An unrecognised action sets state directly and skips the trailing reset
                        // at the loop's end.
                        state = 9;
                        continue;
                    }
                    branch ^= wxfbbf.ohecwr(2480);
                }
                else if (route == 1)
                {
                    state = wxfbbf.ohecwr(8);
                    continue;
                }
                else if (route == 2)
                {
                    // Restores both control values to their starting values, restarting the
                    // dispatcher from its first position.
                    branch = wxewdy.uvihtt(76);
                    state = 54;
                    continue;
                }
                else if (route == 3)
                {
                    branch ^= wxfbbf.ohecwr(2480);
                }
                // Routes 0 and 3, and any route outside 0 to 3, reach this reset, so the next XOR
                // starts from ohecwr(4).
                state = wxfbbf.ohecwr(4);
            }

            // hash keeps its default of 0 until the case that formats and hashes this remainder
            // has run.
            UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(3210);
            int step = wxfbbf.ohecwr(73);
            while (true)
            {
                // Because step is XORed on every pass, the values assigned inside the cases are
                // codes that become the next case label only after this XOR.
                step ^= wxfbbf.ohecwr(2480);
                switch (step)
                {
                    case 150:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 59047)).GetHashCode();
                        step = 13;
                        break;
                    case 151:
                        // Forwards to the next link when the hash text joined with a decoded
                        // suffix is at least ohecwr(7) characters long.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 58874)).Length >= wxfbbf.ohecwr(7))
                        {
                            return wxeysm.bxlnfe(seed, key, name, assembly, out message);
                        }
                        step = 2;
                        break;
                    case 152:
                        // The message embeds the reduced, possibly XORed seed through a decoded
                        // format string.
                        message = string.Format(wxfbbi.ohecxb("", 60359), seed);
                        step = 0;
                        break;
                    case 153:
                        step = wxfbbf.ohecwr(7);
                        break;
                    case 154:
                        // The local answer is true only if ohecwr(0) is non-zero.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        // Any unmatched step restarts the sequence from ohecwr(73).
                        step = wxfbbf.ohecwr(73);
                        break;
                }
            }
        }
    }
}
