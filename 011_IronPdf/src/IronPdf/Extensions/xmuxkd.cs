/*
 * Runs one stage of a chain of checks on a numeric value and decides whether to pass the call to
 * xmuxke.hlwxyg, return a result itself, or write a message. The value is first reduced modulo a
 * table entry. A state loop then either delegates straight away or moves on to a second loop,
 * which builds a hash from a remainder and either delegates, formats the message, or returns a
 * boolean read from the table. key, name and assembly are only passed along unchanged.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkd
    {
        internal static bool uelqvn(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            // The out parameter is cleared first, so a path that returns the table-derived boolean
            // reports null unless the formatting state ran before it.
            message = null;
            // After this reduction every later comparison works on a value below this table entry;
            // a zero entry would make the ulong modulus throw DivideByZeroException.
            value %= (ulong)xmuzqi.dmgoao(5245);
            int branch = xmuwoh.ypwbgw(93);
            int mode = xmuwoh.ypwbgw(88);
            while (true)
            {
                // The XOR is applied before the test, so values stored into mode are encoded.
                // Selector 0 dispatches on branch, 1 restarts from the initial state, 2 and 3
                // adjust state, and anything else falls to the reassignment at the bottom.
                mode ^= xmuzqi.dmgoao(4702);
                int selector = mode + 174;
                if (selector == 1)
                {
                    branch = xmuwoh.ypwbgw(93);
                    mode = xmuwoh.ypwbgw(88);
                    continue;
                }
                if (selector == 2)
                {
                    mode = -20;
                    continue;
                }
                if (selector == 0)
                {
                    int target = branch + 178;
                    if (target == 0)
                    {
                        if (value % (ulong)xmuzqi.dmgoao(5247) >= (ulong)xmuzqi.dmgoao(32))
                            break;
                        branch = -23;
                    }
                    else if (target == 1)
                        branch = xmuuvz.pmpwlx(120);
                    else if (target == 2)
                    {
                        // At or above this bound the reduced value is handed to the next stage,
                        // and that stage's result and message are returned as they are.
                        if (value >= (ulong)xmuzqi.dmgoao(5246))
                            return xmuxke.hlwxyg(value, key, name, assembly, out message);
                        branch = -10;
                    }
                    else if (target == 3)
                    {
                        value ^= (ulong)xmuzqi.dmgoao(5248);
                        break;
                    }
                    else
                    {
                        mode = -21;
                        continue;
                    }
                    // Literals assigned to branch above are stored encoded, and this XOR turns
                    // them into the offset tested on the next pass.
                    branch ^= xmuzqi.dmgoao(4702);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(4702);
                mode = xmuwmn.wocmor(107);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(4238);
            int step = xmuzqi.dmgoao(83);
            while (true)
            {
                step ^= xmuzqi.dmgoao(789);
                switch (step)
                {
                    case 187:
                        return xmuzqi.dmgoao(0) != 0;
                    case 186:
                        message = string.Format(xmuzql.dmgoay("", 58818), value);
                        step = 17;
                        break;
                    case 185:
                        step = 19;
                        break;
                    case 184:
                        hash = remainder.ToString(xmuzql.dmgoay("", 62246)).GetHashCode();
                        step = 29;
                        break;
                    case 183:
                        // Counting the characters of the hash text plus a suffix amounts to its
                        // length, and a negative hash adds one for the minus sign.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 63618)))) >= xmuzqi.dmgoao(4))
                            return xmuxke.hlwxyg(value, key, name, assembly, out message);
                        step = 16;
                        break;
                    default:
                        step = xmuzqi.dmgoao(83);
                        break;
                }
            }
        }
    }
}
