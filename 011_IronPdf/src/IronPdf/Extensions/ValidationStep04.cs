/*
 * Runs a further stage, with ValidationStep05 as its successor. After a modulus reduction, the
 * first loop walks a small state machine whose branch value selects one of four actions: forward
 * to ValidationStep05, test a remainder, reshuffle, or XOR the code and stop. The second loop
 * builds a message and a hash from the resulting code, then delegates or returns a flag. Every
 * argument besides code is forwarded untouched.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep04
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // A looked-up divisor of zero would throw; a negative one, cast through long, becomes
            // a very large ulong.
            code %= (ulong)(long)fvedlp.igfdbs(4148);
            message = null;

            int branch = fvedlp.igfdbs(0);
            int route = -22;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // This key adds 82 instead of subtracting, so route -22 reaches case 1 only when
                // -22 ^ igfdbs(139) equals -81.
                switch((route ^ fvedlp.igfdbs(139)) + 82)
                {
                    case 0:
                        branch = fvedlp.igfdbs(0);
                        route = -22;
                        break;
                    case 1:
                        switch(branch)
                        {
                            case 80:
                                // A code at or above the threshold hands the whole check to
                                // ValidationStep05 and returns its outcome.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4149))
                                {
                                    return ValidationStep05.Run(code, first, second, assembly, out message);
                                }
                                branch = 1;
                                shuffle = true;
                                break;
                            case 81:
                                // A remainder at or above igfdbs(4) ends the loop without changing
                                // code.
                                if(code % (ulong)(long)fvedlp.igfdbs(4150) >= (ulong)(long)fvedlp.igfdbs(4))
                                {
                                    selecting = false;
                                    break;
                                }
                                // Here branch takes a looked-up value rather than a literal, but
                                // it is still XORed before the next inner match.
                                branch = fvedlp.igfdbs(3);
                                shuffle = true;
                                break;
                            case 82:
                                branch = 2;
                                shuffle = true;
                                break;
                            case 83:
                                code ^= (ulong)fvedlp.igfdbs(4151);
                                selecting = false;
                                break;
                            default:
                                route = fvdvse.vvsmav(28);
                                break;
                        }

                        break;
                    case 2:
                        route = -21;
                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        // Unknown keys jump to the same route that a shuffle sets, which re-enters
                        // the switch on the next pass.
                        route = fveabv.jphubt(54);
                        break;
                }

                if(shuffle)
                {
                    branch ^= fvedlp.igfdbs(129);
                    route = fveabv.jphubt(54);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(3977);
            int step = fvedlp.igfdbs(81);
            while(true)
            {
                // The positive labels 88 to 92 are reached only after this XOR, so the starting
                // igfdbs(81) is itself a pre-image.
                step ^= fvedlp.igfdbs(135);
                switch(step)
                {
                    case 88:
                        message = string.Format(fvedlo.igfdbp(445626), code);
                        step = 10;
                        break;
                    case 89:
                        hash = remainder.ToString(fvedlo.igfdbp(445577)).GetHashCode();
                        step = 13;
                        break;
                    case 90:
                        step = 12;
                        break;
                    case 91:
                        // If the concatenated text is shorter than igfdbs(3), the loop continues;
                        // otherwise it forwards to ValidationStep05.
                        if(Enumerable.Count(Enumerable.ToArray(
                            string.Concat(hash.ToString(), fvedlo.igfdbp(445583))))
                            < fvedlp.igfdbs(3))
                        {
                            step = 14;
                            break;
                        }
                        return ValidationStep05.Run(code, first, second, assembly, out message);
                    case 92:
                        // This flag is the only non-delegating result and depends entirely on
                        // whether igfdbs(0) is nonzero.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvedlp.igfdbs(81);
                        break;
                }
            }
        }
    }
}
