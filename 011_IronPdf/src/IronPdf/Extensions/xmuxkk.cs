/*
 * Runs a stage of the chained check that hands off to xmuxkl.mhvbho. The value is reduced modulo a
 * table entry. An encoded state loop then delegates on a large value or exits, possibly after
 * XORing the value. A second loop hashes the formatted remainder and either delegates, writes a
 * message, or returns a boolean read from the table. branch is compared directly with the literals
 * 169 to 172, and the XOR exit is checked first.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkk
    {
        internal static bool onvfbd(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // The bound tested later applies to this reduced value, not to the value passed in.
            value %= (ulong)xmuzqi.dmgoao(5273);
            int branch = xmuzqi.dmgoao(0);
            int mode = -26;
            while (true)
            {
                // mode is decoded with this key. Adding 179 gives selector 0 (restart), 1
                // (dispatch), 2 (set mode) or 3 (flip branch).
                mode ^= xmuzqi.dmgoao(4700);
                int selector = mode + 179;
                if (selector == 0)
                {
                    branch = xmuzqi.dmgoao(0);
                    mode = -26;
                    continue;
                }
                if (selector == 2)
                {
                    mode = -7;
                    continue;
                }
                if (selector == 1)
                {
                    // Because this case comes first, a branch decoding to 172 alters value and
                    // exits with no other test.
                    if (branch == 172)
                    {
                        value ^= (ulong)xmuzqi.dmgoao(5276);
                        break;
                    }
                    if (branch == 171)
                    {
                        // A remainder at or above the threshold ends the first phase with value
                        // unchanged.
                        if (value % (ulong)xmuzqi.dmgoao(5275) >= (ulong)xmuzqi.dmgoao(32))
                            break;
                        branch = xmuzqi.dmgoao(27);
                    }
                    else if (branch == 169)
                    {
                        // Delegation returns the next stage's result and message in place of this
                        // one's.
                        if (value >= (ulong)xmuzqi.dmgoao(5274))
                            return xmuxkl.mhvbho(value, key, name, assembly, out message);
                        branch = 2;
                    }
                    else if (branch == 170)
                        branch = 3;
                    else
                    {
                        mode = -5;
                        continue;
                    }
                    // Plain literals assigned above are encoded states and decode here for the
                    // next pass.
                    branch ^= xmuzqi.dmgoao(315);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(315);
                mode = xmuuit.haljcl(76);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(5277);
            int step = xmuwmn.wocmor(119);
            while (true)
            {
                step ^= xmuzqi.dmgoao(785);
                switch (step)
                {
                    case -166:
                        return xmuzqi.dmgoao(0) != 0;
                    case -170:
                        message = string.Format(xmuzql.dmgoay("", 62268), value);
                        step = -22;
                        break;
                    case -167:
                        // A negative hash makes the counted text one character longer because of
                        // its sign.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 62961)))) >= xmuzqi.dmgoao(4))
                            return xmuxkl.mhvbho(value, key, name, assembly, out message);
                        step = -26;
                        break;
                    case -169:
                        hash = remainder.ToString(xmuzql.dmgoay("", 61619)).GetHashCode();
                        step = -23;
                        break;
                    case -168:
                        step = -24;
                        break;
                    default:
                        step = xmuwmn.wocmor(119);
                        break;
                }
            }
        }
    }
}
