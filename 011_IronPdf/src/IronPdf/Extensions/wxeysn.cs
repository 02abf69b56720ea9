/*
 * Runs the next link after wxeysm and either forwards to wxeyso.ctrqwr or answers locally. The
 * seed is reduced modulo ohecwr(3215). A dispatcher loop then XORs state with ohecwr(2484) and
 * subtracts 154 to choose a route. Unlike the two earlier links, route 1 matches branch directly
 * against -154 to -151 instead of offsetting it first. After a break, a switch loop formats and
 * hashes the seed modulo ohecwr(3094), then forwards or sets message and returns the boolean from
 * ohecwr(0).
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysn
    {
        /// <summary>
        /// The caller gets either wxeyso.ctrqwr's result and message or the local boolean with a
        /// formatted message. The seed handed on is the value reduced, and perhaps XORed, here.
        /// </summary>
        internal static bool xummeg(UInt64 seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            // message starts as null so that every return path leaves the out parameter assigned.
            message = null;
            // A zero from ohecwr(3215) would make this modulo throw DivideByZeroException.
            seed %= (UInt64)wxfbbf.ohecwr(3215);
            int branch = wxewdy.uvihtt(75);
            int state = 1;
            while (true)
            {
                state ^= wxfbbf.ohecwr(2484);
                int route = state - 154;
                if (route == 0)
                {
                    // Route 0 restores the initial branch and state, restarting the dispatch.
                    branch = wxewdy.uvihtt(75);
                    state = 1;
                    continue;
                }
                if (route == 1)
                {
                    // A remainder modulo ohecwr(3217) of at least ohecwr(73) breaks to the hashing
                    // stage; otherwise branch is reloaded from wxewdy.uvihtt(70).
                    if (branch == -154)
                    {
                        if (seed % (UInt64)wxfbbf.ohecwr(3217) >= (UInt64)wxfbbf.ohecwr(73))
                        {
                            break;
                        }
                        branch = wxewdy.uvihtt(70);
                    }
                    else if (branch == -153)
                    {
                        // Seeds at or above ohecwr(3216) go straight to the next link without
                        // hashing.
                        if (seed >= (UInt64)wxfbbf.ohecwr(3216))
                        {
                            return wxeyso.ctrqwr(seed, key, name, assembly, out message);
                        }
                        branch = -3;
                    }
                    else if (branch == -152)
                    {
                        branch = -13;
                    }
                    else if (branch == -151)
                    {
                        // Mixing in ohecwr(3218) before breaking alters the remainder formatted
                        // below.
                        seed ^= (UInt64)wxfbbf.ohecwr(3218);
                        break;
                    }
                    else
                    {
                        // A branch outside -154 to -151 sets state to 6 and skips both the branch
                        // XOR and the state reload.
                        state = 6;
                        continue;
                    }
                    // Actions that stay in the loop have branch XORed with ohecwr(2482) for the
                    // next pass.
                    branch ^= wxfbbf.ohecwr(2482);
                }
                else if (route == 2)
                {
                    state = wxfbbf.ohecwr(0);
                    continue;
                }
                else if (route == 3)
                {
                    branch ^= wxfbbf.ohecwr(2482);
                }
                // Routes 1, 3 and any unmatched route reload state from ohecwr(35) before the next
                // XOR.
                state = wxfbbf.ohecwr(35);
            }

            // hash remains 0 until case 150 formats and hashes this remainder.
            UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(3094);
            int step = wxfbbf.ohecwr(0);
            while (true)
            {
                // Each pass XORs step with ohecwr(2472), so values like 1, 14 or 12 assigned below
                // are codes that select a case only after this XOR.
                step ^= wxfbbf.ohecwr(2472);
                switch (step)
                {
                    case 150:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 63266)).GetHashCode();
                        step = 1;
                        break;
                    case 151:
                        // Forwards when the hash text plus a decoded suffix is at least ohecwr(7)
                        // characters long.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 61070)).Length >= wxfbbf.ohecwr(7))
                        {
                            return wxeyso.ctrqwr(seed, key, name, assembly, out message);
                        }
                        step = 14;
                        break;
                    case 152:
                        // The message carries the current seed through a decoded format string.
                        message = string.Format(wxfbbi.ohecxb("", 63613), seed);
                        step = 12;
                        break;
                    case 153:
                        step = 15;
                        break;
                    case 154:
                        // The local result is true only if ohecwr(0) is non-zero.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxfbbf.ohecwr(0);
                        break;
                }
            }
        }
    }
}
