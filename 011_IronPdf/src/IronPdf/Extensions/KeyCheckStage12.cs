/*
 * Shrinks the seed by a modulus, then either returns esytbw.uegjxg's result or ends with a
 * constant result. The first loop's outer switch is driven by step. When step lands on case 1, an
 * inner switch on branch runs: it returns uegjxg when the seed is large, ends the loop after a
 * modulo test or an XOR, or moves branch on. The second loop hashes a remainder of the seed and
 * uses the hash text's length to choose between calling uegjxg and returning the constant.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage12
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // hash starts at 0, so its text is "0" if the length test runs before the hashing
            // case.
            int hash = default;
            message = null;
            // The divisor is cast int to long to ulong; a negative constant therefore becomes a
            // value near 2^64, and the modulo then leaves most seeds unchanged.
            seed %= (ulong)(long)esyylg.vnctql(3972);
            int branch = esyylg.vnctql(85);
            int step = -13;
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(2931);
                // step is XORed before every switch, and adding 203 to the result turns -203
                // through -200 into cases 0 to 3.
                switch (step + 203)
                {
                    case 0:
                        branch = esyylg.vnctql(85);
                        step = -13;
                        break;
                    case 1:
                        switch (branch)
                        {
                            case 203:
                                // A seed at or above this bound returns at once; nothing below
                                // runs, and uegjxg fills message.
                                if (seed >= (ulong)(long)esyylg.vnctql(3973))
                                    return esytbw.uegjxg(seed, licenseKey, productName, assembly, out message);
                                branch = 26;
                                break;
                            case 204:
                                branch = 27;
                                break;
                            case 205:
                                // A passing remainder test ends the loop without changing the
                                // seed. Otherwise branch changes and the next pass tries another
                                // case.
                                if (seed % (ulong)(long)esyylg.vnctql(3974) >= (ulong)(long)esyylg.vnctql(7))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = esyylg.vnctql(82);
                                break;
                            case 206:
                                // XORing the seed here and exiting means the hashing below sees
                                // the altered seed.
                                seed ^= (ulong)esyylg.vnctql(3975);
                                checkHash = true;
                                continue;
                            default:
                                // A branch outside 203 to 206 resets step and runs the outer
                                // switch again without XORing branch.
                                step = -2;
                                continue;
                        }

                        branch ^= esyylg.vnctql(2994);
                        step = esyxbl.xkywrv(97);
                        break;
                    case 2:
                        step = esyqer.oxkcbv(99);
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(2994);
                        step = esyxbl.xkywrv(97);
                        break;
                    default:
                        step = esyxbl.xkywrv(97);
                        break;
                }
            }

            // remainder depends on the seed as the first loop left it, including any XOR.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3725);
            int state = esyylg.vnctql(86);
            while (true)
            {
                state ^= esyylg.vnctql(2521);
                switch (state)
                {
                    case 205:
                        // Formatting the remainder and hashing the text gives an int. On runtimes
                        // with randomized string hashing, that value is not stable across
                        // processes.
                        hash = remainder.ToString(esyylf.vnctqi(446641)).GetHashCode();
                        state = esyylg.vnctql(87);
                        break;
                    case 206:
                        // Counts the characters of the hash text plus a suffix; -42 adds three
                        // characters and 0 adds one. A short count sends state back to 0 instead
                        // of calling uegjxg.
                        if ((hash.ToString() + esyylf.vnctqi(446643)).ToArray().Count() < esyylg.vnctql(5))
                        {
                            state = 0;
                            break;
                        }

                        return esytbw.uegjxg(seed, licenseKey, productName, assembly, out message);
                    case 207:
                        state = 31;
                        break;
                    case 208:
                        // Writes the seed into message. A later uegjxg call replaces it through
                        // its out parameter.
                        message = string.Format(esyylf.vnctqi(446651), seed);
                        state = 1;
                        break;
                    case 209:
                        // The constant result leaves message as set in this loop, or null.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyylg.vnctql(86);
                        break;
                }
            }
        }
    }
}
