/*
 * Runs a code check whose successor is fvdycv.cbocts. After a modulus reduction, the first loop's
 * decision cases, keyed at branch - 84, delegate for large codes, stop on a passing remainder,
 * shuffle, or XOR the code. The second loop hashes a remainder and sets a formatted message. Its
 * length check is written the other way around: a long enough string returns the delegated result
 * immediately, and a short one continues the loop.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep10
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // A zero value from igfdbs(4170) would throw DivideByZeroException at this reduction.
            code %= (ulong)(long)fvedlp.igfdbs(4170);
            message = null;

            int branch = fvedlp.igfdbs(13);
            int route = 13;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // The key subtracts 82, so route ^ igfdbs(137) must equal 82 for the decision
                // switch in case 0.
                switch((route ^ fvedlp.igfdbs(137)) - 82)
                {
                    case 0:
                        switch(branch - 84)
                        {
                            case 0:
                                // Branch 84 is tested first here; a code at or above igfdbs(4171)
                                // hands off to fvdycv.cbocts.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4171))
                                {
                                    return fvdycv.cbocts(code, first, second, assembly, out message);
                                }
                                branch = 5;
                                shuffle = true;
                                break;
                            case 1:
                                // Exits with code unchanged when code modulo igfdbs(75) is at
                                // least igfdbs(31).
                                if(code % (ulong)(long)fvedlp.igfdbs(75) >= (ulong)(long)fvedlp.igfdbs(31))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = 7;
                                shuffle = true;
                                break;
                            case 2:
                                branch = 6;
                                shuffle = true;
                                break;
                            case 3:
                                // The cast sign-extends, so a negative igfdbs(4172) sets the upper
                                // 32 bits of code as well.
                                code ^= (ulong)fvedlp.igfdbs(4172);
                                selecting = false;
                                break;
                            default:
                                route = fvedlp.igfdbs(58);
                                break;
                        }

                        break;
                    case 1:
                        route = 11;
                        break;
                    case 2:
                        branch = fvedlp.igfdbs(13);
                        route = 13;
                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        route = fvedlp.igfdbs(14);
                        break;
                }

                if(shuffle)
                {
                    // The reshuffle sets route from igfdbs(14), which is also the default route,
                    // so both land on the same next key.
                    branch ^= fvedlp.igfdbs(129);
                    route = fvedlp.igfdbs(14);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(59);
            int step = fvedlp.igfdbs(31);
            while(true)
            {
                // All five labels 88 to 92 are positive and are reached only after XOR with
                // igfdbs(132).
                step ^= fvedlp.igfdbs(132);
                switch(step)
                {
                    case 88:
                        // Delegates as soon as the string has igfdbs(3) or more characters;
                        // otherwise step is set from igfdbs(14).
                        if(Enumerable.Count(Enumerable.ToArray(
                            string.Concat(hash.ToString(), fvedlo.igfdbp(445462))))
                            >= fvedlp.igfdbs(3))
                        {
                            return fvdycv.cbocts(code, first, second, assembly, out message);
                        }
                        step = fvedlp.igfdbs(14);
                        break;
                    case 89:
                        message = string.Format(fvedlo.igfdbp(445470), code);
                        step = 15;
                        break;
                    case 90:
                        hash = remainder.ToString(fvedlo.igfdbp(445421)).GetHashCode();
                        step = 11;
                        break;
                    case 91:
                        step = 8;
                        break;
                    case 92:
                        // Returns true when igfdbs(0) is nonzero, false when it is zero.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvedlp.igfdbs(31);
                        break;
                }
            }
        }
    }
}
