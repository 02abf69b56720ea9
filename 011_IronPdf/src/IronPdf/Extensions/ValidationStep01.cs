/*
 * Runs one stage in a chain of checks on a numeric code. The code is reduced by a modulus, and a
 * first state loop may pass it straight to ValidationStep02, XOR it, or simply exit. A second
 * state loop then formats a message, hashes a remainder, and either delegates to ValidationStep02
 * or returns a looked-up flag. The first, second and assembly arguments are only passed on
 * unchanged.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep01
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // A zero divisor from the lookup would throw DivideByZeroException. The long cast
            // turns a negative lookup into a huge ulong, which leaves smaller codes unchanged.
            code %= (ulong)(long)fvedlp.igfdbs(4139);
            message = null;

            int branch = fvedlp.igfdbs(31);
            int route = 13;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // The key is (route ^ igfdbs(130)) - 89. Case 0 matches when route ^ igfdbs(130)
                // is 89, and case 3 when it is 92; any other value reaches the default.
                switch((route ^ fvedlp.igfdbs(130)) - 89)
                {
                    case 0:
                        // Branch values 87 to 90 select cases 0 to 3. Any other value resets route
                        // and leaves branch as it is.
                        switch(branch - 87)
                        {
                            case 0:
                                if(code % (ulong)(long)fvedlp.igfdbs(160) >= (ulong)(long)fvedlp.igfdbs(14))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = 10;
                                shuffle = true;
                                break;
                            case 1:
                                branch = 8;
                                shuffle = true;
                                break;
                            case 2:
                                // A reduced code at or above this threshold returns
                                // ValidationStep02's result and message directly.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4140))
                                {
                                    return ValidationStep02.Run(code, first, second, assembly, out message);
                                }
                                branch = 7;
                                shuffle = true;
                                break;
                            case 3:
                                // The int is sign-extended to ulong, so a negative lookup also
                                // flips the high bits of code; this path then leaves the loop.
                                code ^= (ulong)fvedlp.igfdbs(4141);
                                selecting = false;
                                break;
                            default:
                                route = 11;
                                break;
                        }

                        break;
                    case 1:
                        branch = fvedlp.igfdbs(31);
                        route = 13;
                        break;
                    case 2:
                        route = 10;
                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        route = fvedlp.igfdbs(4);
                        break;
                }

                if(shuffle)
                {
                    // This runs after the switch, so branch = 10 reaches the inner switch as 10 ^
                    // igfdbs(129). Any route set earlier in the same pass is replaced.
                    branch ^= fvedlp.igfdbs(129);
                    route = fvedlp.igfdbs(4);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(3659);
            int step = fvdzys.xpwrok(49);
            while(true)
            {
                // The XOR comes before matching, so a state assigned as step = -32 next matches
                // the label -32 ^ igfdbs(131).
                step ^= fvedlp.igfdbs(131);
                switch(step)
                {
                    case -81:
                        step = -3;
                        break;
                    case -80:
                        hash = remainder.ToString(fvedlo.igfdbp(445673)).GetHashCode();
                        step = -32;
                        break;
                    case -79:
                        message = string.Format(fvedlo.igfdbp(445679), code);
                        step = -31;
                        break;
                    case -78:
                        // The count equals the string's length: hash.ToString() yields 1 to 11
                        // characters (11 for -2147483648), plus the length of the appended text.
                        if(Enumerable.Count(Enumerable.ToArray(
                            string.Concat(hash.ToString(), fvedlo.igfdbp(445694))))
                            < fvedlp.igfdbs(3))
                        {
                            step = fvdzyk.gmplny(18);
                            break;
                        }
                        return ValidationStep02.Run(code, first, second, assembly, out message);
                    case -77:
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        // Unmatched states restart from the initial value, so the loop ends only
                        // through a return.
                        step = fvdzys.xpwrok(49);
                        break;
                }
            }
        }
    }
}
