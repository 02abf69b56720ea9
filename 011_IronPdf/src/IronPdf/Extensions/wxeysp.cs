/*
 * Handles the link after wxeyso, deciding between forwarding to wxeysq.nfcsty and returning
 * locally. The seed is reduced modulo ohecwr(3222). A dispatcher then starts from a branch taken
 * from wxevif.bvpple(62) and a state of 1. Each pass XORs state with ohecwr(2480) and subtracts
 * 152. After a break, a switch loop formats and hashes the seed modulo ohecwr(125). It then either
 * forwards or sets message and returns the boolean from ohecwr(0).
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysp
    {
        /// <summary>
        /// The result and message come either from wxeysq.nfcsty or from the local path once
        /// message has been formatted with the reduced seed.
        /// </summary>
        internal static bool jmpiws(UInt64 seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            // The out parameter is given null first so that every exit leaves it assigned.
            message = null;
            // The modulus from ohecwr(3222) must be non-zero, or the operation throws
            // DivideByZeroException.
            seed %= (UInt64)wxfbbf.ohecwr(3222);
            int branch = wxevif.bvpple(62);
            int state = 1;
            while (true)
            {
                state ^= wxfbbf.ohecwr(2480);
                int route = state - 152;
                if (route == 0)
                {
                    // Restores the starting branch and state, so dispatch begins again from its
                    // first position.
                    branch = wxevif.bvpple(62);
                    state = 1;
                    continue;
                }
                if (route == 1)
                {
                    if (branch == -153)
                    {
                        // Seeds at or above ohecwr(3223) are forwarded immediately, skipping the
                        // hashing stage.
                        if (seed >= (UInt64)wxfbbf.ohecwr(3223))
                        {
                            return wxeysq.nfcsty(seed, key, name, assembly, out message);
                        }
                        branch = -14;
                    }
                    else if (branch == -152)
                    {
                        // A remainder modulo ohecwr(2952) of at least ohecwr(73) breaks to
                        // hashing; otherwise branch is reloaded from wxewik.oxaxhc(80).
                        if (seed % (UInt64)wxfbbf.ohecwr(2952) >= (UInt64)wxfbbf.ohecwr(73))
                        {
                            break;
                        }
                        branch = wxewik.oxaxhc(80);
                    }
                    else if (branch == -151)
                    {
                        branch = -13;
                    }
                    else if (branch == -150)
                    {
                        // Mixing ohecwr(2651) into the seed before breaking changes the remainder
                        // formatted below.
                        seed ^= (UInt64)wxfbbf.ohecwr(2651);
                        break;
                    }
                    else
                    {
                        // A branch outside -153 to -150 sets state to 2 and skips the XOR and
                        // reload that follow.
                        state = 2;
                        continue;
                    }
                    branch ^= wxfbbf.ohecwr(2480);
                }
                else if (route == 2)
                {
                    state = wxfbbf.ohecwr(0);
                    continue;
                }
                else if (route == 3)
                {
                    branch ^= wxfbbf.ohecwr(2480);
                }
                // Routes 1 and 3, and any route outside 0 to 3, reload state from ohecwr(7) for
                // the next pass.
                state = wxfbbf.ohecwr(7);
            }

            // hash keeps its default of 0 until case -149 computes it from this remainder.
            UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(125);
            int step = wxewdy.uvihtt(73);
            while (true)
            {
                // step is XORed with ohecwr(2111) on every pass, so the values the cases assign
                // become labels only after this XOR.
                step ^= wxfbbf.ohecwr(2111);
                switch (step)
                {
                    case -151:
                        message = string.Format(wxfbbi.ohecxb("", 63710), seed);
                        // The step code after formatting comes from wxewik.oxaxhc(71) rather than
                        // a literal.
                        step = wxewik.oxaxhc(71);
                        break;
                    case -150:
                        step = -12;
                        break;
                    case -149:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 58341)).GetHashCode();
                        step = -14;
                        break;
                    case -148:
                        // Forwards when the hash text plus a decoded suffix is at least ohecwr(7)
                        // characters long.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 61424)).Length >= wxfbbf.ohecwr(7))
                        {
                            return wxeysq.nfcsty(seed, key, name, assembly, out message);
                        }
                        step = -9;
                        break;
                    case -147:
                        // The local result is true only if ohecwr(0) is non-zero.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(73);
                        break;
                }
            }
        }
    }
}
