/*
 * Runs the sixth stage of the chained check; the next stage is xmuxkj.aubreh. The value is
 * reduced, and an encoded state loop either delegates on a large value or exits to a hashing
 * phase, sometimes XORing the value on the way. The hashing phase formats the remainder, hashes
 * it, and then delegates, writes a message, or returns a table-derived boolean. Here the
 * delegation test sits at target 0 and the remainder test at target 1, the reverse of the order in
 * several sibling stages.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxki
    {
        internal static bool allylp(ulong value, string key, string name, Assembly assembly, out string message)
        {
            int hash = default;
            message = null;
            // This reduction means the bound tested at target 0 applies to a value already below
            // this table entry.
            value %= (ulong)xmuzqi.dmgoao(5264);
            int branch = xmuwmn.wocmor(121);
            int mode = -24;
            while (true)
            {
                // The XOR decodes mode. Adding 179 maps it to selector 0 (dispatch), 1 (set mode
                // from a helper), 2 (restart) or 3 (flip branch).
                mode ^= xmuzqi.dmgoao(4702);
                int selector = mode + 179;
                if (selector == 1)
                {
                    mode = xmuuit.haljcl(89);
                    continue;
                }
                if (selector == 2)
                {
                    branch = xmuwmn.wocmor(121);
                    mode = -24;
                    continue;
                }
                if (selector == 0)
                {
                    int target = branch + 176;
                    if (target == 0)
                    {
                        // Large reduced values go straight to the next stage, along with its
                        // message.
                        if (value >= (ulong)xmuzqi.dmgoao(5265))
                            return xmuxkj.aubreh(value, key, name, assembly, out message);
                        branch = xmuwmn.wocmor(116);
                    }
                    else if (target == 1)
                    {
                        // A remainder at or over the threshold exits with value as it is.
                        if (value % (ulong)xmuzqi.dmgoao(124) >= (ulong)xmuzqi.dmgoao(27))
                            break;
                        branch = -31;
                    }
                    else if (target == 2)
                        branch = -32;
                    else if (target == 3)
                    {
                        // This exit XORs value, which changes the remainder and any message
                        // formatted afterwards.
                        value ^= (ulong)xmuzqi.dmgoao(5266);
                        break;
                    }
                    else
                    {
                        mode = -9;
                        continue;
                    }
                    // The negative literals set above only become targets after this XOR.
                    branch ^= xmuzqi.dmgoao(870);
                }
                else if (selector == 3)
                    branch ^= xmuzqi.dmgoao(870);
                mode = xmuytj.dimouo(97);
            }

            ulong remainder = value % (ulong)xmuzqi.dmgoao(5267);
            int step = xmuwoh.ypwbgw(80);
            while (true)
            {
                step ^= xmuzqi.dmgoao(791);
                switch (step)
                {
                    case -167:
                        step = -22;
                        break;
                    case -166:
                        // A leading minus in a negative hash text adds one to the character count
                        // tested here.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 58740)))) >= xmuzqi.dmgoao(4))
                            return xmuxkj.aubreh(value, key, name, assembly, out message);
                        step = -24;
                        break;
                    case -165:
                        message = string.Format(xmuzql.dmgoay("", 58152), value);
                        step = -17;
                        break;
                    case -168:
                        hash = remainder.ToString(xmuzql.dmgoay("", 61747)).GetHashCode();
                        step = xmuwoh.ypwbgw(90);
                        break;
                    case -164:
                        return xmuzqi.dmgoao(0) != 0;
                    default:
                        step = xmuwoh.ypwbgw(80);
                        break;
                }
            }
        }
    }
}
