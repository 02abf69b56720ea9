/*
 * Checks one link of the chain that runs from wxeysl to wxeysn.xummeg, with the same two-stage
 * layout as its caller but its own constants. The seed is reduced modulo ohecwr(3211). A
 * dispatcher loop, where state is XORed with ohecwr(2482) and offset by 151, then forwards large
 * seeds, breaks out, or loops. After a break, a switch loop formats and hashes the seed's
 * remainder modulo ohecwr(2482), and either forwards or sets message and returns the boolean from
 * ohecwr(0).
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysm
    {
        /// <summary>
        /// The result and message come either from wxeysn.xummeg or from the local formatting path.
        /// The seed passed on is the reduced one, so each link narrows it further.
        /// </summary>
        internal static bool bxlnfe(UInt64 seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            // The out parameter is assigned up front because every exit must leave message set,
            // even when no later step overwrites it.
            message = null;
            // The modulus comes from ohecwr(3211), and a zero there would throw
            // DivideByZeroException.
            seed %= (UInt64)wxfbbf.ohecwr(3211);
            int branch = wxfbbf.ohecwr(73);
            int state = -9;
            while (true)
            {
                state ^= wxfbbf.ohecwr(2482);
                int route = state + 151;
                if (route == 0)
                {
                    // Subtracting 153 maps branch onto actions 0 to 3. An action that does not
                    // leave the loop then has branch XORed with ohecwr(2474).
                    int target = branch - 153;
                    if (target == 0)
                    {
                        branch = 14;
                    }
                    else if (target == 1)
                    {
                        // A remainder modulo ohecwr(3213) of at least ohecwr(4) ends the
                        // dispatcher and moves on to hashing.
                        if (seed % (UInt64)wxfbbf.ohecwr(3213) >= (UInt64)wxfbbf.ohecwr(4))
                        {
                            break;
                        }
                        branch = 11;
                    }
                    else if (target == 2)
                    {
                        // Seeds at or above ohecwr(3212) are forwarded at once, skipping the
                        // hashing stage.
                        if (seed >= (UInt64)wxfbbf.ohecwr(3212))
                        {
                            return wxeysn.xummeg(seed, key, name, assembly, out message);
                        }
                        branch = 13;
                    }
                    else if (target == 3)
                    {
                        // Mixing ohecwr(3214) into the seed before breaking changes the remainder
                        // used below.
                        seed ^= (UInt64)wxfbbf.ohecwr(3214);
                        break;
                    }
                    else
                    {
                        // Unrecognised actions jump state straight to -16 and bypass the trailing
                        // reset.
                        state = -16;
                        continue;
                    }
                    branch ^= wxfbbf.ohecwr(2474);
                }
                else if (route == 1)
                {
                    state = -15;
                    continue;
                }
                else if (route == 2)
                {
                    // Puts branch and state back to their starting values so the dispatcher begins
                    // again.
                    branch = wxfbbf.ohecwr(73);
                    state = -9;
                    continue;
                }
                else if (route == 3)
                {
                    branch ^= wxfbbf.ohecwr(2474);
                }
                // Routes 0, 3 and any route outside 0 to 3 end here, and state is reloaded from
                // wxewdy.uvihtt(70) before the next XOR.
                state = wxewdy.uvihtt(70);
            }

            // The second stage reuses ohecwr(2482), the same lookup that feeds the state XOR
            // above, as its modulus.
            UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(2482);
            int step = wxewdy.uvihtt(73);
            while (true)
            {
                // step is XORed with ohecwr(2476) before each switch, so assigned values such as
                // -10 or -13 are codes and not case labels.
                step ^= wxfbbf.ohecwr(2476);
                switch (step)
                {
                    case -149:
                        // If the hash has not been computed yet, hash is still 0, and its text is
                        // what gets joined and measured against ohecwr(7).
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 62197)).Length >= wxfbbf.ohecwr(7))
                        {
                            return wxeysn.xummeg(seed, key, name, assembly, out message);
                        }
                        step = -10;
                        break;
                    case -148:
                        step = -12;
                        break;
                    case -147:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 63470)).GetHashCode();
                        step = -13;
                        break;
                    case -146:
                        // Sets message from a decoded format string and the current seed before
                        // the loop reaches the local return.
                        message = string.Format(wxfbbi.ohecxb("", 61713), seed);
                        step = -9;
                        break;
                    case -145:
                        // Returns true only when ohecwr(0) is non-zero.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(73);
                        break;
                }
            }
        }
    }
}
