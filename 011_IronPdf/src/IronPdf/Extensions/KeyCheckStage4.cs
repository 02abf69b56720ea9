/*
 * Reduces the seed, then either returns esytbo.fymkto's result or ends with a constant result. The
 * first loop reaches the inner switch on branch only through outer case 2. That switch returns
 * fymkto's result when the seed meets a threshold, ends the loop when a modulo test passes or
 * after XORing the seed, and otherwise changes branch. The second loop computes a remainder and
 * its hash, may format the seed into message, and returns fymkto's result or the constant
 * according to the hash text's length.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class KeyCheckStage4
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName,
            Assembly assembly, out string message)
        {
            // Until the hashing case runs, hash is 0 and its text is "0".
            int hash = default;
            message = null;
            // Unsigned modulo bounds the seed below the divisor; for example, 1000 % 7 is 6.
            seed %= (ulong)(long)esyylg.vnctql(3940);
            int branch = esyqer.oxkcbv(118);
            int step = esyylg.vnctql(77);
            bool checkHash = false;
            while (!checkHash)
            {
                step ^= esyylg.vnctql(2930);
                // Subtracting 217 maps step values 217 to 220 onto cases 0 to 3; the inner switch
                // runs only at case 2.
                switch (step - 217)
                {
                    case 0:
                        branch = esyqer.oxkcbv(118);
                        step = esyylg.vnctql(77);
                        break;
                    case 1:
                        step = 21;
                        break;
                    case 2:
                        switch (branch)
                        {
                            case -207:
                                // At or above this bound, fymkto supplies both the result and
                                // message.
                                if (seed >= (ulong)(long)esyylg.vnctql(3941))
                                    return esytbo.fymkto(seed, licenseKey, productName, assembly, out message);
                                branch = -29;
                                break;
                            case -206:
                                // If the limit constant is negative, it sign-extends to a value
                                // near 2^64 that no remainder reaches, so this path never ends the
                                // loop. A passing test ends it with the seed unchanged.
                                if (seed % (ulong)(long)esyylg.vnctql(3942) >= (ulong)(long)esyylg.vnctql(1))
                                {
                                    checkHash = true;
                                    continue;
                                }

                                branch = -27;
                                break;
                            case -205:
                                branch = esyujs.pqqsax(135);
                                break;
                            case -204:
                                // This exit changes the seed by XOR before the remainder is taken.
                                seed ^= (ulong)esyylg.vnctql(3943);
                                checkHash = true;
                                continue;
                            default:
                                // An unlisted branch resets step and passes through the outer
                                // switch again without the XOR of branch.
                                step = 22;
                                continue;
                        }

                        branch ^= esyylg.vnctql(2936);
                        step = esyylg.vnctql(46);
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(2936);
                        step = esyylg.vnctql(46);
                        break;
                    default:
                        step = esyylg.vnctql(46);
                        break;
                }
            }

            // remainder uses the seed as the first loop left it, and a zero divisor would throw.
            ulong remainder = seed % (ulong)(long)esyylg.vnctql(3281);
            int state = esyylg.vnctql(3);
            while (true)
            {
                state ^= esyylg.vnctql(3283);
                switch (state)
                {
                    case 211:
                        message = string.Format(esyylf.vnctqi(447299), seed);
                        state = 4;
                        break;
                    case 212:
                        // Counts the characters of the hash's decimal text plus a suffix; an int
                        // supplies between one and eleven. A short count sends state to 0;
                        // otherwise fymkto runs.
                        if ((hash.ToString() + esyylf.vnctqi(447356)).ToArray().Count() < esyylg.vnctql(5))
                        {
                            state = 0;
                            break;
                        }

                        return esytbo.fymkto(seed, licenseKey, productName, assembly, out message);
                    case 213:
                        state = 6;
                        break;
                    case 214:
                        // Formats the remainder and hashes the text. Where string hashing is
                        // randomized, this value can differ per process.
                        hash = remainder.ToString(esyylf.vnctqi(447354)).GetHashCode();
                        state = 7;
                        break;
                    case 215:
                        // Ends with the constant result and keeps whatever message was set above,
                        // or null.
                        return esyylg.vnctql(0) != 0;
                    default:
                        state = esyylg.vnctql(3);
                        break;
                }
            }
        }
    }
}
