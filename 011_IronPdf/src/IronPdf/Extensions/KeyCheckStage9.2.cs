/*
 * Reduces the seed, then either returns KeyCheckStage10's result or ends with a constant result.
 * The outer switch on step reaches the branch switch at case 1. The branch switch returns
 * KeyCheckStage10's result for large seeds, ends the loop after a passing modulo test or an XOR of
 * the seed, and otherwise steps branch along. The second loop hashes the remainder, may fill
 * message with the seed, and chooses between KeyCheckStage10's result and the constant from the
 * hash text's length.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage9
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // 0 until assigned by the hashing case, so its text is "0" if the length test runs
            // first.
            int hash = default;
            message = null;
            // Unsigned modulo caps the seed below the divisor; for example, 1000 % 7 leaves 6.
            seed %= (ulong)(long)esyylg.vnctql(2196);
            int branch = esyylg.vnctql(1);
            int step = -2;
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(2930);
                // Adding 210 maps XORed step values -210 to -207 onto cases 0 to 3; other values
                // go to the default case.
                switch (step + 210)
                {
                    case 0:
                        branch = esyylg.vnctql(1);
                        step = -2;
                        break;
                    case 1:
                        switch (branch)
                        {
                            case 202:
                                // A seed at or above this bound goes straight to KeyCheckStage10,
                                // which sets the result and message.
                                if (seed >= (ulong)(long)esyylg.vnctql(3962))
                                    return KeyCheckStage10.Validate(seed, licenseKey, productName, assembly,
                                        out message);
                                branch = 5;
                                break;
                            case 203:
                                // If the right-hand constant is negative, the cast makes it close
                                // to 2^64 and the test cannot pass. When the test passes, the loop
                                // ends with the seed unchanged.
                                if (seed % (ulong)(long)esyylg.vnctql(18) >= (ulong)(long)esyylg.vnctql(32))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = 3;
                                break;
                            case 204:
                                branch = 2;
                                break;
                            case 205:
                                // The seed is XORed on this exit, so the remainder differs from
                                // the other exit's.
                                seed ^= (ulong)esyylg.vnctql(3963);
                                checkHash = true;
                                continue;
                            default:
                                // An unknown branch resets step only, leaving branch for the next
                                // inner switch.
                                step = -31;
                                continue;
                        }

                        branch ^= esyylg.vnctql(2934);
                        step = esyqer.oxkcbv(118);
                        break;
                    case 2:
                        step = -1;
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(2934);
                        step = esyqer.oxkcbv(118);
                        break;
                    default:
                        step = esyqer.oxkcbv(118);
                        break;
                }
            }

            // A zero divisor throws DivideByZeroException here, which KeyValidation reports.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3964);
            int state = esyylg.vnctql(34);
            while (true)
            {
                state ^= esyylg.vnctql(3511);
                switch (state)
                {
                    case 210:
                        // The hash of the formatted remainder can vary between processes where the
                        // runtime randomizes string hashing.
                        hash = remainder.ToString(esyylf.vnctqi(446668)).GetHashCode();
                        state = 6;
                        break;
                    case 211:
                        // Counts the characters of the hash's decimal text plus a suffix, one to
                        // eleven from the int, for example three for -42. A short text resets
                        // state to 0 instead of calling KeyCheckStage10.
                        if ((hash.ToString() + esyylf.vnctqi(446670)).ToArray().Count() < esyylg.vnctql(5))
                        {
                            state = 0;
                            break;
                        }

                        return KeyCheckStage10.Validate(seed, licenseKey, productName, assembly, out message);
                    case 212:
                        state = esyylg.vnctql(2);
                        break;
                    case 213:
                        // Stores the seed in decimal in message; a later KeyCheckStage10 call
                        // replaces it.
                        message = string.Format(esyylf.vnctqi(446709), seed);
                        state = 3;
                        break;
                    case 214:
                        // Ends with the constant result; message keeps the seed text from above,
                        // or null.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyylg.vnctql(34);
                        break;
                }
            }
        }
    }
}
