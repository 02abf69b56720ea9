/*
 * Narrows the seed with a modulus and possibly an XOR, then either returns KeyCheckStage2's answer
 * or finishes with a constant result. A first loop steps a two-level state machine over step and
 * branch. It returns KeyCheckStage2's result when the seed meets a threshold, or it ends once a
 * modulo test passes or the seed has been XORed. A second loop, left only by a return, hashes the
 * formatted remainder, tests the hash text's length and may put the seed into message.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage1
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // hash stays 0 until the hashing case runs, so a length test reached first sees the
            // text "0".
            int hash = default;
            message = null;
            // The divisor is cast through long, so a negative constant sign-extends; for example,
            // -1 becomes 18446744073709551615. A zero divisor throws DivideByZeroException, which
            // KeyValidation reports through LicensingException.Throw.
            seed %= (ulong)(long)esyylg.vnctql(3928);
            int branch = esyylg.vnctql(1);
            int step = 4;
            bool checkHash = false;
            // Setting checkHash and then calling continue leaves this loop at once, because the
            // while condition is checked before the next XOR of step.
            while (!checkHash)
            {
                // A value assigned to step only takes effect after this XOR on the next pass.
                // Because the constant is the same each time, the same literal always leads to the
                // same case.
                step ^= esyylg.vnctql(2521);
                switch (step - 209)
                {
                    case 0:
                        switch (branch - 213)
                        {
                            case 0:
                                branch = 7;
                                break;
                            case 1:
                                // Seeds at or above this threshold skip hashing entirely; both the
                                // result and message come from KeyCheckStage2.
                                if (seed >= (ulong)(long)esyylg.vnctql(3929))
                                    return KeyCheckStage2.Validate(seed, licenseKey, productName, assembly,
                                        out message);
                                branch = 5;
                                break;
                            case 2:
                                // A passing modulo test ends the loop with the seed unchanged. A
                                // failing one moves branch on, so a later pass reaches another
                                // inner case.
                                if (seed % (ulong)(long)esyylg.vnctql(3520) >= (ulong)(long)esyylg.vnctql(34))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = esyylg.vnctql(16);
                                break;
                            case 3:
                                // This exit XORs the seed before hashing, so the remainder below
                                // depends on which exit was taken.
                                seed ^= (ulong)esyylg.vnctql(3930);
                                checkHash = true;
                                continue;
                            default:
                                // An unrecognised branch goes back through step without the XOR of
                                // branch at the end of this case.
                                step = esyylg.vnctql(4);
                                continue;
                        }

                        branch ^= esyylg.vnctql(2935);
                        step = esyylg.vnctql(2);
                        break;
                    case 1:
                        branch = esyylg.vnctql(1);
                        step = 4;
                        break;
                    case 2:
                        step = 3;
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(2935);
                        step = esyylg.vnctql(2);
                        break;
                    default:
                        step = esyylg.vnctql(2);
                        break;
                }
            }

            // remainder is fixed from the seed as it stood when the first loop ended.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3037);
            int state = esyxbl.xkywrv(107);
            while (true)
            {
                state ^= esyylg.vnctql(3283);
                switch (state)
                {
                    case -214:
                        hash = remainder.ToString(esyylf.vnctqi(447390)).GetHashCode();
                        state = -1;
                        break;
                    case -213:
                        state = -8;
                        break;
                    case -212:
                        // Counts the characters of the hash's decimal text plus a fixed suffix. A
                        // hash of -42 adds three characters, and an int never adds more than
                        // eleven.
                        if ((hash.ToString() + esyylf.vnctqi(447384)).ToArray().Count() < esyylg.vnctql(5))
                        {
                            state = esyxbl.xkywrv(101);
                            break;
                        }

                        return KeyCheckStage2.Validate(seed, licenseKey, productName, assembly, out message);
                    case -211:
                        // message holds the seed in decimal until a later call to the next stage
                        // overwrites it through its own out parameter.
                        message = string.Format(esyylf.vnctqi(447367), seed);
                        state = -3;
                        break;
                    case -210:
                        // This exit leaves message as null or as the text set earlier in this
                        // loop.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyxbl.xkywrv(107);
                        break;
                }
            }
        }
    }
}
