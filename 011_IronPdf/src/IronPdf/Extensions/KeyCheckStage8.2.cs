/*
 * Narrows the seed, then either returns KeyCheckStage9's result or ends with a constant result.
 * The first loop's step switch enters the inner branch switch at case 2. That switch returns
 * KeyCheckStage9's result for large seeds, stops after a modulo test passes or the seed is XORed,
 * and otherwise moves branch on. The second loop hashes a remainder, may write the seed into
 * message, and returns KeyCheckStage9's result when the hash text is long enough, or the constant
 * result otherwise.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage8
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // Starts at 0, so a length test before the hashing case counts the text "0".
            int hash = default;
            message = null;
            // A zero divisor here throws DivideByZeroException, which KeyValidation reports
            // through LicensingException.Throw.
            seed %= (ulong)(long)esyylg.vnctql(3958);
            int branch = esyxxz.nlobhv(153);
            int step = -5;
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(2928);
                // Adding 209 maps XORed step values -209 to -206 onto cases 0 to 3.
                switch (step + 209)
                {
                    case 0:
                        branch = esyxxz.nlobhv(153);
                        step = -5;
                        break;
                    case 1:
                        step = -7;
                        break;
                    case 2:
                        switch (branch)
                        {
                            case -201:
                                // Both sides are cast through long, so a negative bound becomes
                                // enormous and the test fails. Passing ends the loop with the seed
                                // as it is.
                                if (seed % (ulong)(long)esyylg.vnctql(79) >= (ulong)(long)esyylg.vnctql(3))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = -18;
                                break;
                            case -200:
                                // Seeds at or above this bound return straight away;
                                // KeyCheckStage9 supplies both the result and message.
                                if (seed >= (ulong)(long)esyylg.vnctql(3959))
                                    return KeyCheckStage9.Validate(seed, licenseKey, productName, assembly,
                                        out message);
                                branch = esyqer.oxkcbv(117);
                                break;
                            case -199:
                                branch = -19;
                                break;
                            case -198:
                                // The XOR exit changes the seed, so the remainder below differs
                                // from the modulo exit's.
                                seed ^= (ulong)esyylg.vnctql(3960);
                                checkHash = true;
                                continue;
                            default:
                                // An unmatched branch resets step without XORing branch and
                                // returns to the outer switch.
                                step = -26;
                                continue;
                        }

                        branch ^= esyylg.vnctql(3510);
                        step = esyxbl.xkywrv(92);
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(3510);
                        step = esyxbl.xkywrv(92);
                        break;
                    default:
                        step = esyxbl.xkywrv(92);
                        break;
                }
            }

            // remainder is fixed from the seed as the first loop left it.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3961);
            int state = esyqer.oxkcbv(116);
            while (true)
            {
                state ^= esyylg.vnctql(3283);
                switch (state)
                {
                    case -214:
                        // Counts the characters of the hash's decimal text plus a suffix; the hash
                        // gives one to eleven, such as two for 42. A long enough text calls
                        // KeyCheckStage9; otherwise state moves on.
                        if ((hash.ToString() + esyylf.vnctqi(447274)).ToArray().Count() >= esyylg.vnctql(5))
                            return KeyCheckStage9.Validate(seed, licenseKey, productName, assembly, out message);
                        state = -8;
                        break;
                    case -213:
                        // message gets the seed in decimal, which a later KeyCheckStage9 call
                        // would replace.
                        message = string.Format(esyylf.vnctqi(446673), seed);
                        state = -3;
                        break;
                    case -212:
                        // Hashes the formatted remainder. Where string hashing is randomized, the
                        // hash can vary across processes.
                        hash = remainder.ToString(esyylf.vnctqi(446658)).GetHashCode();
                        state = -7;
                        break;
                    case -211:
                        state = esyxbl.xkywrv(101);
                        break;
                    case -210:
                        // Returns the constant result, keeping message as set in this loop, or
                        // null.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyqer.oxkcbv(116);
                        break;
                }
            }
        }
    }
}
