/*
 * Runs one stage of a seeded chain of checks. The seed is reduced modulo a table value, then
 * passed through two switch-driven loops whose states come from dquyjj.rdaihh. It either goes on
 * to dqusyh.qbogum together with value, name, assembly and the out message, or is answered here
 * with a boolean from the table. The first loop only decides whether the seed is sent on at once,
 * kept as is, or XORed with a table value. The second loop builds a hash and a message from the
 * adjusted seed before it decides.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyg
    {
        internal static bool jvwuhl(ulong seed, string value, string name, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // The reduced seed is what the first loop compares, and it is what qbogum receives if
            // the first loop hands off.
            seed %= (ulong)dquyjj.rdaihh(3844);

            int selector = dquyjj.rdaihh(0);
            int step = dquyjj.rdaihh(91);
            bool flip = false;
            bool done = false;
            // Each pass XORs step with a table value and switches on the result minus 176, so the
            // path through the cases is set by the table, not by the input. Only the seed tests
            // under selectors 164 and 166 depend on the caller's seed.
            while (!done)
            {
                step ^= dquyjj.rdaihh(1230);
                switch (step - 176)
                {
                    case 0:
                        selector = dquyjj.rdaihh(0);
                        step = dquyjj.rdaihh(91);
                        break;
                    case 1:
                        switch (selector)
                        {
                            case 164:
                                // A seed at or above this table bound leaves the method at once
                                // without touching flip or message.
                                if (seed >= (ulong)dquyjj.rdaihh(3845))
                                {
                                    return dqusyh.qbogum(seed, value, name, assembly, out message);
                                }

                                selector = 2 ^ dquyjj.rdaihh(1221);
                                step = dquyjj.rdaihh(93);
                                break;
                            case 165:
                                selector = 1 ^ dquyjj.rdaihh(1221);
                                step = dquyjj.rdaihh(93);
                                break;
                            case 166:
                                // A remainder at or above the bound ends the loop with flip still
                                // false, so the seed reaches the second loop unchanged.
                                if (seed % (ulong)dquyjj.rdaihh(140) >= (ulong)dquyjj.rdaihh(13))
                                {
                                    done = true;
                                    break;
                                }

                                selector = 3 ^ dquyjj.rdaihh(1221);
                                step = dquyjj.rdaihh(93);
                                break;
                            case 167:
                                // Ending here with flip set makes the seed get XORed below before
                                // its remainder is taken.
                                flip = true;
                                done = true;
                                break;
                            default:
                                step = 31;
                                break;
                        }
                        break;
                    case 2:
                        step = 29;
                        break;
                    case 3:
                        selector ^= dquyjj.rdaihh(1221);
                        step = dquyjj.rdaihh(93);
                        break;
                    default:
                        step = dquyjj.rdaihh(93);
                        break;
                }
            }

            if (flip)
            {
                seed ^= (ulong)dquyjj.rdaihh(3846);
            }

            // The remainder only feeds the hash text. The full seed, not the remainder, is what
            // goes into message and what is passed on.
            ulong remainder = seed % (ulong)dquyjj.rdaihh(3847);
            int branch = dquyjj.rdaihh(0);
            while (true)
            {
                branch ^= dquyjj.rdaihh(1226);
                switch (branch)
                {
                    case 172:
                        // Counting the chars of a string gives its length, so this compares the
                        // length of hash's decimal text plus a table suffix against a table bound.
                        // hash starts at zero, so if this case runs before the one that sets it,
                        // the text counted is that of 0.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + dquyji.rdaihe(436111))) >= dquyjj.rdaihh(3))
                        {
                            return dqusyh.qbogum(seed, value, name, assembly, out message);
                        }

                        branch = 1;
                        break;
                    case 173:
                        branch = 3;
                        break;
                    case 174:
                        hash = remainder.ToString(dquyji.rdaihe(436102)).GetHashCode();
                        branch = 2;
                        break;
                    case 175:
                        // If the loop returns through case 176 without passing here, message stays
                        // null as set at the start.
                        message = string.Format(dquyji.rdaihe(436100), seed);
                        branch = dquyjj.rdaihh(93);
                        break;
                    case 176:
                        // The result is true only when the table value at index 0 is nonzero.
                        return dquyjj.rdaihh(0) != 0;
                    default:
                        branch = dquyjj.rdaihh(0);
                        break;
                }
            }
        }
    }
}
