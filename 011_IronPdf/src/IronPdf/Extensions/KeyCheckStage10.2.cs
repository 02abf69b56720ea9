/*
 * Reduces the seed by a modulus, then either returns esytbu.iblatc's result or ends with a
 * constant result. The first loop uses step to choose the outer case and branch to choose the
 * inner one. It ends when the seed passes a threshold (return), passes a modulo test, or is XORed.
 * The second loop hashes the remainder, may format the seed into message, and returns either
 * iblatc's result or the constant, depending on the hash text's length.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage10
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // Zero until the hashing case assigns it; the length test uses whatever value hash
            // holds at that moment.
            int hash = default;
            message = null;
            // Unsigned modulo keeps the seed below the divisor; for example, 1000 % 7 leaves 6.
            seed %= (ulong)(long)esyylg.vnctql(3965);
            int branch = esyxbl.xkywrv(97);
            int step = esyxbl.xkywrv(107);
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(3512);
                // Adding 212 maps step values -212 through -209 onto cases 0 to 3; every other
                // value falls to the default case.
                switch (step + 212)
                {
                    case 0:
                        switch (branch + 207)
                        {
                            case 0:
                                branch = -1;
                                break;
                            case 1:
                                // Both operands go through long before ulong, so a negative limit
                                // turns into a huge value that no remainder can reach.
                                if (seed % (ulong)(long)esyylg.vnctql(3771) >= (ulong)(long)esyylg.vnctql(5))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = -6;
                                break;
                            case 2:
                                if (seed >= (ulong)(long)esyylg.vnctql(3615))
                                    return esytbu.iblatc(seed, licenseKey, productName, assembly, out message);
                                branch = esyqer.oxkcbv(99);
                                break;
                            case 3:
                                // The XOR changes the seed that feeds the remainder below, so this
                                // exit and the modulo exit hash different values.
                                seed ^= (ulong)esyylg.vnctql(3966);
                                checkHash = true;
                                continue;
                            default:
                                // An unknown branch resets step and retries the outer switch with
                                // branch untouched.
                                step = -8;
                                continue;
                        }

                        branch ^= esyylg.vnctql(2934);
                        step = esyxbl.xkywrv(105);
                        break;
                    case 1:
                        step = -5;
                        break;
                    case 2:
                        branch = esyxbl.xkywrv(97);
                        step = esyxbl.xkywrv(107);
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(2934);
                        step = esyxbl.xkywrv(105);
                        break;
                    default:
                        step = esyxbl.xkywrv(105);
                        break;
                }
            }

            // A zero divisor here would throw DivideByZeroException, which KeyValidation reports.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3967);
            int state = esyylg.vnctql(88);
            while (true)
            {
                state ^= esyylg.vnctql(2935);
                switch (state)
                {
                    case 203:
                        // The int's decimal text has one to eleven characters, for example "0" for
                        // zero or "-2147483648" for the minimum. A fixed suffix is added before
                        // the count is compared.
                        if ((hash.ToString() + esyylf.vnctqi(446693)).ToArray().Count() >= esyylg.vnctql(5))
                            return esytbu.iblatc(seed, licenseKey, productName, assembly, out message);
                        state = esyylg.vnctql(85);
                        break;
                    case 204:
                        state = 30;
                        break;
                    case 205:
                        // String hash codes come from the runtime. Where string hashing is
                        // randomized, the same remainder can give a different hash in another
                        // process.
                        hash = remainder.ToString(esyylf.vnctqi(446700)).GetHashCode();
                        state = 25;
                        break;
                    case 206:
                        message = string.Format(esyylf.vnctqi(446702), seed);
                        state = 29;
                        break;
                    case 207:
                        // Returns the constant result, keeping message as null or the seed text
                        // written in this loop.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyylg.vnctql(88);
                        break;
                }
            }
        }
    }
}
