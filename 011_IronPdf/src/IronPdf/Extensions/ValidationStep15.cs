/*
 * Carries out the final stage here, forwarding to fvdyda.rwgiur. Both state variables start from
 * lookups. The decision switch sits in outer case 2 and matches raw branch values -84 to -81. The
 * first loop may exit on a passing remainder, delegate for large codes, or XOR the code. The
 * second loop hashes a remainder and formats the message, and once the length test passes it
 * returns the delegated result; otherwise it keeps cycling states until a return.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep15
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // Reduces code modulo igfdbs(4191); a zero divisor would throw DivideByZeroException.
            code %= (ulong)(long)fvedlp.igfdbs(4191);
            message = null;

            int branch = fvecis.mcinsk.rcxdgt(29);
            int route = fvedlp.igfdbs(58);
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // The key is (route ^ igfdbs(130)) - 90; the decision switch runs when that XOR
                // equals 92.
                switch((route ^ fvedlp.igfdbs(130)) - 90)
                {
                    case 0:
                        branch = fvecis.mcinsk.rcxdgt(29);
                        route = fvedlp.igfdbs(58);
                        break;
                    case 1:
                        route = 10;
                        break;
                    case 2:
                        switch(branch)
                        {
                            case -84:
                                // If code modulo igfdbs(3102) reaches igfdbs(14), the loop ends
                                // and code keeps its value.
                                if(code % (ulong)(long)fvedlp.igfdbs(3102) >= (ulong)(long)fvedlp.igfdbs(14))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = -8;
                                shuffle = true;
                                break;
                            case -83:
                                branch = fvdvse.vvsmav(32);
                                shuffle = true;
                                break;
                            case -82:
                                // At or above igfdbs(4192), fvdyda.rwgiur supplies both the result
                                // and the message.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4192))
                                {
                                    return fvdyda.rwgiur(code, first, second, assembly, out message);
                                }
                                branch = -5;
                                shuffle = true;
                                break;
                            case -81:
                                // The sign-extended XOR changes code before the second loop takes
                                // its remainder modulo igfdbs(4194).
                                code ^= (ulong)fvedlp.igfdbs(4193);
                                selecting = false;
                                break;
                            default:
                                route = 11;
                                break;
                        }

                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        route = fvedlp.igfdbs(79);
                        break;
                }

                if(shuffle)
                {
                    // The shuffle XOR uses igfdbs(136) and sends route to igfdbs(79), the same
                    // route as the default case.
                    branch ^= fvedlp.igfdbs(136);
                    route = fvedlp.igfdbs(79);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(4194);
            int step = fvedlp.igfdbs(33);
            while(true)
            {
                // Step starts at igfdbs(33) and is XORed with igfdbs(129) before each match
                // against 86 to 90.
                step ^= fvedlp.igfdbs(129);
                switch(step)
                {
                    case 86:
                        // Delegates once the text reaches igfdbs(3) characters; a shorter string
                        // sets step to 9 and continues.
                        if(Enumerable.Count(Enumerable.ToArray(
                            string.Concat(hash.ToString(), fvedlo.igfdbp(445338))))
                            >= fvedlp.igfdbs(3))
                        {
                            return fvdyda.rwgiur(code, first, second, assembly, out message);
                        }
                        step = 9;
                        break;
                    case 87:
                        hash = remainder.ToString(fvedlo.igfdbp(445283)).GetHashCode();
                        step = 6;
                        break;
                    case 88:
                        step = 8;
                        break;
                    case 89:
                        message = string.Format(fvedlo.igfdbp(445281), code);
                        step = fvedlp.igfdbs(14);
                        break;
                    case 90:
                        // Returns true only when igfdbs(0) is nonzero.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvedlp.igfdbs(33);
                        break;
                }
            }
        }
    }
}
