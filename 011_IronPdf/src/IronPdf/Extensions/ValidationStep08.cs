/*
 * Applies one more modular check to a code and chains to ValidationStep09. Unlike most stages, the
 * decision switch sits in outer case 2 and matches raw branch values 90 to 93. A passing remainder
 * or an XOR of the code ends the first loop. The second loop sets message, hashes a remainder, and
 * then forwards to ValidationStep09 or returns a looked-up flag.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep08
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // The divisor comes from igfdbs(4163); zero would throw, and a negative value would
            // leave codes below 2^63 untouched.
            code %= (ulong)(long)fvedlp.igfdbs(4163);
            message = null;

            int branch = fvedlp.igfdbs(4);
            int route = 11;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // Cases 0 to 3 correspond to route ^ igfdbs(132) values of 85 to 88; anything else
                // sets route from igfdbs(13).
                switch((route ^ fvedlp.igfdbs(132)) - 85)
                {
                    case 0:
                        branch = fvedlp.igfdbs(4);
                        route = 11;
                        break;
                    case 1:
                        route = 5;
                        break;
                    case 2:
                        switch(branch)
                        {
                            case 90:
                                // Codes reaching this threshold are resolved entirely by
                                // ValidationStep09.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4164))
                                {
                                    return ValidationStep09.Run(code, first, second, assembly, out message);
                                }
                                branch = 9;
                                shuffle = true;
                                break;
                            case 91:
                                // Exits with the code unchanged once the remainder modulo
                                // igfdbs(101) reaches igfdbs(4).
                                if(code % (ulong)(long)fvedlp.igfdbs(101) >= (ulong)(long)fvedlp.igfdbs(4))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = fvedlp.igfdbs(81);
                                shuffle = true;
                                break;
                            case 92:
                                branch = 14;
                                shuffle = true;
                                break;
                            case 93:
                                // XORs code with a sign-extended lookup value and stops the first
                                // loop.
                                code ^= (ulong)fvedlp.igfdbs(4165);
                                selecting = false;
                                break;
                            default:
                                route = 6;
                                break;
                        }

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
                    // Since shuffle is applied after every flagged case, literal branch values
                    // like 9 or 14 never reach the inner switch unmodified.
                    branch ^= fvedlp.igfdbs(131);
                    route = fvedlp.igfdbs(13);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(4158);
            int step = fvedlp.igfdbs(2);
            while(true)
            {
                // Step starts at igfdbs(2) and is XORed with igfdbs(130) each pass, so the label
                // that runs first depends on both lookups.
                step ^= fvedlp.igfdbs(130);
                switch(step)
                {
                    case 80:
                        message = string.Format(fvedlo.igfdbp(445474), code);
                        step = fvedlp.igfdbs(26);
                        break;
                    case 81:
                        step = 0;
                        break;
                    case 82:
                        // A string of at least igfdbs(3) characters sends the call to
                        // ValidationStep09; a shorter one moves on to another state.
                        if(Enumerable.Count(Enumerable.ToArray(
                            string.Concat(hash.ToString(), fvedlo.igfdbp(445489))))
                            < fvedlp.igfdbs(3))
                        {
                            step = 1;
                            break;
                        }
                        return ValidationStep09.Run(code, first, second, assembly, out message);
                    case 83:
                        hash = remainder.ToString(fvedlo.igfdbp(445498)).GetHashCode();
                        step = 3;
                        break;
                    case 84:
                        // Returns a boolean that is nonzero-equals-true from igfdbs(0).
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvedlp.igfdbs(2);
                        break;
                }
            }
        }
    }
}
