/*
 * Checks a numeric code and forwards to ValidationStep13 when the code is large enough or the
 * length test allows. The first loop keys its decision switch on branch - 82. It offers four
 * actions: test a remainder, reshuffle, compare against a threshold, or XOR the code and stop. The
 * second loop formats the message from the code, hashes the remainder text, and either delegates
 * or returns a looked-up flag.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep12
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            // Reduces code below igfdbs(4177); the later threshold and remainder checks work on
            // this reduced value.
            code %= (ulong)(long)fvedlp.igfdbs(4177);
            message = null;

            int branch = fvedlp.igfdbs(1);
            int route = 5;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // The key is (route ^ igfdbs(129)) - 82, so case 0 needs route ^ igfdbs(129) to
                // equal 82.
                switch((route ^ fvedlp.igfdbs(129)) - 82)
                {
                    case 0:
                        // Branch 82 maps to case 0 and 85 to case 3; other values change route
                        // only.
                        switch(branch - 82)
                        {
                            case 0:
                                // Ends the loop with code unchanged if code modulo igfdbs(4178) is
                                // at least igfdbs(14).
                                if(code % (ulong)(long)fvedlp.igfdbs(4178) >= (ulong)(long)fvedlp.igfdbs(14))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = fvedlp.igfdbs(0);
                                shuffle = true;
                                break;
                            case 1:
                                branch = 6;
                                shuffle = true;
                                break;
                            case 2:
                                // The threshold is igfdbs(3683); at or above it, ValidationStep13
                                // decides the result.
                                if(code >= (ulong)(long)fvedlp.igfdbs(3683))
                                {
                                    return ValidationStep13.Run(code, first, second, assembly, out message);
                                }
                                branch = 7;
                                shuffle = true;
                                break;
                            case 3:
                                code ^= (ulong)fvedlp.igfdbs(4179);
                                selecting = false;
                                break;
                            default:
                                route = fvedlp.igfdbs(13);
                                break;
                        }

                        break;
                    case 1:
                        route = 3;
                        break;
                    case 2:
                        branch = fvedlp.igfdbs(1);
                        route = 5;
                        break;
                    case 3:
                        shuffle = true;
                        break;
                    default:
                        route = fvedlp.igfdbs(2);
                        break;
                }

                if(shuffle)
                {
                    // XORs with igfdbs(134) after the switch, so branch = 6 is seen next as 6 ^
                    // igfdbs(134).
                    branch ^= fvedlp.igfdbs(134);
                    route = fvedlp.igfdbs(2);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(4180);
            int step = fvedlp.igfdbs(26);
            while(true)
            {
                // Step begins at igfdbs(26), and each pass XORs it with igfdbs(138) before the
                // match.
                step ^= fvedlp.igfdbs(138);
                switch(step)
                {
                    case 90:
                        step = 3;
                        break;
                    case 91:
                        // A hash string shorter than igfdbs(3) characters moves to another state;
                        // a longer one delegates to ValidationStep13.
                        if(Enumerable.Count(
                            Enumerable.ToArray(string.Concat(hash.ToString(), fvedlo.igfdbp(445385))))
                            < fvedlp.igfdbs(3))
                        {
                            step = 4;
                            break;
                        }
                        return ValidationStep13.Run(code, first, second, assembly, out message);
                    case 92:
                        hash = remainder.ToString(fvedlo.igfdbp(445394)).GetHashCode();
                        step = 2;
                        break;
                    case 93:
                        message = string.Format(fvedlo.igfdbp(445392), code);
                        step = fvedlp.igfdbs(33);
                        break;
                    case 94:
                        // Returns true if and only if igfdbs(0) is nonzero.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvedlp.igfdbs(26);
                        break;
                }
            }
        }
    }
}
