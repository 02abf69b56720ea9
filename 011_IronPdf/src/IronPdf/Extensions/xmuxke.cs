/*
 * Runs the second stage of the chained check, with the same shape as xmuxkd.uelqvn but its own
 * table entries, offsets and XOR keys; the next stage is xmuxkf.wojrwu. The value is reduced
 * modulo a table entry. A state loop then delegates when the value reaches a bound, or leaves,
 * possibly after XORing the value. A second loop hashes the formatted remainder and then
 * delegates, writes a message, or returns a table-derived boolean. key, name and assembly flow
 * through untouched.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxke
    {
        internal static bool hlwxyg(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // Each later test compares this reduced value, so changing the modulus entry shifts
            // which path is taken.
            value %= (ulong)xmuzqi.dmgoao(5249);
            int branch = xmuzqi.dmgoao(93);
            int mode = 6;
            while (true)
            {
                // mode is kept encoded with this key. Subtracting 177 maps the decoded value onto
                // selectors 0 to 3, and any other result skips straight to the reassignment at the
                // end of the loop.
                mode ^= xmuzqi.dmgoao(870);
                int selector = mode - 177;
                if (selector == 1)
                {
                    branch = xmuzqi.dmgoao(93);
                    mode = 6;
                    continue;
                }
                if (selector == 2)
                {
                    mode = xmuzqi.dmgoao(1);
                    continue;
                }
                if (selector == 0)
                {
                    int target = branch - 180;
                    if (target == 0)
                    {
                        // Leaving here keeps value as it is; the other exit (target 3) flips its
                        // bits first.
                        if (value % (ulong)xmuzqi.dmgoao(2590) >= (ulong)xmuzqi.dmgoao(58))
                            break;
                        branch = 28;
                    }
                    else if (target == 1)
                        branch = 30;
                    else if (target == 2)
                    {
                        // Delegation passes the reduced value on, not the caller's original value.
                        if (value >= (ulong)xmuzqi.dmgoao(5250))
                            return xmuxkf.wojrwu(value, key, name, assembly, out message);
                        branch = xmuzqi.dmgoao(94);
                    }
                    else if (target == 3)
                    {
                        value ^= (ulong)xmuzqi.dmgoao(5251);
                        break;
                    }
                    else
                    {
                        mode = 0;
                        continue;
                    }
                    // The literals written to branch above only become the next target after this
                    // XOR.
                    branch ^= xmuzqi.dmgoao(820);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(820);
                mode = xmuzqi.dmgoao(4);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(5252);
            int step = xmuzqi.dmgoao(4);
            while (true)
            {
                step ^= xmuzqi.dmgoao(822);
                switch (step)
                {
                    case 178:
                        return xmuzqi.dmgoao(0) != 0;
                    case 177:
                        message = string.Format(xmuzql.dmgoay("", 59918), value);
                        step = 30;
                        break;
                    case 176:
                        // The length test is on the hash's decimal text plus a suffix, so a
                        // negative hash counts one extra character for its sign.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 60852)))) >= xmuzqi.dmgoao(4))
                            return xmuxkf.wojrwu(value, key, name, assembly, out message);
                        step = 29;
                        break;
                    case 175:
                        hash = remainder.ToString(xmuzql.dmgoay("", 62703)).GetHashCode();
                        step = 28;
                        break;
                    case 174:
                        step = xmuzqi.dmgoao(3);
                        break;
                    default:
                        step = xmuzqi.dmgoao(4);
                        break;
                }
            }
        }
    }
}
