/*
 * Runs a key check through a chain of eight static steps, each reducing a ulong seed, sometimes
 * mixing it with XOR, and possibly stopping with a message that includes the seed. Each step calls
 * the next directly, so the order is fixed and the steps share nothing but their arguments. The
 * last step hands the seed, key and product to lqkckq.wokbws, whose result goes back unchanged.
 * Check starts the chain with a fixed seed and wraps any exception into a LicensingException
 * carrying the product and message.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    static internal class LicenseCheck
    {
        public static bool Check(string key, lqkcjz product, out string message)
        {
            // The message starts empty so the catch can append to it; text that a step assigned
            // before throwing is kept, and Trim drops the surrounding whitespace.
            message = "";
            try
            {
                ulong seed = (ulong)lqkcuw.hvjunw(426);
                return LicenseCheckStep1.Run(seed, key, product, out message);
            }
            catch (Exception ex)
            {
                throw new LicensingException(product, (message + lqkcuv.hvjunt(104857) + ex.Message).Trim());
            }
        }
    }

    static internal class LicenseCheckStep1
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Modulo keeps the seed below the divisor; a zero divisor would throw
            // DivideByZeroException, which Check wraps.
            seed %= (ulong)lqkcuw.hvjunw(427);
            if (seed < (ulong)lqkcuw.hvjunw(428))
            {
                // XOR mixing happens only when the residue falls in the low range, so seeds that
                // skip it pass through unchanged.
                if ((seed % (ulong)lqkcuw.hvjunw(429)) < (ulong)lqkcuw.hvjunw(19))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(430);
                }
                // string.GetHashCode varies between processes on .NET Core, so this value is not
                // stable across runs.
                int num = (seed % (ulong)lqkcuw.hvjunw(37)).ToString(lqkcuv.hvjunt(104879)).GetHashCode();
                // Counts the characters of the hash's decimal text plus a suffix; a negative hash
                // adds one for the minus sign.
                if ((from char ch in (num + lqkcuv.hvjunt(104892)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    // Stopping here sets a message formatted with the current seed and skips all
                    // later steps.
                    message = string.Format(lqkcuv.hvjunt(104885), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // The reduced, possibly mixed seed is passed on, so each step sees the previous step's
            // result.
            return LicenseCheckStep2.Run(seed, key, product, out message);
        }
    }

    static internal class LicenseCheckStep2
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Same pattern as the first step, with its own divisor, threshold and mask.
            seed %= (ulong)lqkcuw.hvjunw(431);
            if (seed < (ulong)lqkcuw.hvjunw(432))
            {
                if ((seed % (ulong)lqkcuw.hvjunw(433)) < (ulong)lqkcuw.hvjunw(40))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(434);
                }
                int num = (seed % (ulong)lqkcuw.hvjunw(435)).ToString(lqkcuv.hvjunt(104788)).GetHashCode();
                if ((from char ch in (num + lqkcuv.hvjunt(104811)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    message = string.Format(lqkcuv.hvjunt(104804), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // Hands the seed on to the third step.
            return LicenseCheckStep3.Run(seed, key, product, out message);
        }
    }

    static internal class LicenseCheckStep3
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Same pattern again; its threshold constant is reused by the seventh step.
            seed %= (ulong)lqkcuw.hvjunw(436);
            if (seed < (ulong)lqkcuw.hvjunw(437))
            {
                if ((seed % (ulong)lqkcuw.hvjunw(127)) < (ulong)lqkcuw.hvjunw(2))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(438);
                }
                int num = (seed % (ulong)lqkcuw.hvjunw(122)).ToString(lqkcuv.hvjunt(104705)).GetHashCode();
                if ((from char ch in (num + lqkcuv.hvjunt(104725)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    message = string.Format(lqkcuv.hvjunt(104750), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // Hands the seed on to the fourth step.
            return LicenseCheckStep4.Run(seed, key, product, out message);
        }
    }

    static internal class LicenseCheckStep4
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Same reduce, mix and count pattern with its own constants.
            seed %= (ulong)lqkcuw.hvjunw(439);
            if (seed < (ulong)lqkcuw.hvjunw(440))
            {
                if ((seed % (ulong)lqkcuw.hvjunw(169)) < (ulong)lqkcuw.hvjunw(40))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(441);
                }
                int num = (seed % (ulong)lqkcuw.hvjunw(442)).ToString(lqkcuv.hvjunt(104650)).GetHashCode();
                if ((from char ch in (num + lqkcuv.hvjunt(104667)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    message = string.Format(lqkcuv.hvjunt(104660), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // Hands the seed on to the fifth step.
            return LicenseCheckStep5.Run(seed, key, product, out message);
        }
    }

    static internal class LicenseCheckStep5
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Same pattern; a message here ends the chain before the sixth step.
            seed %= (ulong)lqkcuw.hvjunw(443);
            if (seed < (ulong)lqkcuw.hvjunw(444))
            {
                if ((seed % (ulong)lqkcuw.hvjunw(445)) < (ulong)lqkcuw.hvjunw(20))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(446);
                }
                int num = (seed % (ulong)lqkcuw.hvjunw(447)).ToString(lqkcuv.hvjunt(104690)).GetHashCode();
                if ((from char ch in (num + lqkcuv.hvjunt(104584)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    message = string.Format(lqkcuv.hvjunt(104603), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // Hands the seed on to the sixth step.
            return LicenseCheckStep6.Run(seed, key, product, out message);
        }
    }

    static internal class LicenseCheckStep6
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Same pattern with its own divisor and mask.
            seed %= (ulong)lqkcuw.hvjunw(448);
            if (seed < (ulong)lqkcuw.hvjunw(449))
            {
                if ((seed % (ulong)lqkcuw.hvjunw(183)) < (ulong)lqkcuw.hvjunw(2))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(450);
                }
                int num = (seed % (ulong)lqkcuw.hvjunw(451)).ToString(lqkcuv.hvjunt(104636)).GetHashCode();
                if ((from char ch in (num + lqkcuv.hvjunt(104629)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    message = string.Format(lqkcuv.hvjunt(104526), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // Hands the seed on to the seventh step.
            return LicenseCheckStep7.Run(seed, key, product, out message);
        }
    }

    static internal class LicenseCheckStep7
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Shares its threshold constant with the third step but uses a different divisor and
            // mask.
            seed %= (ulong)lqkcuw.hvjunw(452);
            if (seed < (ulong)lqkcuw.hvjunw(437))
            {
                if ((seed % (ulong)lqkcuw.hvjunw(453)) < (ulong)lqkcuw.hvjunw(49))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(182);
                }
                int num = (seed % (ulong)lqkcuw.hvjunw(454)).ToString(lqkcuv.hvjunt(104558)).GetHashCode();
                if ((from char ch in (num + lqkcuv.hvjunt(104562)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    message = string.Format(lqkcuv.hvjunt(104459), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // Hands the seed on to the last step.
            return LicenseCheckStep8.Run(seed, key, product, out message);
        }
    }

    static internal class LicenseCheckStep8
    {
        static internal bool Run(ulong seed, string key, lqkcjz product, out string message)
        {
            // Last reduction before the seed leaves the chain.
            seed %= (ulong)lqkcuw.hvjunw(455);
            if (seed < (ulong)lqkcuw.hvjunw(456))
            {
                if ((seed % (ulong)lqkcuw.hvjunw(272)) < (ulong)lqkcuw.hvjunw(10))
                {
                    seed ^= (ulong)lqkcuw.hvjunw(457);
                }
                int num = (seed % (ulong)lqkcuw.hvjunw(458)).ToString(lqkcuv.hvjunt(104468)).GetHashCode();
                if ((from char ch in (num + lqkcuv.hvjunt(106433)).ToArray() select ch).Count() < lqkcuw.hvjunw(5))
                {
                    message = string.Format(lqkcuv.hvjunt(106458), seed);
                    return lqkcuw.hvjunw(1) != 0;
                }
            }
            // Leaves the chain; the message and result come entirely from lqkckq.wokbws.
            return lqkckq.wokbws(seed, key, product, out message);
        }
    }
}
