/*
 * Reduces the seed, then either hands the call to esytbq.akehnl or returns a constant result. In
 * the first loop, step drives the outer switch, and outer case 1 switches on branch. From there
 * the loop returns akehnl's result for large seeds, stops after a modulo test or after XORing the
 * seed, or moves branch on. The second loop hashes a remainder, may store the seed in message, and
 * picks between akehnl's result and the constant from the hash text's length.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage6
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // hash reads as 0 in the length test unless the hashing case has already run.
            int hash = default;
            message = null;
            // Casting through long sign-extends negative constants; -1 becomes
            // 18446744073709551615, and a zero divisor throws DivideByZeroException.
            seed %= (ulong)(long)esyylg.vnctql(3948);
            int branch = esyqer.oxkcbv(117);
            int step = 26;
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(2932);
                // After each XOR, step values 211 to 214 map onto cases 0 to 3, and any other
                // value goes to the default case.
                switch (step - 211)
                {
                    case 0:
                        branch = esyqer.oxkcbv(117);
                        step = 26;
                        break;
                    case 1:
                        switch (branch)
                        {
                            case -211:
                                // For large seeds, akehnl sets both the result and message, and
                                // the hashing below is skipped.
                                if (seed >= (ulong)(long)esyylg.vnctql(3949))
                                    return esytbq.akehnl(seed, licenseKey, productName, assembly, out message);
                                branch = -31;
                                break;
                            case -210:
                                branch = esyqer.oxkcbv(118);
                                break;
                            case -209:
                                // A passing remainder test ends the loop without altering the
                                // seed; failing reassigns branch, which is then XORed below.
                                if (seed % (ulong)(long)esyylg.vnctql(3950) >= (ulong)(long)esyylg.vnctql(34))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = -2;
                                break;
                            case -208:
                                // The seed is altered by XOR before the loop ends, which changes
                                // the remainder used next.
                                seed ^= (ulong)esyylg.vnctql(3951);
                                checkHash = true;
                                continue;
                            default:
                                // For an unexpected branch, step is reset and the outer switch
                                // runs again without XORing branch.
                                step = 31;
                                continue;
                        }

                        branch ^= esyylg.vnctql(2934);
                        step = esyylg.vnctql(81);
                        break;
                    case 2:
                        step = 25;
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(2934);
                        step = esyylg.vnctql(81);
                        break;
                    default:
                        step = esyylg.vnctql(81);
                        break;
                }
            }

            // remainder is taken from the final seed of the first loop and does not change
            // afterwards.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3952);
            int state = esyxbl.xkywrv(101);
            while (true)
            {
                state ^= esyylg.vnctql(3283);
                switch (state)
                {
                    case -214:
                        // message takes the seed's decimal text; a later akehnl call overwrites
                        // it.
                        message = string.Format(esyylf.vnctqi(447262), seed);
                        state = -3;
                        break;
                    case -213:
                        state = -8;
                        break;
                    case -212:
                        // Counts the characters of the hash text plus a suffix. The hash gives one
                        // to eleven characters, for example three for -42; a short count moves
                        // state instead of calling akehnl.
                        if ((hash.ToString() + esyylf.vnctqi(447247)).ToArray().Count() < esyylg.vnctql(5))
                        {
                            state = esyxbl.xkywrv(107);
                            break;
                        }

                        return esytbq.akehnl(seed, licenseKey, productName, assembly, out message);
                    case -211:
                        // On runtimes that randomize string hashing, this hash of the formatted
                        // remainder is not stable across processes.
                        hash = remainder.ToString(esyylf.vnctqi(447286)).GetHashCode();
                        state = -1;
                        break;
                    case -210:
                        // Ends with the constant result; message is null or the seed text set
                        // above.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyxbl.xkywrv(101);
                        break;
                }
            }
        }
    }
}
