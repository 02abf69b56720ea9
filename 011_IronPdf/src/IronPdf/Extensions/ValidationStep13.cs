/*
 * Evaluates one stage of a code check that ends in fvdycy.hpkeqg. Branch starts from
 * fvecis.mcinsk.rcxdgt(19), and the decision switch matches raw negative values -83 to -80 in
 * outer case 1. The first loop delegates for large codes, exits on a passing remainder,
 * reshuffles, or XORs the code. The second loop then sets message, hashes a remainder, and
 * delegates or returns a looked-up flag.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep13
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // A negative lookup cast through long becomes a large ulong and leaves small codes as
            // they are; zero would throw.
            code %= (ulong)(long)fvedlp.igfdbs(4181);
            message = null;

            int branch = fvecis.mcinsk.rcxdgt(19);
            int route = 6;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // Case 1 runs when route ^ igfdbs(130) is 85; case 0 resets branch and route to
                // their starting values.
                switch((route ^ fvedlp.igfdbs(130)) - 84)
                {
                    case 0:
                        branch = fvecis.mcinsk.rcxdgt(19);
                        route = 6;
                        break;
                    case 1:
                        switch(branch)
                        {
                            case -83:
                                branch = -11;
                                shuffle = true;
                                break;
                            case -82:
                                // Codes at or above igfdbs(4182) return whatever fvdycy.hpkeqg
                                // returns, including its message.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4182))
                                {
                                    return fvdycy.hpkeqg(code, first, second, assembly, out message);
                                }
                                branch = -9;
                                shuffle = true;
                                break;
                            case -81:
                                // A remainder at or above igfdbs(4) ends the loop without changing
                                // code.
                                if(code % (ulong)(long)fvedlp.igfdbs(4183) >= (ulong)(long)fvedlp.igfdbs(4))
                                {
                                    selecting = false;
                                    break;
                                }
                                // The new branch comes from another lookup and is still XORed with
                                // igfdbs(137) before use.
                                branch = fvdzys.xpwrok(51);
                                shuffle = true;
                                break;
                            case -80:
                                code ^= (ulong)fvedlp.igfdbs(4184);
                                selecting = false;
                                break;
                            default:
                                route = 5;
                                break;
                        }

                        break;
                    case 2:
                        route = fvedlp.igfdbs(33);
                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        route = fvedlp.igfdbs(13);
                        break;
                }

                if(shuffle)
                {
                    // Because this XOR follows every flagged case, the -11 and -9 literals above
                    // are never matched as written.
                    branch ^= fvedlp.igfdbs(137);
                    route = fvedlp.igfdbs(13);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(4185);
            int step = fvedlp.igfdbs(13);
            while(true)
            {
                // Labels 81 to 85 are matched after XOR with igfdbs(136); for example, the 6 set
                // in case 81 arrives as 6 ^ igfdbs(136).
                step ^= fvedlp.igfdbs(136);
                switch(step)
                {
                    case 81:
                        step = 6;
                        break;
                    case 82:
                        message = string.Format(fvedlo.igfdbp(445351), code);
                        step = 2;
                        break;
                    case 83:
                        hash = remainder.ToString(fvedlo.igfdbp(445366)).GetHashCode();
                        step = 3;
                        break;
                    case 84:
                        // Compares the length of the hash text plus a suffix; a negative hash
                        // contributes one extra character.
                        if(Enumerable.Count(
                            Enumerable.ToArray(string.Concat(hash.ToString(), fvedlo.igfdbp(445364))))
                            < fvedlp.igfdbs(3))
                        {
                            step = fvedlp.igfdbs(26);
                            break;
                        }
                        return fvdycy.hpkeqg(code, first, second, assembly, out message);
                    case 85:
                        // Returns true exactly when igfdbs(0) is nonzero.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvedlp.igfdbs(13);
                        break;
                }
            }
        }
    }
}
