/*
 * Repeats the stage pattern one link further along. The code is reduced by a looked-up modulus. A
 * flattened loop then either forwards everything to fvdycn.nsafsh, XORs the code, or exits. After
 * that, a second loop hashes the remainder, sets a formatted message, and delegates or returns a
 * flag. Both loops XOR their state with lookup values on each pass, so assigned literals are not
 * the labels they reach next.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ValidationStep02
    {
        internal static bool Run(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = default;
            code %= (ulong)(long)fvedlp.igfdbs(4142);
            // The out parameter has to be assigned before any return; the delegating calls
            // overwrite it with their own message.
            message = null;

            int branch = fvedlp.igfdbs(79);
            int route = 2;
            bool selecting = true;
            while(selecting)
            {
                bool shuffle = false;
                // The key is (route ^ igfdbs(130)) - 80, so the inner decision in case 1 runs only
                // when route ^ igfdbs(130) equals 81.
                switch((route ^ fvedlp.igfdbs(130)) - 80)
                {
                    case 0:
                        branch = fvedlp.igfdbs(79);
                        route = 2;
                        break;
                    case 1:
                        // Labels here are raw values 85 to 88 rather than an offset key. Any other
                        // value only sets route to 1.
                        switch(branch)
                        {
                            case 85:
                                branch = fvedlp.igfdbs(80);
                                shuffle = true;
                                break;
                            case 86:
                                // Codes at or above the threshold go straight to fvdycn.nsafsh,
                                // whose result and message become this method's.
                                if(code >= (ulong)(long)fvedlp.igfdbs(4143))
                                {
                                    return fvdycn.nsafsh(code, first, second, assembly, out message);
                                }
                                branch = 12;
                                shuffle = true;
                                break;
                            case 87:
                                // When the remainder test passes, the loop exits with code
                                // unchanged. Otherwise branch is reassigned and reshuffled.
                                if(code % (ulong)(long)fvedlp.igfdbs(153) >= (ulong)(long)fvedlp.igfdbs(33))
                                {
                                    selecting = false;
                                    break;
                                }
                                branch = 3;
                                shuffle = true;
                                break;
                            case 88:
                                code ^= (ulong)fvedlp.igfdbs(4144);
                                selecting = false;
                                break;
                            default:
                                route = 1;
                                break;
                        }

                        break;
                    case 2:
                        route = 3;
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
                    // The freshly assigned branch is XORed with igfdbs(139), so branch = 12 is
                    // seen as 12 ^ igfdbs(139).
                    branch ^= fvedlp.igfdbs(139);
                    route = fvedlp.igfdbs(0);
                }
            }

            ulong remainder = code % (ulong)(long)fvedlp.igfdbs(3190);
            int step = fvdvse.vvsmav(31);
            while(true)
            {
                // Step is XORed with igfdbs(137) before matching; for example, the -2 set after
                // hashing arrives as -2 ^ igfdbs(137).
                step ^= fvedlp.igfdbs(137);
                switch(step)
                {
                    case -91:
                        step = -3;
                        break;
                    case -90:
                        // Compares the length of the hash's decimal text plus a looked-up suffix;
                        // a negative hash adds one character for its minus sign.
                        if(Enumerable.Count(Enumerable.ToArray(
                            string.Concat(hash.ToString(), fvedlo.igfdbp(445639))))
                            <
                            fvedlp.igfdbs(3))
                        {
                            step = -1;
                            break;
                        }
                        return fvdycn.nsafsh(code, first, second, assembly, out message);
                    case -89:
                        message = string.Format(fvedlo.igfdbp(445647), code);
                        step = fvdzys.xpwrok(42);
                        break;
                    case -88:
                        hash = remainder.ToString(fvedlo.igfdbp(445662)).GetHashCode();
                        step = -2;
                        break;
                    case -87:
                        // Returns true only if igfdbs(0) is nonzero. This is the one exit that
                        // does not delegate.
                        return fvedlp.igfdbs(0) != 0;
                    default:
                        step = fvdvse.vvsmav(31);
                        break;
                }
            }
        }
    }
}
