/*
 * Checks a license key through chained tests. Validate hands LicenseSeedCheck.Check a number
 * reduced from a tmless.cilcdv value, and Check either passes the seed and key to tmkzkq.dwgsxg or
 * returns a fixed result. Any exception along the way becomes a LicensingException.
 * LicenseStateCheck.Check compares a composed string with a formatted seed, keeps a match in a
 * shared static flag, and otherwise defers to tmkzlo.hllklm.
 */
using System;
using System.Linq;
using IronSoftware.Licenses.Exceptions;


namespace IronPdf.Extensions
{
    internal static class LicenseStateCheck
    {
        /// <summary>
        /// Nothing in this code resets this flag, so after one match, later calls take the early
        /// branch in Check.
        /// </summary>
        internal static bool cachedMatch;
        internal static bool Check(ulong seed, string key, string product, System.Reflection.Assembly assembly, out string message) {
            // Adding the current millisecond (0 to 999) means the same inputs can compose
            // different strings on different calls.
            long shiftedSeed = (long)seed + System.DateTime.Now.Millisecond;
            seed = (ulong)shiftedSeed;
            string composed = ((seed.ToString() + tmlesr.cilcds(448009)) + key) + product + tmlesr.cilcds(448011);
            if (!cachedMatch) {
                cachedMatch = composed == seed.ToString(tmlesr.cilcds(448060));
            }
            if (cachedMatch) {
                message = product + tmlesr.cilcds(448062);
                return tmless.cilcdv(2) != 0;
            }
            return tmkzlo.hllklm(key, product, assembly, out message);
        }
    }
    internal static class LicenseValidator
    {
        /// <summary>
        /// productName and assembly are not passed on; only the key reaches the seed check.
        /// </summary>
        public static bool Validate(string licenseKey, string productName, System.Reflection.Assembly assembly) {
            try {
                return LicenseSeedCheck.Check((ulong)tmless.cilcdv(4100), licenseKey);
            }
            catch(System.Exception exception) {
                string errorMessage = exception.Message ?? "";
                LicensingException.Throw(errorMessage.Trim());
                // This line runs only if LicensingException.Throw returns, so the catch block
                // never falls through without throwing.
                throw new System.Exception(tmlesr.cilcds(448038));
            }
        }
    }
    internal static class LicenseSeedCheck
    {
        internal static bool Check(ulong seed, string licenseKey) {
            ulong reducedSeed = seed % (ulong)(long)tmless.cilcdv(4101);
            seed = reducedSeed;
            bool isBelowLimit = (decimal)seed < new decimal(tmless.cilcdv(119));
            // Seeds at or above the limit go straight to tmkzkq.dwgsxg and skip the XOR step
            // below.
            if(!isBelowLimit) {
                return tmkzkq.dwgsxg(seed, licenseKey);
            }
            ulong remainder = seed % (ulong)(long)tmless.cilcdv(69);
            long threshold = tmless.cilcdv(124);
            // A seed whose remainder falls below the threshold is XORed first, so the later modulo
            // and dwgsxg see a changed value.
            if(remainder < (ulong)threshold) {
                seed ^= (ulong)tmless.cilcdv(4102);
            }
            ulong checkValue = seed % (ulong)(long)tmless.cilcdv(4103);
            // Counts the characters of the formatted value plus a suffix. Reaching the minimum
            // count forwards the seed; otherwise a fixed result is returned.
            if(Enumerable.Count(Enumerable.ToArray(checkValue.ToString(tmlesr.cilcds(448479)) + tmlesr.cilcds(448473)))>= tmless.cilcdv(5)) {
                return tmkzkq.dwgsxg(seed, licenseKey);
            }
            return tmless.cilcdv(0) != 0;
        }
    }
}
