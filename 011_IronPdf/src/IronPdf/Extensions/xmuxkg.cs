/*
 * Runs the fourth stage of the chained check; the next stage is xmuxkh.esmlrf. The value is
 * reduced modulo a table entry. An encoded state loop then tests the reduced value against a bound
 * to delegate, or exits, in one case after XORing the value. The exit leads to a second loop that
 * formats and hashes the remainder, then delegates, writes a message, or returns a table-derived
 * boolean. Some states come from helper calls on other classes instead of the shared table.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkg
    {
        internal static bool kgcqpg(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // Reducing first keeps value under this table entry, so it fits the bounds tested in
            // the loop.
            value %= (ulong)xmuzqi.dmgoao(5256);
            int branch = xmuwmn.wocmor(116);
            int mode = -7;
            while (true)
            {
                // The encoded mode is decoded here. Adding 182 gives selector 0 (dispatch), 1 (set
                // mode), 2 (restart) or 3 (flip branch).
                mode ^= xmuzqi.dmgoao(173);
                int selector = mode + 182;
                if (selector == 1)
                {
                    mode = -1;
                    continue;
                }
                if (selector == 2)
                {
                    branch = xmuwmn.wocmor(116);
                    mode = -7;
                    continue;
                }
                if (selector == 0)
                {
                    int target = branch + 184;
                    if (target == 0)
                    {
                        // This remainder test ends the first phase with value untouched.
                        if (value % (ulong)xmuzqi.dmgoao(5258) >= (ulong)xmuzqi.dmgoao(5))
                            break;
                        branch = -30;
                    }
                    else if (target == 1)
                        branch = -32;
                    else if (target == 2)
                    {
                        // Delegation hands over the reduced value, and the outcome of the later
                        // stage becomes this method's result.
                        if (value >= (ulong)xmuzqi.dmgoao(5257))
                            return xmuxkh.esmlrf(value, key, name, assembly, out message);
                        branch = xmuuvz.pmpwlx(122);
                    }
                    else if (target == 3)
                    {
                        // value is XORed before the hash phase, so the remainder and any formatted
                        // message use the altered number.
                        value ^= (ulong)xmuzqi.dmgoao(5259);
                        break;
                    }
                    else
                    {
                        mode = xmuuit.haljcl(76);
                        continue;
                    }
                    // The negative literals given to branch above decode through this XOR into the
                    // target tested next.
                    branch ^= xmuzqi.dmgoao(315);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(315);
                mode = xmuytj.dimouo(111);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(5260);
            int step = xmuwmn.wocmor(119);
            while (true)
            {
                step ^= xmuzqi.dmgoao(4701);
                switch (step)
                {
                    case -173:
                        return xmuzqi.dmgoao(0) != 0;
                    case -174:
                        step = -27;
                        break;
                    case -175:
                        // A negative hash text carries a leading minus, which adds one to the
                        // counted length.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 61332)))) >= xmuzqi.dmgoao(4))
                            return xmuxkh.esmlrf(value, key, name, assembly, out message);
                        step = -8;
                        break;
                    case -176:
                        hash = remainder.ToString(xmuzql.dmgoay("", 59733)).GetHashCode();
                        step = -26;
                        break;
                    case -177:
                        // The message embeds the current value, which at this point may already be
                        // XORed or reduced.
                        message = string.Format(xmuzql.dmgoay("", 60721), value);
                        step = -28;
                        break;
                    default:
                        step = xmuwmn.wocmor(119);
                        break;
                }
            }
        }
    }
}
