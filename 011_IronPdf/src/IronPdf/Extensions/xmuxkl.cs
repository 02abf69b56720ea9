/*
 * Runs the stage of the chained check just before xmuxkm.rqtmye, the stage that compares a
 * combined string. The value is reduced, and an encoded state loop either delegates on a large
 * value or exits to a hashing phase, sometimes after XORing the value. That phase formats the
 * remainder, hashes it, and then delegates, writes a message, or returns a table-derived boolean.
 * The initial mode and the restart value come from a helper call, not the shared table.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkl
    {
        internal static bool mhvbho(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // Later bounds and remainders act on this reduced value, and a zero table entry here
            // would throw.
            value %= (ulong)xmuzqi.dmgoao(5278);
            int branch = xmuzqi.dmgoao(92);
            int mode = xmuwoh.ypwbgw(93);
            while (true)
            {
                // After this XOR, adding 170 gives selector 0 (dispatch), 1 (set mode), 2
                // (restart) or 3 (flip branch).
                mode ^= xmuzqi.dmgoao(797);
                int selector = mode + 170;
                if (selector == 1)
                {
                    mode = -26;
                    continue;
                }
                if (selector == 2)
                {
                    branch = xmuzqi.dmgoao(92);
                    mode = xmuwoh.ypwbgw(93);
                    continue;
                }
                if (selector == 0)
                {
                    int target = branch - 182;
                    if (target == 0)
                    {
                        // At or over this bound the next stage receives the reduced value, and its
                        // result is returned.
                        if (value >= (ulong)xmuzqi.dmgoao(5279))
                            return xmuxkm.rqtmye(value, key, name, assembly, out message);
                        branch = 18;
                    }
                    else if (target == 1)
                        branch = xmuzqi.dmgoao(93);
                    else if (target == 2)
                    {
                        // A large enough remainder leaves the loop with value unchanged.
                        if (value % (ulong)xmuzqi.dmgoao(5280) >= (ulong)xmuzqi.dmgoao(32))
                            break;
                        branch = 19;
                    }
                    else if (target == 3)
                    {
                        // The XOR exit alters value, so the remainder and message below reflect
                        // the changed number.
                        value ^= (ulong)xmuzqi.dmgoao(5281);
                        break;
                    }
                    else
                    {
                        mode = -23;
                        continue;
                    }
                    // Literals written to branch decode through this XOR before the next target
                    // test.
                    branch ^= xmuzqi.dmgoao(789);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(789);
                mode = xmuwmn.wocmor(119);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(5282);
            int step = xmuzqi.dmgoao(91);
            while (true)
            {
                step ^= xmuzqi.dmgoao(820);
                switch (step)
                {
                    case 178:
                        return xmuzqi.dmgoao(0) != 0;
                    case 174:
                        // The length test counts the sign character when the hash is negative.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 59587)))) >= xmuzqi.dmgoao(4))
                            return xmuxkm.rqtmye(value, key, name, assembly, out message);
                        step = 4;
                        break;
                    case 175:
                        message = string.Format(xmuzql.dmgoay("", 57607), value);
                        step = 25;
                        break;
                    case 176:
                        hash = remainder.ToString(xmuzql.dmgoay("", 62954)).GetHashCode();
                        step = xmuzqi.dmgoao(27);
                        break;
                    case 177:
                        step = 26;
                        break;
                    default:
                        step = xmuzqi.dmgoao(91);
                        break;
                }
            }
        }
    }
}
