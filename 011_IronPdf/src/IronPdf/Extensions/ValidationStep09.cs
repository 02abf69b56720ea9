/*
 * Performs a stage that delegates onward to ValidationStep10. Its branch starts from
 * fvecis.mcinsk.rcxdgt(21) and is matched through an offset of +88, so negative branch values -88
 * to -85 drive the four decisions. After the first loop settles on a code, the second loop formats
 * the message, hashes a remainder, and either delegates or returns a looked-up flag. The string
 * and assembly arguments are not read here.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep09
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // The modulus uses igfdbs(4166), which sets the range that the threshold at
            // igfdbs(4167) is compared against.
            code %= (ulong)(long)fvedlp.igfdbs(4166);
            message = null;

            int branch = fvecis.mcinsk.rcxdgt(21);
            int route = 5;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // The key is (route ^ igfdbs(139)) - 91; a value of 91 after the XOR selects the
                // decision switch in case 0.
                switch((route ^ fvedlp.igfdbs(139)) - 91)
                {
                    case 0:
                        // Adding 88 maps branch -88 to case 0 and -85 to case 3.
                        switch(branch + 88)
                        {
                            case 0:
                                // Compares code modulo igfdbs(1029) against igfdbs(59); if it
                                // reaches that value, the loop ends with code intact.
                                if(code % (ulong)(long)fvedlp.igfdbs(1029) >= (ulong)(long)fvedlp.igfdbs(59))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = -7;
                                shuffle = true;
                                break;
                            case 1:
                                // At or above igfdbs(4167), the result and message come from
                                // ValidationStep10 without running the second loop.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4167))
                                {
                                    return ValidationStep10.Run(code, first, second, assembly, out message);
                                }
                                branch = -6;
                                shuffle = true;
                                break;
                            case 2:
                                branch = fvdvse.vvsmav(39);
                                shuffle = true;
                                break;
                            case 3:
                                code ^= (ulong)fvedlp.igfdbs(4168);
                                selecting = false;
                                break;
                            default:
                                route = 6;
                                break;
                        }

                        break;
                    case 1:
                        route = fvedlp.igfdbs(33);
                        break;
                    case 2:
                        branch = fvecis.mcinsk.rcxdgt(21);
                        route = 5;
                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        route = fvedlp.igfdbs(0);
                        break;
                }

                if(shuffle)
                {
                    // The XOR with igfdbs(131) is applied to negative literals too, so -7 reaches
                    // the switch as -7 ^ igfdbs(131).
                    branch ^= fvedlp.igfdbs(131);
                    route = fvedlp.igfdbs(0);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(4169);
            int step = fvdvse.vvsmav(32);
            while(true)
            {
                // Because step is XORed before matching, labels -85 to -81 each correspond to a
                // different pre-XOR value.
                step ^= fvedlp.igfdbs(130);
                switch(step)
                {
                    case -85:
                        hash = remainder.ToString(fvedlo.igfdbp(445496)).GetHashCode();
                        step = -1;
                        break;
                    case -84:
                        message = string.Format(fvedlo.igfdbp(445502), code);
                        step = -2;
                        break;
                    case -83:
                        step = fvdvse.vvsmav(35);
                        break;
                    case -82:
                        // The length test counts the hash's digits, a possible minus sign, and the
                        // appended lookup string.
                        if(Enumerable.Count(Enumerable.ToArray(
                            string.Concat(hash.ToString(), fvedlo.igfdbp(445453))))
                            <
                            fvedlp.igfdbs(3))
                        {
                            step = -3;
                            break;
                        }
                        return ValidationStep10.Run(code, first, second, assembly, out message);
                    case -81:
                        // Returns true exactly when the looked-up value is nonzero.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvdvse.vvsmav(32);
                        break;
                }
            }
        }
    }
}
