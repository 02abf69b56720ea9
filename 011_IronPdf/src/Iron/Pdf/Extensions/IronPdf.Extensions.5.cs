/*
 * Validates a license key for a product through a chain of sixteen static steps that starts from a
 * seed taken from dtpexl(771) and ends in mgvkbo.juigam. Each step reduces the seed modulo a value
 * and may XOR it. If a formatted remainder plus a suffix is short enough, the step returns the
 * fixed result dtpexl(1) != 0 instead of continuing. The key and product are only forwarded
 * through the steps, so they affect the result only if the chain reaches juigam.
 * LicenseKeyValidator wraps the whole chain so that any exception leaves as a LicensingException.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Returns either the early bool from one of the steps or whatever mgvkbo.juigam returns;
        /// the catch block never returns a value, it only rethrows.
        /// </summary>
        public static bool IsValid(string licenseKey, mgvjxd product)
        {
            try
            {
                // The starting seed is read without reference to licenseKey or product, so no step
                // before juigam looks at the key when choosing its path.
                var seed = (ulong)mgvrit.dtpexl(771);
                return LicenseValidationStep01.Validate(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Every exception from the chain is rethrown as a LicensingException carrying the
                // product and the trimmed message. This includes exceptions from the dtpexl and
                // dtpexi lookups, from a % by zero, and from juigam. A null message becomes an
                // empty string before trimming.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class LicenseValidationStep01
    {
        /// <summary>
        /// First validation step. Like the check chain, it narrows the seed and either returns a
        /// constant or calls the next step, but here the formatted remainder is measured directly
        /// instead of being hashed first.
        /// </summary>
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(772);
            // The comparison is done in decimal: the ulong seed converts to decimal implicitly and
            // exactly, so even seeds above long.MaxValue compare correctly.
            if (seed < (decimal)mgvrit.dtpexl(81))
            {
                // If the remainder falls below this bound the seed is XORed. That can lift it
                // above the modulus just applied before it is passed on.
                if (seed % (ulong)mgvrit.dtpexl(23) < (ulong)mgvrit.dtpexl(255))
                    seed ^= (ulong)mgvrit.dtpexl(773);
                // Formats the reduced remainder with the format string from dtpexi(110584). Unlike
                // the hashed value in the check chain, the text's length depends only on the seed,
                // the format and the current culture.
                var text = (seed % (ulong)mgvrit.dtpexl(774)).ToString(mgvris.dtpexi(110584));
                // Stops the chain when the text plus a suffix has fewer characters than dtpexl(4).
                // The value returned is the same constant-derived bool in every step, so an early
                // exit never reflects the license key.
                if ((text + mgvris.dtpexi(110588)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            // Passes on the possibly XORed seed; the next step reduces it again by its own
            // modulus.
            return LicenseValidationStep02.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep02
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(775);
            // Same structure as the previous step, with its own modulus, threshold, XOR mask and
            // format strings. The extra parentheses around the divisor on the next line change
            // nothing.
            if (seed < (decimal)mgvrit.dtpexl(19))
            {
                if (seed % ((ulong)mgvrit.dtpexl(301)) < (ulong)mgvrit.dtpexl(69))
                    seed ^= (ulong)mgvrit.dtpexl(776);
                var text = (seed % (ulong)mgvrit.dtpexl(777)).ToString(mgvris.dtpexi(110392));
                if ((text + mgvris.dtpexi(110420)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep03.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep03
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(778);
            if (seed < (decimal)mgvrit.dtpexl(16))
            {
                if (seed % (ulong)mgvrit.dtpexl(162) < (ulong)mgvrit.dtpexl(86))
                    seed ^= (ulong)mgvrit.dtpexl(779);
                var text = (seed % (ulong)mgvrit.dtpexl(780)).ToString(mgvris.dtpexi(110459));
                if ((text + mgvris.dtpexi(110463)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep04.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep04
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(781);
            if (seed < (decimal)mgvrit.dtpexl(82))
            {
                if (seed % (ulong)mgvrit.dtpexl(193) < (ulong)mgvrit.dtpexl(123))
                    seed ^= (ulong)mgvrit.dtpexl(782);
                var text = (seed % (ulong)mgvrit.dtpexl(783)).ToString(mgvris.dtpexi(110434));
                if ((text + mgvris.dtpexi(110264)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep05.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep05
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(784);
            if (seed < (decimal)mgvrit.dtpexl(160))
            {
                if (seed % (ulong)mgvrit.dtpexl(124) < (ulong)mgvrit.dtpexl(66))
                    seed ^= (ulong)mgvrit.dtpexl(785);
                var text = (seed % (ulong)mgvrit.dtpexl(786)).ToString(mgvris.dtpexi(110255));
                if ((text + mgvris.dtpexi(110243)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep06.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep06
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(787);
            if (seed < (decimal)mgvrit.dtpexl(110))
            {
                if (seed % (ulong)mgvrit.dtpexl(137) < (ulong)mgvrit.dtpexl(23))
                    seed ^= (ulong)mgvrit.dtpexl(788);
                var text = (seed % (ulong)mgvrit.dtpexl(789)).ToString(mgvris.dtpexi(110285));
                if ((text + mgvris.dtpexi(110334)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep07.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep07
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            // As in every step, if a modulus returned by dtpexl were zero, the % would throw
            // DivideByZeroException, which IsValid turns into a LicensingException.
            seed = seed % (ulong)mgvrit.dtpexl(790);
            if (seed < (decimal)mgvrit.dtpexl(73))
            {
                if (seed % (ulong)mgvrit.dtpexl(229) < (ulong)mgvrit.dtpexl(66))
                    seed ^= (ulong)mgvrit.dtpexl(791);
                var text = (seed % (ulong)mgvrit.dtpexl(792)).ToString(mgvris.dtpexi(110111));
                if ((text + mgvris.dtpexi(110122)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep08.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep08
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(793);
            if (seed < (decimal)mgvrit.dtpexl(156))
            {
                if (seed % (ulong)mgvrit.dtpexl(304) < (ulong)mgvrit.dtpexl(226))
                    seed ^= (ulong)mgvrit.dtpexl(794);
                var text = (seed % (ulong)mgvrit.dtpexl(795)).ToString(mgvris.dtpexi(110169));
                if ((text + mgvris.dtpexi(110162)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep09.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep09
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(796);
            if (seed < (decimal)mgvrit.dtpexl(104))
            {
                if (seed % ((ulong)mgvrit.dtpexl(315)) < (ulong)mgvrit.dtpexl(74))
                    seed ^= (ulong)mgvrit.dtpexl(797);
                var text = (seed % (ulong)mgvrit.dtpexl(798)).ToString(mgvris.dtpexi(110144));
                if ((text + mgvris.dtpexi(110202)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep10.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep10
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(799);
            if (seed < (decimal)mgvrit.dtpexl(79))
            {
                if (seed % ((ulong)mgvrit.dtpexl(305)) < (ulong)mgvrit.dtpexl(10))
                    seed ^= (ulong)mgvrit.dtpexl(800);
                // Here the remainder's modulus comes from dtpexl(73), the same index that
                // LicenseValidationStep07 uses as its threshold.
                var text = (seed % (ulong)mgvrit.dtpexl(73)).ToString(mgvris.dtpexi(110179));
                if ((text + mgvris.dtpexi(109981)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep11.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep11
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(801);
            if (seed < (decimal)mgvrit.dtpexl(36))
            {
                if (seed % (ulong)mgvrit.dtpexl(48) < (ulong)mgvrit.dtpexl(141))
                    seed ^= (ulong)mgvrit.dtpexl(802);
                var text = (seed % (ulong)mgvrit.dtpexl(803)).ToString(mgvris.dtpexi(109952));
                if ((text + mgvris.dtpexi(110010)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep12.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep12
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(804);
            if (seed < (decimal)mgvrit.dtpexl(129))
            {
                if (seed % ((ulong)mgvrit.dtpexl(337)) < (ulong)mgvrit.dtpexl(8))
                    seed ^= (ulong)mgvrit.dtpexl(805);
                var text = (seed % (ulong)mgvrit.dtpexl(806)).ToString(mgvris.dtpexi(109999));
                if ((text + mgvris.dtpexi(110037)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep13.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep13
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(807);
            if (seed < (decimal)mgvrit.dtpexl(96))
            {
                if (seed % (ulong)mgvrit.dtpexl(138) < (ulong)mgvrit.dtpexl(200))
                    seed ^= (ulong)mgvrit.dtpexl(808);
                var text = (seed % (ulong)mgvrit.dtpexl(809)).ToString(mgvris.dtpexi(110073));
                if ((text + mgvris.dtpexi(110070)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep14.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep14
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(810);
            if (seed < (decimal)mgvrit.dtpexl(116))
            {
                if (seed % (ulong)mgvrit.dtpexl(61) < (ulong)mgvrit.dtpexl(205))
                    seed ^= (ulong)mgvrit.dtpexl(811);
                var text = (seed % (ulong)mgvrit.dtpexl(812)).ToString(mgvris.dtpexi(110055));
                if ((text + mgvris.dtpexi(109845)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep15.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep15
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(813);
            // Reduction, test and hand-off repeat unchanged from the earlier steps; only the
            // constants differ.
            if (seed < (decimal)mgvrit.dtpexl(13))
            {
                if (seed % (ulong)mgvrit.dtpexl(332) < (ulong)mgvrit.dtpexl(159))
                    seed ^= (ulong)mgvrit.dtpexl(814);
                var text = (seed % (ulong)mgvrit.dtpexl(815)).ToString(mgvris.dtpexi(109883));
                if ((text + mgvris.dtpexi(109887)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            return LicenseValidationStep16.Validate(seed, licenseKey, product);
        }
    }
    internal static class LicenseValidationStep16
    {
        internal static bool Validate(ulong seed, string licenseKey, mgvjxd product)
        {
            seed = seed % (ulong)mgvrit.dtpexl(816);
            if (seed < (decimal)mgvrit.dtpexl(105))
            {
                if (seed % (ulong)mgvrit.dtpexl(293) < (ulong)mgvrit.dtpexl(172))
                    seed ^= (ulong)mgvrit.dtpexl(817);
                var text = (seed % (ulong)mgvrit.dtpexl(818)).ToString(mgvris.dtpexi(109898));
                if ((text + mgvris.dtpexi(109902)).ToArray().Count() < mgvrit.dtpexl(4))
                    return mgvrit.dtpexl(1) != 0;
            }
            // End of the chain: the seed left after sixteen reductions is handed, with the key and
            // product, to mgvkbo.juigam. Its bool becomes the result of IsValid unless it throws.
            return mgvkbo.juigam(seed, licenseKey, product);
        }
    }
}
