/*
 * Runs a fixed chain of thirteen static steps. Each step either ends the chain early or passes a
 * reworked seed, with the unchanged license key and product, to the next step. Steps 01 to 12
 * share one shape: reduce the seed modulo a value, optionally XOR it, and use the character count
 * of a derived string to decide whether to stop. Only the last step reads the license key, and
 * only that step can reach mgvkgh.jlybfo. The last step also holds a static flag that, once set,
 * makes every later pass through it return without making that call.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep01
    {
        /// <summary>
        /// This is the entry point of the chain, and the caller chooses the seed. licenseKey and
        /// product are only forwarded here and are read by nothing before LicenseCheckStep13. An
        /// early return skips the rest of the chain, including the final call in
        /// LicenseCheckStep13.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            // Bounds the seed below the modulus returned by dtpexl(720); for example, a seed of 37
            // and a modulus of 10 would leave 7. Each later step repeats this with its own
            // modulus, so the value passed on depends on every step before it.
            seed = seed % (ulong)mgvrit.dtpexl(720);
            // A seed at or above this threshold skips the test block and goes straight to the next
            // step, changed only by the reduction above.
            if (seed < (ulong)mgvrit.dtpexl(721))
            {
                // The XOR can push the seed back above the modulus just applied, so the value
                // handed on is not guaranteed to stay below it.
                if (seed % (ulong)mgvrit.dtpexl(195) < (ulong)mgvrit.dtpexl(5))
                    seed ^= (ulong)mgvrit.dtpexl(722);
                // The formatted remainder is hashed with String.GetHashCode, whose value is not
                // guaranteed to match across processes or runtimes. The sign and digit count of
                // hash, and with them the outcome below, can therefore differ between runs for the
                // same seed.
                var hash = (seed % (ulong)mgvrit.dtpexl(167)).ToString(mgvris.dtpexi(109138)).GetHashCode();
                // Counts the characters of the hash's decimal text plus a suffix;
                // ToArray().Count() is just the string length. An int prints as one to eleven
                // characters, so a hash of -12 contributes three before the suffix.
                if ((hash.ToString() + mgvris.dtpexi(109142)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            // Reached when the test block is skipped or its length check does not stop the chain.
            // The seed passed on is the one reworked here, not the value this step received.
            LicenseCheckStep02.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Same reduce, XOR, hash and length-test pattern as LicenseCheckStep01; only the dtpexl and
    /// dtpexi arguments differ from step to step.
    /// </summary>
    internal static class LicenseCheckStep02
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(723);
            if (seed < (ulong)mgvrit.dtpexl(724))
            {
                if (seed % (ulong)mgvrit.dtpexl(725) < (ulong)mgvrit.dtpexl(8))
                    seed ^= (ulong)mgvrit.dtpexl(382);
                var hash = (seed % (ulong)mgvrit.dtpexl(178)).ToString(mgvris.dtpexi(109129)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(109135)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep03.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep03
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(726);
            if (seed < (ulong)mgvrit.dtpexl(727))
            {
                if (seed % (ulong)mgvrit.dtpexl(323) < (ulong)mgvrit.dtpexl(5))
                    seed ^= (ulong)mgvrit.dtpexl(728);
                var hash = (seed % (ulong)mgvrit.dtpexl(139)).ToString(mgvris.dtpexi(109126)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(108956)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep04.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep04
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(729);
            if (seed < (ulong)mgvrit.dtpexl(730))
            {
                if (seed % (ulong)mgvrit.dtpexl(731) < (ulong)mgvrit.dtpexl(7))
                    seed ^= (ulong)mgvrit.dtpexl(732);
                var hash = (seed % (ulong)mgvrit.dtpexl(733)).ToString(mgvris.dtpexi(108961)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(109055)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep05.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep05
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(734);
            if (seed < (ulong)mgvrit.dtpexl(735))
            {
                if (seed % (ulong)mgvrit.dtpexl(736) < (ulong)mgvrit.dtpexl(7))
                    seed ^= (ulong)mgvrit.dtpexl(737);
                var hash = (seed % (ulong)mgvrit.dtpexl(738)).ToString(mgvris.dtpexi(108809)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(108839)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep06.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep06
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(739);
            if (seed < (ulong)mgvrit.dtpexl(740))
            {
                if (seed % (ulong)mgvrit.dtpexl(741) < (ulong)mgvrit.dtpexl(31))
                    seed ^= (ulong)mgvrit.dtpexl(742);
                var hash = (seed % (ulong)mgvrit.dtpexl(743)).ToString(mgvris.dtpexi(108894)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(108920)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep07.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep07
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(744);
            if (seed < (ulong)mgvrit.dtpexl(745))
            {
                if (seed % (ulong)mgvrit.dtpexl(654) < (ulong)mgvrit.dtpexl(31))
                    seed ^= (ulong)mgvrit.dtpexl(746);
                var hash = (seed % (ulong)mgvrit.dtpexl(747)).ToString(mgvris.dtpexi(108685)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(108737)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep08.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep08
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(748);
            if (seed < (ulong)mgvrit.dtpexl(749))
            {
                if (seed % (ulong)mgvrit.dtpexl(750) < (ulong)mgvrit.dtpexl(18))
                    seed ^= (ulong)mgvrit.dtpexl(751);
                var hash = (seed % (ulong)mgvrit.dtpexl(752)).ToString(mgvris.dtpexi(108793)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(108783)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep09.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep09
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(753);
            if (seed < (ulong)mgvrit.dtpexl(754))
            {
                if (seed % (ulong)mgvrit.dtpexl(755) < (ulong)mgvrit.dtpexl(67))
                    seed ^= (ulong)mgvrit.dtpexl(756);
                var hash = (seed % (ulong)mgvrit.dtpexl(757)).ToString(mgvris.dtpexi(108775)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(108618)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep10.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep10
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(758);
            if (seed < (ulong)mgvrit.dtpexl(759))
            {
                if (seed % (ulong)mgvrit.dtpexl(760) < (ulong)mgvrit.dtpexl(2))
                    seed ^= (ulong)mgvrit.dtpexl(761);
                var hash = (seed % (ulong)mgvrit.dtpexl(762)).ToString(mgvris.dtpexi(108610)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(108608)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep11.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep11
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(763);
            if (seed < (ulong)mgvrit.dtpexl(764))
            {
                if (seed % (ulong)mgvrit.dtpexl(352) < (ulong)mgvrit.dtpexl(8))
                    seed ^= (ulong)mgvrit.dtpexl(765);
                var hash = (seed % (ulong)mgvrit.dtpexl(766)).ToString(mgvris.dtpexi(108667)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(110481)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            LicenseCheckStep12.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep12
    {
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(767);
            if (seed < (ulong)mgvrit.dtpexl(768))
            {
                if (seed % (ulong)mgvrit.dtpexl(769) < (ulong)mgvrit.dtpexl(67))
                    seed ^= (ulong)mgvrit.dtpexl(770);
                var hash = (seed % (ulong)mgvrit.dtpexl(173)).ToString(mgvris.dtpexi(110472)).GetHashCode();
                if ((hash.ToString() + mgvris.dtpexi(110520)).ToArray().Count() < mgvrit.dtpexl(4))
                    return;
            }
            // Last hand-off among the shared-pattern steps; a seed arriving in LicenseCheckStep13
            // has gone through twelve reductions.
            LicenseCheckStep13.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep13
    {
        /// <summary>
        /// Static and never reset in the shown code, so one value is shared by every caller in the
        /// process. Once it is true, LicenseCheckStep13 returns early on each call.
        /// </summary>
        internal static bool checkCompleted = false;
        internal static void Run(ulong seed, string licenseKey, mgvjxd product)
        {
            // Adds the current millisecond, which is 0 to 999, so the composed text and the
            // comparison below vary with the moment of the call.
            seed = seed + (ulong)DateTime.Now.Millisecond;
            // This is the only place in the chain where the license key is read; it sits between
            // two suffixes after the seed's decimal text.
            var composed = seed.ToString() + mgvris.dtpexi(110515) + licenseKey + mgvris.dtpexi(110542);
            // The comparison runs only while the flag is still false, and a match sets it for the
            // rest of the process.
            if (!checkCompleted)
                checkCompleted = composed == seed.ToString(mgvris.dtpexi(110586));
            // Returns whenever the flag is set, whether it was set by this call or by an earlier
            // one.
            if (checkCompleted)
                return;
            // Reached only while the flag stays false; it passes on the original key and product,
            // without the seed.
            mgvkgh.jlybfo(licenseKey, product);
        }
    }
}
