/*
 * Checks a code in one stage and may pass control to fvdycq.fvaymb. Its starting route comes from
 * fvecis.mcinsk.rcxdgt rather than a literal. The code is reduced first. The first loop's inner
 * switch either delegates, lets the code through unchanged, or XORs it before leaving. The second
 * loop formats a message from the code, derives a hash from a remainder, and then either delegates
 * or returns a looked-up boolean.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep05
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // The reduction bounds code below the looked-up divisor, which the threshold tests
            // below rely on; a zero divisor would throw DivideByZeroException.
            code %= (ulong)(long)fvedlp.igfdbs(4152);
            message = null;

            int branch = fvedlp.igfdbs(13);
            int route = fvecis.mcinsk.rcxdgt(21);
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // The key is (route ^ igfdbs(136)) + 87, so case 0, which holds the decision
                // switch, needs route ^ igfdbs(136) to equal -87.
                switch((route ^ fvedlp.igfdbs(136)) + 87)
                {
                    case 0:
                        // An offset key again: branch 81 maps to case 0 and 84 to case 3.
                        switch(branch - 81)
                        {
                            case 0:
                                branch = fvedlp.igfdbs(33);
                                shuffle = true;
                                break;
                            case 1:
                                // At or above this threshold, fvdycq.fvaymb decides the result and
                                // provides the message.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4153))
                                {
                                    return fvdycq.fvaymb(code, first, second, assembly, out message);
                                }
                                branch = 5;
                                shuffle = true;
                                break;
                            case 2:
                                if(code % (ulong)(long)fvedlp.igfdbs(3108) >= (ulong)(long)fvedlp.igfdbs(3))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = 2;
                                shuffle = true;
                                break;
                            case 3:
                                // The sign-extended XOR can change every bit of code before the
                                // second loop takes its remainder.
                                code ^= (ulong)fvedlp.igfdbs(4154);
                                selecting = false;
                                break;
                            default:
                                route = -4;
                                break;
                        }

                        break;
                    case 1:
                        route = -3;
                        break;
                    case 2:
                        branch = fvedlp.igfdbs(13);
                        route = fvecis.mcinsk.rcxdgt(21);
                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        route = fvecis.mcinsk.rcxdgt(20);
                        break;
                }

                if(shuffle)
                {
                    // The shuffle XOR uses igfdbs(135), the same lookup the second loop applies to
                    // step.
                    branch ^= fvedlp.igfdbs(135);
                    route = fvecis.mcinsk.rcxdgt(20);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(4155);
            int step = fvdzys.xpwrok(42);
            while(true)
            {
                // This XOR runs at the top of each pass, so the -3 assigned after formatting is
                // matched as -3 ^ igfdbs(135).
                step ^= fvedlp.igfdbs(135);
                switch(step)
                {
                    case -89:
                        // Formats the remainder with a looked-up format string and hashes the
                        // text. On .NET Core, string hashes are seeded per process, so hash can
                        // vary between runs.
                        hash = remainder.ToString(fvedlo.igfdbp(445584)).GetHashCode();
                        step = fvdvse.vvsmav(35);
                        break;
                    case -88:
                        message = string.Format(fvedlo.igfdbp(445590), code);
                        step = -3;
                        break;
                    case -87:
                        step = -1;
                        break;
                    case -86:
                        // Counts characters, so only the length of hash's decimal form plus the
                        // suffix matters here, not its value.
                        if(Enumerable.Count(
                            Enumerable.ToArray(string.Concat(hash.ToString(), fvedlo.igfdbp(445541))))
                            < fvedlp.igfdbs(3))
                        {
                            step = -2;
                            break;
                        }
                        return fvdycq.fvaymb(code, first, second, assembly, out message);
                    case -85:
                        // Returns true exactly when igfdbs(0) is nonzero.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvdzys.xpwrok(42);
                        break;
                }
            }
        }
    }
}
