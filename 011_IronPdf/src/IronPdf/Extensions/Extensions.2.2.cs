/*
 * Runs a license decision through a fixed chain of seven steps, plus two separate environment
 * helpers. Each of the first six steps reduces the seed modulo a constant from xmuzqi.dmgoao, may
 * stop early, and otherwise passes the reduced seed and the untouched key to the next step. The
 * seventh step mixes in the current millisecond and keeps a process-wide static flag. If that flag
 * is unset, it defers to xmuxln.uijtqu(key). EnvironmentCheck has no shared state with the chain:
 * one method matches substrings, the other inspects the debugger and the current ASP.NET request
 * host.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Web;

namespace IronPdf.Extensions
{
    static class LicenseCheckStep1
    {
        /// <summary>
        /// Entry point of the chain; callers reach the later steps only through this method.
        /// </summary>
        internal static bool Run(ulong seed, string key)
        {
            // The modulo bounds the seed before any comparison, so later steps always see a value
            // below this divisor.
            seed = seed % ((ulong)xmuzqi.dmgoao(5336));
            if ((decimal)seed < xmuzqi.dmgoao(98))
            {
                // The XOR only runs when the seed's residue falls under the threshold, so the seed
                // handed on may be either the reduced value or that value XORed with a constant.
                if (seed % ((ulong)xmuzqi.dmgoao(309)) < (ulong)xmuzqi.dmgoao(3))
                    seed ^= (ulong)xmuzqi.dmgoao(5337);
                ulong remainder = seed % ((ulong)xmuzqi.dmgoao(5338));
                // Counts the characters of the remainder formatted with a decoded format string
                // plus a decoded suffix; when that count is below the threshold, the step returns
                // without calling the rest of the chain.
                if ((remainder.ToString(xmuzql.dmgoay("", 61812)) + xmuzql.dmgoay("", 59672)).ToCharArray().Count() < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            // Steps two to six repeat this same pattern with their own divisors and thresholds,
            // each ending in a call to the next step.
            return LicenseCheckStep2.Run(seed, key);
        }
    }

    static class LicenseCheckStep2
    {
        internal static bool Run(ulong seed, string key)
        {
            seed = seed % ((ulong)xmuzqi.dmgoao(4992));
            if ((decimal)seed < xmuzqi.dmgoao(96))
            {
                if (seed % ((ulong)xmuzqi.dmgoao(241)) < (ulong)xmuzqi.dmgoao(60))
                    seed ^= (ulong)xmuzqi.dmgoao(5339);
                ulong remainder = seed % ((ulong)xmuzqi.dmgoao(5340));
                if ((remainder.ToString(xmuzql.dmgoay("", 57454)) + xmuzql.dmgoay("", 59248)).ToCharArray().Count() < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return LicenseCheckStep3.Run(seed, key);
        }
    }

    static class LicenseCheckStep3
    {
        internal static bool Run(ulong seed, string key)
        {
            seed = seed % ((ulong)xmuzqi.dmgoao(5341));
            if ((decimal)seed < xmuzqi.dmgoao(113))
            {
                if (seed % ((ulong)xmuzqi.dmgoao(18)) < (ulong)xmuzqi.dmgoao(52))
                    seed ^= (ulong)xmuzqi.dmgoao(5342);
                ulong remainder = seed % ((ulong)xmuzqi.dmgoao(5343));
                if ((remainder.ToString(xmuzql.dmgoay("", 62067)) + xmuzql.dmgoay("", 59410)).ToCharArray().Count() < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return LicenseCheckStep4.Run(seed, key);
        }
    }

    static class LicenseCheckStep4
    {
        internal static bool Run(ulong seed, string key)
        {
            seed = seed % ((ulong)xmuzqi.dmgoao(5344));
            if ((decimal)seed < xmuzqi.dmgoao(107))
            {
                if (seed % ((ulong)xmuzqi.dmgoao(39)) < (ulong)xmuzqi.dmgoao(284))
                    seed ^= (ulong)xmuzqi.dmgoao(5345);
                ulong remainder = seed % ((ulong)xmuzqi.dmgoao(5346));
                if ((remainder.ToString(xmuzql.dmgoay("", 59919)) + xmuzql.dmgoay("", 59047)).ToCharArray().Count() < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return LicenseCheckStep5.Run(seed, key);
        }
    }

    static class LicenseCheckStep5
    {
        internal static bool Run(ulong seed, string key)
        {
            seed = seed % ((ulong)xmuzqi.dmgoao(5347));
            if ((decimal)seed < xmuzqi.dmgoao(96))
            {
                if (seed % ((ulong)xmuzqi.dmgoao(820)) < (ulong)xmuzqi.dmgoao(91))
                    seed ^= (ulong)xmuzqi.dmgoao(5348);
                ulong remainder = seed % ((ulong)xmuzqi.dmgoao(5349));
                if ((remainder.ToString(xmuzql.dmgoay("", 62123)) + xmuzql.dmgoay("", 61560)).ToCharArray().Count() < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return LicenseCheckStep6.Run(seed, key);
        }
    }

    static class LicenseCheckStep6
    {
        internal static bool Run(ulong seed, string key)
        {
            seed = seed % ((ulong)xmuzqi.dmgoao(4398));
            if ((decimal)seed < xmuzqi.dmgoao(88))
            {
                if (seed % ((ulong)xmuzqi.dmgoao(4134)) < (ulong)xmuzqi.dmgoao(4701))
                    seed ^= (ulong)xmuzqi.dmgoao(5350);
                ulong remainder = seed % ((ulong)xmuzqi.dmgoao(5351));
                if ((remainder.ToString(xmuzql.dmgoay("", 60119)) + xmuzql.dmgoay("", 57886)).ToCharArray().Count() < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return LicenseCheckStep7.Run(seed, key);
        }
    }

    static class LicenseCheckStep7
    {
        /// <summary>
        /// Static, so it is shared by all callers; nothing in this code resets it once it becomes
        /// true.
        /// </summary>
        internal static bool cachedMatch = default(bool);
        internal static bool Run(ulong seed, string key)
        {
            // Adds DateTime.Now.Millisecond (0 to 999), so the same input seed can give different
            // values on successive calls.
            seed = (ulong)((long)seed + DateTime.Now.Millisecond);
            // Builds the candidate from the seed, the key and the seed's hash code through a
            // decoded format string.
            string text = seed.ToString() + String.Format(xmuzql.dmgoay("", 63478), key, seed.GetHashCode());
            // The comparison runs only while the flag is false; after one match, every later call
            // skips straight to the early return.
            if (!cachedMatch)
                cachedMatch = text == seed.ToString(xmuzql.dmgoay("", 58118));
            if (cachedMatch)
                return xmuzqi.dmgoao(1) != 0;
            // Reached on every call until a match is cached; the result comes entirely from
            // xmuxln.uijtqu.
            return xmuxln.uijtqu(key);
        }
    }

    static class EnvironmentCheck
    {
        public static bool ContainsKnownMarker(string text)
        {
            // Checks two decoded substrings; either one alone is enough for the first return.
            if (text.Contains(xmuzql.dmgoay("", 58115)) || text.Contains(xmuzql.dmgoay("", 58725)))
                return xmuzqi.dmgoao(1) != 0;
            return xmuzqi.dmgoao(0) != 0;
        }

        public static bool IsDebugOrKnownHost()
        {
            // An attached debugger decides the result before any request is examined.
            if (Debugger.IsAttached)
                return xmuzqi.dmgoao(1) != 0;
            try
            {
                // Outside an ASP.NET request HttpContext.Current is null, so only the debugger
                // check can return the first result. Any exception thrown while reading the
                // request is swallowed and falls through to the final return.
                if (HttpContext.Current != null)
                {
                    if (HttpContext.Current.Request.Url.Host == xmuzql.dmgoay("", 62407)
                        || HttpContext.Current.Request.Url.Host == xmuzql.dmgoay("", 63242))
                        return xmuzqi.dmgoao(1) != 0;
                }
            }
            catch (Exception)
            {
            }
            return xmuzqi.dmgoao(0) != 0;
        }
    }

}
