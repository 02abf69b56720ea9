/*
 * Reduces the seed, then either returns KeyCheckStage4's result or ends with a constant result.
 * The first loop drives step and branch through an outer and an inner switch. It returns
 * KeyCheckStage4's result for large seeds, or it stops after a modulo test passes or after XORing
 * the seed. The second loop formats and hashes a remainder, may put the seed into message, and
 * then returns either KeyCheckStage4's result or the constant, depending on how long the hash text
 * is.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage3
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // Zero until the hashing case runs, so an early length test would count the
            // one-character text "0".
            int hash = default;
            message = null;
            // Because the cast goes int to long to ulong, a divisor of -1 would become
            // 18446744073709551615 and leave every smaller seed as it is.
            seed %= (ulong)(long)esyylg.vnctql(3935);
            int branch = esyxxz.nlobhv(155);
            int step = 6;
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(2935);
                // Only step values 209 through 212, after the XOR, reach cases 0 to 3; any other
                // value goes to the default case.
                switch (step - 209)
                {
                    case 0:
                        // Adding 210 maps branch values -210 through -207 onto inner cases 0 to 3.
                        switch (branch + 210)
                        {
                            case 0:
                                branch = -6;
                                break;
                            case 1:
                                // A passing modulo test ends the loop with the seed unchanged;
                                // otherwise branch takes a new value for a later pass.
                                if (seed % (ulong)(long)esyylg.vnctql(3937) >= (ulong)(long)esyylg.vnctql(34))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = -27;
                                break;
                            case 2:
                                // Seeds at or above the threshold hand the result and message
                                // entirely to KeyCheckStage4.
                                if (seed >= (ulong)(long)esyylg.vnctql(3936))
                                    return KeyCheckStage4.Validate(seed, licenseKey, productName, assembly,
                                        out message);
                                branch = -5;
                                break;
                            case 3:
                                // XORing before the exit makes the remainder below differ from the
                                // unchanged-seed exit.
                                seed ^= (ulong)esyylg.vnctql(3938);
                                checkHash = true;
                                continue;
                            default:
                                // An unmatched branch resets step and revisits the outer switch
                                // with branch as it is.
                                step = 0;
                                continue;
                        }

                        branch ^= esyylg.vnctql(3510);
                        step = esyylg.vnctql(5);
                        break;
                    case 1:
                        branch = esyxxz.nlobhv(155);
                        step = 6;
                        break;
                    case 2:
                        step = esyylg.vnctql(2);
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(3510);
                        step = esyylg.vnctql(5);
                        break;
                    default:
                        step = esyylg.vnctql(5);
                        break;
                }
            }

            // A zero divisor here throws DivideByZeroException, and KeyValidation reports it.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3939);
            int state = esyylg.vnctql(5);
            while (true)
            {
                state ^= esyylg.vnctql(2521);
                switch (state)
                {
                    case 210:
                        message = string.Format(esyylf.vnctqi(447402), seed);
                        state = 6;
                        break;
                    case 211:
                        // Hashes the remainder's formatted text. On runtimes that randomize string
                        // hashing, the result may change between processes.
                        hash = remainder.ToString(esyylf.vnctqi(447322)).GetHashCode();
                        state = 4;
                        break;
                    case 212:
                        // Counts the characters of the hash's decimal text plus a suffix. With -42
                        // the hash contributes three characters; a short result moves state on
                        // instead of calling KeyCheckStage4.
                        if ((hash.ToString() + esyylf.vnctqi(447300)).ToArray().Count() < esyylg.vnctql(5))
                        {
                            state = 2;
                            break;
                        }

                        return KeyCheckStage4.Validate(seed, licenseKey, productName, assembly, out message);
                    case 213:
                        state = 5;
                        break;
                    case 214:
                        // Returns the constant result, with message null or the seed text set
                        // earlier in this loop.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyylg.vnctql(5);
                        break;
                }
            }
        }
    }
}
