/*
 * Runs the third stage of the chained check; the next stage is xmuxkg.kgcqpg. The value is cut
 * down modulo a table entry. A state loop then either delegates when the value is large enough or
 * leaves to a hashing phase, sometimes after XORing the value. That phase formats the remainder,
 * hashes it, and then delegates, writes a message, or returns a boolean taken from the table.
 * Unlike some sibling stages, branch is compared directly against 167 to 170 with no offset.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkf
    {
        internal static bool wojrwu(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // This bounds value for all later comparisons, and a zero table entry here would
            // throw.
            value %= (ulong)xmuzqi.dmgoao(5253);
            int branch = xmuzqi.dmgoao(65);
            int mode = 4;
            while (true)
            {
                // mode holds an encoded state: after this XOR, minus 168 gives selector 0
                // (restart), 1 (set mode), 2 (dispatch on branch) or 3 (flip branch).
                mode ^= xmuzqi.dmgoao(786);
                int selector = mode - 168;
                if (selector == 0)
                {
                    branch = xmuzqi.dmgoao(65);
                    mode = 4;
                    continue;
                }
                if (selector == 1)
                {
                    mode = 6;
                    continue;
                }
                if (selector == 2)
                {
                    // The XOR-and-exit case is tested before the others, so when branch decodes to
                    // 170 the value is altered without any threshold test.
                    if (branch == 170)
                    {
                        value ^= (ulong)xmuzqi.dmgoao(5255);
                        break;
                    }
                    if (branch == 168)
                    {
                        // A remainder at or above the threshold ends the loop with value
                        // unchanged.
                        if (value % (ulong)xmuzqi.dmgoao(4719) >= (ulong)xmuzqi.dmgoao(14))
                            break;
                        branch = xmuzqi.dmgoao(93);
                    }
                    else if (branch == 169)
                    {
                        // Large reduced values skip the hash phase and take the next stage's
                        // result and message.
                        if (value >= (ulong)xmuzqi.dmgoao(5254))
                            return xmuxkg.kgcqpg(value, key, name, assembly, out message);
                        branch = 31;
                    }
                    else if (branch == 167)
                        branch = 16;
                    else
                    {
                        mode = 7;
                        continue;
                    }
                    // Plain literals assigned above act as encoded states and decode with this key
                    // on the next pass.
                    branch ^= xmuzqi.dmgoao(4701);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(4701);
                mode = xmuzqi.dmgoao(27);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(5042);
            int step = xmuzqi.dmgoao(3);
            while (true)
            {
                step ^= xmuzqi.dmgoao(797);
                switch (step)
                {
                    case 181:
                        return xmuzqi.dmgoao(0) != 0;
                    case 180:
                        message = string.Format(xmuzql.dmgoay("", 59665), value);
                        step = 4;
                        break;
                    case 179:
                        hash = remainder.ToString(xmuzql.dmgoay("", 60576)).GetHashCode();
                        step = 0;
                        break;
                    case 178:
                        step = xmuzqi.dmgoao(4);
                        break;
                    case 177:
                        // Because the character count includes the sign, a negative hash is one
                        // character longer than a positive one with the same digits.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 61335)))) >= xmuzqi.dmgoao(4))
                            return xmuxkg.kgcqpg(value, key, name, assembly, out message);
                        step = 5;
                        break;
                    default:
                        step = xmuzqi.dmgoao(3);
                        break;
                }
            }
        }
    }
}
