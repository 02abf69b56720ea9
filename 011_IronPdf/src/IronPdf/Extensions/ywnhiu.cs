/*
 * Runs two state-machine loops on a reduced seed, then either forwards to ywnhiv.atxpsc or returns
 * ywnjqh.llstbb(0) != 0. The first loop XORs selector on each pass to pick a case and leaves only
 * through proceed, which is set on its own or together with scramble, or through an early return.
 * The second loop XORs step on each pass, fills message and hash, and leaves only by returning.
 * Control flow depends wholly on the values of ywnjqh.llstbb.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    static class ywnhiu
    {
        internal static bool qtuvyg(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            message = "";
            int hash = default;
            // Reduces the seed before any state is chosen, so the threshold tests below compare
            // bounded values.
            seed %= (ulong)ywnjqh.llstbb(3537);
            // state and selector are restored to these same starting values by the reset case
            // below.
            int state = ywnjqh.llstbb(4);
            int selector = 26;
            bool scramble = false;
            bool proceed = false;
            while (!proceed)
            {
                // The XOR runs at the top of every pass, so each value assigned to selector below
                // is transformed again before the next switch.
                selector ^= ywnjqh.llstbb(346);
                bool rotate = false;
                // Subtracting 206 maps the XORed selector onto cases 0 to 3; anything else falls
                // to the default, which reassigns selector.
                switch (selector - 206)
                {
                    case 0:
                        // Reset case: sets state and selector back to their starting values, so
                        // the walk starts over.
                        state = ywnjqh.llstbb(4);
                        selector = 26;
                        break;
                    case 1:
                        switch (state)
                        {
                            case 205:
                                if (seed >= (ulong)ywnjqh.llstbb(3538))
                                {
                                    // The only way out of the first loop other than proceed: a
                                    // large seed goes straight to the next stage with no scramble
                                    // and no message.
                                    return ywnhiv.atxpsc(seed, first, second, assembly, out message);
                                }
                                state = 8;
                                rotate = true;
                                break;
                            case 206:
                                // Meeting this threshold ends the first loop without scramble;
                                // otherwise state is changed and rotated.
                                if (seed % (ulong)ywnjqh.llstbb(3131) >= (ulong)ywnjqh.llstbb(35))
                                {
                                    proceed = true;
                                }
                                else
                                {
                                    state = ywnjqh.llstbb(80);
                                    rotate = true;
                                }
                                break;
                            case 207:
                                state = 9;
                                rotate = true;
                                break;
                            case 208:
                                // Sets both flags, so the seed is XOR-altered before the second
                                // loop.
                                scramble = true;
                                proceed = true;
                                break;
                            default:
                                // An unknown state sets a literal selector, which is XORed again
                                // on the next pass.
                                selector = 5;
                                break;
                        }
                        break;
                    case 2:
                        selector = ywnjqh.llstbb(85);
                        break;
                    case 3:
                        rotate = true;
                        break;
                    default:
                        selector = ywnjqh.llstbb(2);
                        break;
                }
                // rotate XORs state with a constant and resets selector, so the next pass goes to
                // a new state through the dispatch.
                if (rotate)
                {
                    state ^= ywnjqh.llstbb(295);
                    selector = ywnjqh.llstbb(2);
                }
            }
            // Applied only when the scramble branch ended the loop, so remainder and message
            // depend on which branch was taken.
            if (scramble)
            {
                seed ^= (ulong)ywnjqh.llstbb(3539);
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(2653);
            int step = ywnjqh.llstbb(75);
            while (true)
            {
                // The second loop has no exit condition; it ends only at one of the two return
                // statements.
                step ^= ywnjqh.llstbb(307);
                switch (step)
                {
                    case 202:
                        step = 15;
                        break;
                    case 203:
                        // hash stays 0 (its default) until this case runs; a length test reached
                        // earlier formats "0".
                        hash = remainder.ToString(ywnjqk.llstbl("", 58835)).GetHashCode();
                        step = ywnjqh.llstbb(34);
                        break;
                    case 204:
                        // A short string sends the walk back round; a long enough one forwards to
                        // ywnhiv.atxpsc.
                        if (string.Concat(hash.ToString(), ywnjqk.llstbl("", 57918)).ToArray().Count() < ywnjqh.llstbb(7))
                        {
                            step = 8;
                            break;
                        }
                        return ywnhiv.atxpsc(seed, first, second, assembly, out message);
                    case 205:
                        // message is filled in with the seed before a possible false-like return,
                        // so the caller can report it.
                        message = String.Format(ywnjqk.llstbl("", 62284), seed);
                        step = 11;
                        break;
                    case 206:
                        // Ends the whole chain with ywnjqh.llstbb(0) != 0, without calling a later
                        // stage.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        step = ywnjqh.llstbb(75);
                        break;
                }
            }
        }
    }
}
