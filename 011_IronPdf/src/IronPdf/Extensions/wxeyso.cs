/*
 * Performs the link between wxeysn and wxeysp.jmpiws. It reduces the seed modulo ohecwr(3219) and
 * runs a dispatcher in which state is XORed with ohecwr(2478) and offset by 155. Route 1 compares
 * branch directly against -156 to -153. Breaking out leads to a switch loop over the seed modulo
 * ohecwr(58). That loop hashes and formats the seed, then either forwards to the next link or
 * returns the boolean from ohecwr(0) with message set.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeyso
    {
        /// <summary>
        /// The answer and message come from wxeysp.jmpiws, or from the local path after message has
        /// been formatted with the reduced seed.
        /// </summary>
        internal static bool ctrqwr(UInt64 seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            // message is null from the start so the out parameter is set on every exit.
            message = null;
            // The lookup ohecwr(3219) must be non-zero, or this modulo throws
            // DivideByZeroException.
            seed %= (UInt64)wxfbbf.ohecwr(3219);
            int branch = wxewdy.uvihtt(69);
            int state = -15;
            while (true)
            {
                state ^= wxfbbf.ohecwr(2478);
                int route = state + 155;
                if (route == 0)
                {
                    branch = wxewdy.uvihtt(69);
                    state = -15;
                    continue;
                }
                if (route == 1)
                {
                    // The code -156 only moves branch on to -3, which the XOR at the end of the
                    // block turns into the next action.
                    if (branch == -156)
                    {
                        branch = -3;
                    }
                    else if (branch == -155)
                    {
                        // A remainder modulo ohecwr(3221) of at least ohecwr(7) ends the
                        // dispatcher and starts the hashing stage.
                        if (seed % (UInt64)wxfbbf.ohecwr(3221) >= (UInt64)wxfbbf.ohecwr(7))
                        {
                            break;
                        }
                        branch = -2;
                    }
                    else if (branch == -154)
                    {
                        // Seeds at or above ohecwr(3220) are forwarded directly, skipping the
                        // hashing stage.
                        if (seed >= (UInt64)wxfbbf.ohecwr(3220))
                        {
                            return wxeysp.jmpiws(seed, key, name, assembly, out message);
                        }
                        branch = -4;
                    }
                    else if (branch == -153)
                    {
                        // XORing ohecwr(2651) into the seed changes the remainder the second stage
                        // formats.
                        seed ^= (UInt64)wxfbbf.ohecwr(2651);
                        break;
                    }
                    else
                    {
                        // An unknown branch reloads state from wxewdy.uvihtt(75) and skips the
                        // reload at the loop's end.
                        state = wxewdy.uvihtt(75);
                        continue;
                    }
                    branch ^= wxfbbf.ohecwr(2478);
                }
                else if (route == 2)
                {
                    state = -2;
                    continue;
                }
                else if (route == 3)
                {
                    branch ^= wxfbbf.ohecwr(2478);
                }
                // Routes 1 and 3, and any route outside 0 to 3, reload state from
                // wxewdy.uvihtt(69).
                state = wxewdy.uvihtt(69);
            }

            // hash stays 0 until case -153 formats and hashes this remainder.
            UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(58);
            int step = wxewdy.uvihtt(75);
            while (true)
            {
                // step is XORed with ohecwr(2482) before each switch, so the assigned values are
                // codes and not case labels.
                step ^= wxfbbf.ohecwr(2482);
                switch (step)
                {
                    case -156:
                        step = -1;
                        break;
                    case -155:
                        // Forwards when the hash text joined with a decoded suffix reaches
                        // ohecwr(7) characters.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 58031)).Length >= wxfbbf.ohecwr(7))
                        {
                            return wxeysp.jmpiws(seed, key, name, assembly, out message);
                        }
                        step = -3;
                        break;
                    case -154:
                        message = string.Format(wxfbbi.ohecxb("", 62486), seed);
                        // Unlike the other cases, the next step code here comes from
                        // wxewik.oxaxhc(71) rather than a literal.
                        step = wxewik.oxaxhc(71);
                        break;
                    case -153:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 63035)).GetHashCode();
                        step = -2;
                        break;
                    case -152:
                        // Returns true only when ohecwr(0) is non-zero.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(75);
                        break;
                }
            }
        }
    }
}
