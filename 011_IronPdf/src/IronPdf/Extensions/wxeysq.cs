/*
 * Runs the last two-stage link before wxeysr.mtfhxt, with the same layout as the links before it
 * but different constants. It reduces the seed modulo ohecwr(3224). The dispatcher starts from
 * branch wxevif.bvpple(53) and state ohecwr(1), XORs state with ohecwr(2476) and subtracts 150.
 * After a break, a switch loop formats and hashes the seed modulo ohecwr(3227). It then forwards
 * to wxeysr.mtfhxt or sets message and returns the boolean from ohecwr(0).
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysq
    {
        /// <summary>
        /// The caller receives either wxeysr.mtfhxt's result and message or the local boolean with
        /// a formatted message, and each depends on the reduced seed.
        /// </summary>
        internal static bool nfcsty(UInt64 seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            // message is assigned null first because an out parameter must be set before any
            // return.
            message = null;
            // A zero from ohecwr(3224) would make this modulo throw DivideByZeroException.
            seed %= (UInt64)wxfbbf.ohecwr(3224);
            int branch = wxevif.bvpple(53);
            int state = wxfbbf.ohecwr(1);
            while (true)
            {
                state ^= wxfbbf.ohecwr(2476);
                int route = state - 150;
                if (route == 0)
                {
                    branch = wxevif.bvpple(53);
                    state = wxfbbf.ohecwr(1);
                    continue;
                }
                if (route == 1)
                {
                    // The code -149 only moves branch to -16, which becomes the next action after
                    // the XOR below.
                    if (branch == -149)
                    {
                        branch = -16;
                    }
                    else if (branch == -148)
                    {
                        // A remainder modulo ohecwr(101) of at least ohecwr(35) breaks to the
                        // hashing stage; otherwise branch is reloaded from wxewdy.uvihtt(73).
                        if (seed % (UInt64)wxfbbf.ohecwr(101) >= (UInt64)wxfbbf.ohecwr(35))
                        {
                            break;
                        }
                        branch = wxewdy.uvihtt(73);
                    }
                    else if (branch == -147)
                    {
                        // Seeds at or above ohecwr(3225) go straight to wxeysr.mtfhxt without
                        // hashing.
                        if (seed >= (UInt64)wxfbbf.ohecwr(3225))
                        {
                            return wxeysr.mtfhxt(seed, key, name, assembly, out message);
                        }
                        branch = -9;
                    }
                    else if (branch == -146)
                    {
                        // XORing ohecwr(3226) into the seed before breaking alters the remainder
                        // used below.
                        seed ^= (UInt64)wxfbbf.ohecwr(3226);
                        break;
                    }
                    else
                    {
                        // An unknown branch sets state to 14 and skips the trailing state reload.
                        state = 14;
                        continue;
                    }
                    branch ^= wxfbbf.ohecwr(2482);
                }
                else if (route == 2)
                {
                    state = 0;
                    continue;
                }
                else if (route == 3)
                {
                    branch ^= wxfbbf.ohecwr(2482);
                }
                // Routes 1, 3 and any unmatched route reload state from ohecwr(44).
                state = wxfbbf.ohecwr(44);
            }

            // Until case -149 runs, hash stays 0.
            UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(3227);
            int step = wxewik.oxaxhc(71);
            while (true)
            {
                // step is XORed with ohecwr(2476) before each switch, so the values assigned in
                // the cases are codes and not labels.
                step ^= wxfbbf.ohecwr(2476);
                switch (step)
                {
                    case -152:
                        message = string.Format(wxfbbi.ohecxb("", 61825), seed);
                        step = -12;
                        break;
                    case -151:
                        // Forwards when the hash text joined with a decoded suffix is at least
                        // ohecwr(7) characters long.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 61956)).Length >= wxfbbf.ohecwr(7))
                        {
                            return wxeysr.mtfhxt(seed, key, name, assembly, out message);
                        }
                        step = -16;
                        break;
                    case -150:
                        step = -14;
                        break;
                    case -149:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 62483)).GetHashCode();
                        step = -15;
                        break;
                    case -148:
                        // Returns true only when ohecwr(0) is non-zero.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewik.oxaxhc(71);
                        break;
                }
            }
        }
    }
}
