/*
 * Reduces the seed, then either passes the key to KeyCheckStage3 or returns a constant result. The
 * first loop runs a nested state machine: step selects the outer case, and branch selects the
 * inner one. It exits by returning KeyCheckStage3's result for large seeds, or by setting
 * checkHash after a modulo test or an XOR of the seed. The second loop hashes a remainder, may
 * fill message with the seed, and returns KeyCheckStage3's result or the constant according to the
 * hash text's length.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage2
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // The length test reads hash as 0 if it runs before the hashing case.
            int hash = default;
            message = null;
            // A zero divisor would throw DivideByZeroException; KeyValidation reports the
            // exception through LicensingException.Throw.
            seed %= (ulong)(long)esyylg.vnctql(3931);
            int branch = esyylg.vnctql(4);
            int step = 30;
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(2931);
                // Subtracting 210 maps step values 210 to 213 onto cases 0 to 3; other values fall
                // to the default case.
                switch (step - 210)
                {
                    case 0:
                        switch (branch - 206)
                        {
                            case 0:
                                // On success the loop ends with the seed untouched. On failure
                                // branch is reassigned and then XORed below before the next pass.
                                if (seed % (ulong)(long)esyylg.vnctql(3933) >= (ulong)(long)esyylg.vnctql(32))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = 28;
                                break;
                            case 1:
                                // From here, KeyCheckStage3 sets both the result and message,
                                // since message goes on as out.
                                if (seed >= (ulong)(long)esyylg.vnctql(3932))
                                    return KeyCheckStage3.Validate(seed, licenseKey, productName, assembly,
                                        out message);
                                branch = 3;
                                break;
                            case 2:
                                branch = 29;
                                break;
                            case 3:
                                // The seed is XORed before leaving, so the remainder taken next
                                // differs from the modulo exit's.
                                seed ^= (ulong)esyylg.vnctql(3934);
                                checkHash = true;
                                continue;
                            default:
                                // A branch outside 206 to 209 sends control back through step,
                                // skipping the XOR of branch at the end of the case.
                                step = esyylg.vnctql(81);
                                continue;
                        }

                        branch ^= esyylg.vnctql(2933);
                        step = esyylg.vnctql(82);
                        break;
                    case 1:
                        branch = esyylg.vnctql(4);
                        step = 30;
                        break;
                    case 2:
                        step = 31;
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(2933);
                        step = esyylg.vnctql(82);
                        break;
                    default:
                        step = esyylg.vnctql(82);
                        break;
                }
            }

            // remainder is taken once and stays fixed while the second loop runs.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(22);
            int state = esyylg.vnctql(77);
            while (true)
            {
                state ^= esyylg.vnctql(2928);
                switch (state)
                {
                    case 217:
                        // Counts the characters of the hash's decimal text plus a suffix. An int
                        // gives one to eleven characters, for example "-42" gives three. A long
                        // enough text calls KeyCheckStage3; otherwise state moves on.
                        if ((hash.ToString() + esyylf.vnctqi(447408)).ToArray().Count() >= esyylg.vnctql(5))
                            return KeyCheckStage3.Validate(seed, licenseKey, productName, assembly, out message);
                        state = 21;
                        break;
                    case 218:
                        // Where string hashing is randomized per process, this hash and the length
                        // test above can differ from run to run.
                        hash = remainder.ToString(esyylf.vnctqi(447423)).GetHashCode();
                        state = esyylg.vnctql(36);
                        break;
                    case 219:
                        state = 18;
                        break;
                    case 220:
                        // Puts the seed's decimal text into message, which a later KeyCheckStage3
                        // call overwrites.
                        message = string.Format(esyylf.vnctqi(447417), seed);
                        state = 20;
                        break;
                    case 221:
                        // Ends with the constant result, and message keeps any text set above.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyylg.vnctql(77);
                        break;
                }
            }
        }
    }
}
