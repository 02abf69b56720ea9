/*
 * Checks a license key for a product by taking a starting seed from a lookup table and passing it,
 * with the key and product, through six chained static steps. Each step reduces the seed by a
 * looked-up modulus and may return a fixed result early. Otherwise it hands the seed to the next
 * step, and the sixth step returns whatever nggpnu.uekvis gives. The entry point turns any failure
 * in the chain into a licensing exception for the product.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Callers get either a bool or the licensing exception. Every exception raised inside the
        /// chain is caught here and rethrown, including a division by zero from a zero modulus.
        /// </summary>
        public static bool IsValid(string licenseKey, nggpjt product)
        {
            try
            {
                ulong seed = (ulong)nggpvj.olwfrb(837);
                return LicenseValidationStep01.Check(seed, licenseKey, product);
            }
            catch (Exception exception)
            {
                // A null message becomes an empty string before trimming, so the new exception
                // always has a non-null message. The caught exception is not attached to it.
                throw new IronSoftware.Exceptions.LicensingException(product, (exception.Message ?? "").Trim());
            }
        }
    }

    internal static class LicenseValidationStep01
    {
        /// <summary>
        /// Each step's output seed is the next step's input. Reordering the steps would change
        /// every later modulus result.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(838);
            // Comparing as decimal keeps the whole ulong range exact against the looked-up bound.
            if ((decimal)seed < new decimal(nggpvj.olwfrb(78)))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(407) < (ulong)(long)nggpvj.olwfrb(150)) seed ^= (ulong)nggpvj.olwfrb(839);
                string hex = (seed % (ulong)(long)nggpvj.olwfrb(840)).ToString(nggpvi.olwfqy(133030));
                // Building a new string from the characters keeps them unchanged, so Count() is
                // just the length of hex plus the suffix. For example, 3 plus 2 gives 5. A short
                // enough total ends the chain with the looked-up flag instead of the final check.
                if (new string((hex + nggpvi.olwfqy(132684)).ToArray()).Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }
            return LicenseValidationStep02.Check(seed, licenseKey, product);
        } 
    } 

    internal static class LicenseValidationStep02
    {
        internal static bool Check(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(841);
            if ((decimal)seed < new decimal(nggpvj.olwfrb(172)))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(24) < (ulong)(long)nggpvj.olwfrb(217)) seed ^= (ulong)nggpvj.olwfrb(842);
                string hex = (seed % (ulong)(long)nggpvj.olwfrb(843)).ToString(nggpvi.olwfqy(132699));
                if (new string((hex + nggpvi.olwfqy(132733)).ToArray()).Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }
            return LicenseValidationStep03.Check(seed, licenseKey, product);
        } 
    } 

    internal static class LicenseValidationStep03
    {
        internal static bool Check(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(844);
            if ((decimal)seed < new decimal(nggpvj.olwfrb(50)))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(148) < (ulong)(long)nggpvj.olwfrb(32)) seed ^= (ulong)nggpvj.olwfrb(845);
                string hex = (seed % (ulong)(long)nggpvj.olwfrb(846)).ToString(nggpvi.olwfqy(132669));
                if (new string((hex + nggpvi.olwfqy(132857)).ToArray()).Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }
            return LicenseValidationStep04.Check(seed, licenseKey, product);
        } 
    } 

    internal static class LicenseValidationStep04
    {
        internal static bool Check(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(847);
            if ((decimal)seed < new decimal(nggpvj.olwfrb(183)))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(265) < (ulong)(long)nggpvj.olwfrb(274)) seed ^= (ulong)nggpvj.olwfrb(848);
                string hex = (seed % (ulong)(long)nggpvj.olwfrb(849)).ToString(nggpvi.olwfqy(132756));
                if (new string((hex + nggpvi.olwfqy(132770)).ToArray()).Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }
            return LicenseValidationStep05.Check(seed, licenseKey, product);
        } 
    } 

    internal static class LicenseValidationStep05
    {
        internal static bool Check(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(850);
            if ((decimal)seed < new decimal(nggpvj.olwfrb(132)))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(174) < (ulong)(long)nggpvj.olwfrb(299)) seed ^= (ulong)nggpvj.olwfrb(851);
                string hex = (seed % (ulong)(long)nggpvj.olwfrb(852)).ToString(nggpvi.olwfqy(132366));
                if (new string((hex + nggpvi.olwfqy(132404)).ToArray()).Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }
            return LicenseValidationStep06.Check(seed, licenseKey, product);
        } 
    } 

    internal static class LicenseValidationStep06
    {
        internal static bool Check(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(853);
            if ((decimal)seed < new decimal(nggpvj.olwfrb(46)))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(65) < (ulong)(long)nggpvj.olwfrb(107)) seed ^= (ulong)nggpvj.olwfrb(854);
                string hex = (seed % (ulong)(long)nggpvj.olwfrb(855)).ToString(nggpvi.olwfqy(132546));
                if (new string((hex + nggpvi.olwfqy(132562)).ToArray()).Count() < nggpvj.olwfrb(5)) return nggpvj.olwfrb(1) != 0;
            }
            // The final check runs only when no earlier step returned early. Its result passes
            // back unchanged through every step to IsValid.
            return nggpnu.uekvis(seed, licenseKey, product);
        } 
    } 
} 
