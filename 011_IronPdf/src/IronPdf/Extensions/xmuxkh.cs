/*
 * Runs the fifth stage of the chained check; the next stage is xmuxki.allylp. A reduced copy of
 * the value drives an encoded state loop that delegates once the value reaches a bound, or else
 * exits, possibly after XORing the value. A second loop then hashes the formatted remainder and
 * either delegates, stores a formatted message, or returns a boolean read from the table. branch
 * is matched against the literals 178 to 181 directly, without an offset step.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkh
    {
        internal static bool esmlrf(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // Every later bound and modulus applies to this reduced value rather than to the
            // caller's input.
            value %= (ulong)xmuzqi.dmgoao(5261);
            int branch = xmuzqi.dmgoao(33);
            int mode = 7;
            while (true)
            {
                // mode is decoded here, and minus 179 yields selector 0 (restart), 1 (dispatch), 2
                // (set mode) or 3 (flip branch).
                mode ^= xmuzqi.dmgoao(797);
                int selector = mode - 179;
                if (selector == 0)
                {
                    branch = xmuzqi.dmgoao(33);
                    mode = 7;
                    continue;
                }
                if (selector == 2)
                {
                    mode = 4;
                    continue;
                }
                if (selector == 1)
                {
                    // Checked first, this case alters value and leaves without a threshold test.
                    if (branch == 181)
                    {
                        value ^= (ulong)xmuzqi.dmgoao(5263);
                        break;
                    }
                    if (branch == 180)
                    {
                        // A large enough remainder ends the first phase with value unchanged.
                        if (value % (ulong)xmuzqi.dmgoao(5262) >= (ulong)xmuzqi.dmgoao(27))
                            break;
                        branch = 0;
                    }
                    else if (branch == 178)
                    {
                        // The bound here comes from a table entry outside the series used by the
                        // neighbouring stages.
                        if (value >= (ulong)xmuzqi.dmgoao(2309))
                            return xmuxki.allylp(value, key, name, assembly, out message);
                        branch = xmuzqi.dmgoao(1);
                    }
                    else if (branch == 179)
                        branch = 6;
                    else
                    {
                        mode = 2;
                        continue;
                    }
                    // Literals stored into branch decode through this XOR on the next iteration.
                    branch ^= xmuzqi.dmgoao(4181);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(4181);
                mode = xmuzqi.dmgoao(27);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(785);
            int step = xmuwmn.wocmor(119);
            while (true)
            {
                step ^= xmuzqi.dmgoao(821);
                switch (step)
                {
                    case -181:
                        step = -27;
                        break;
                    case -183:
                        hash = remainder.ToString(xmuzql.dmgoay("", 62019)).GetHashCode();
                        step = -28;
                        break;
                    case -184:
                        message = string.Format(xmuzql.dmgoay("", 59782), value);
                        step = xmuwmn.wocmor(121);
                        break;
                    case -182:
                        // The length compared includes a minus sign when the hash is negative.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 63307)))) >= xmuzqi.dmgoao(4))
                            return xmuxki.allylp(value, key, name, assembly, out message);
                        step = -26;
                        break;
                    case -180:
                        return xmuzqi.dmgoao(0) != 0;
                    default:
                        step = xmuwmn.wocmor(119);
                        break;
                }
            }
        }
    }
}
