/*
 * Runs one stage of a seeded chain of checks in the same shape as dqusyg, with dqusyk.notqmb as
 * the next stage. It draws its state values both from dquyjj.rdaihh and from dquxed.bvsrcu.njigre.
 * After the seed is reduced modulo a table value, a first switch loop decides whether to hand the
 * seed on at once, keep it, or XOR it with a table value. A second loop hashes the remainder's
 * text and formats a message from the seed. Only then does it hand off or return a table boolean.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyj
    {
        internal static bool lmdpqw(ulong seed, string value, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // Both seed tests in the first loop and any early handoff to notqmb use this reduced
            // seed.
            seed %= (ulong)dquyjj.rdaihh(3856);

            int selector = dquxed.bvsrcu.njigre(78);
            int step = -6;
            bool flip = false;
            bool done = false;
            while (!done)
            {
                // The case is chosen from step after an XOR with a table value, plus 172, so the
                // order of states comes from the two lookup sources, not from the seed.
                step ^= dquyjj.rdaihh(1227);
                switch (step + 172)
                {
                    case 0:
                        switch (selector + 174)
                        {
                            case 0:
                                // A seed at or above this bound goes to the next stage straight
                                // away, with message still unset by this method.
                                if (seed >= (ulong)dquyjj.rdaihh(3857))
                                {
                                    return dqusyk.notqmb(seed, value, name, assembly, out message);
                                }

                                selector = dquxed.bvsrcu.njigre(71) ^ dquyjj.rdaihh(1221);
                                step = dquxed.bvsrcu.njigre(85);
                                break;
                            case 1:
                                // A remainder at or above the bound ends the loop without flip, so
                                // the seed keeps its reduced value.
                                if (seed % (ulong)dquyjj.rdaihh(3858) >= (ulong)dquyjj.rdaihh(3))
                                {
                                    done = true;
                                    break;
                                }

                                selector = -15 ^ dquyjj.rdaihh(1221);
                                step = dquxed.bvsrcu.njigre(85);
                                break;
                            case 2:
                                selector = -16 ^ dquyjj.rdaihh(1221);
                                step = dquxed.bvsrcu.njigre(85);
                                break;
                            case 3:
                                // Setting flip here causes the XOR below, so the second loop and
                                // any handoff see a changed seed.
                                flip = true;
                                done = true;
                                break;
                            default:
                                step = -5;
                                break;
                        }
                        break;
                    case 1:
                        step = -8;
                        break;
                    case 2:
                        selector = dquxed.bvsrcu.njigre(78);
                        step = -6;
                        break;
                    case 3:
                        selector ^= dquyjj.rdaihh(1221);
                        step = dquxed.bvsrcu.njigre(85);
                        break;
                    default:
                        step = dquxed.bvsrcu.njigre(85);
                        break;
                }
            }

            if (flip)
            {
                seed ^= (ulong)dquyjj.rdaihh(163);
            }

            // This remainder is used only to build the hash text. The seed itself is what gets
            // formatted and forwarded.
            ulong remainder = seed % (ulong)dquyjj.rdaihh(3046);
            int branch = dquyjj.rdaihh(58);
            while (true)
            {
                branch ^= dquyjj.rdaihh(1225);
                switch (branch)
                {
                    case 165:
                        // The char count of a string equals its length, so this tests whether
                        // hash's decimal text plus a table suffix reaches a table bound. hash is
                        // zero until the case that sets it has run.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + dquyji.rdaihe(436217))) >= dquyjj.rdaihh(3))
                        {
                            return dqusyk.notqmb(seed, value, name, assembly, out message);
                        }

                        branch = 13;
                        break;
                    case 166:
                        hash = remainder.ToString(dquyji.rdaihe(436208)).GetHashCode();
                        branch = 15;
                        break;
                    case 167:
                        // This is the only place that assigns message in this method. A return
                        // through case 169 before it leaves message null.
                        message = string.Format(dquyji.rdaihe(436214), seed);
                        branch = dquyjj.rdaihh(3);
                        break;
                    case 168:
                        branch = 2;
                        break;
                    case 169:
                        // The result is true only when the table value at index 0 is nonzero.
                        return dquyjj.rdaihh(0) != 0;
                    default:
                        branch = dquyjj.rdaihh(58);
                        break;
                }
            }
        }
    }
}
