/*
 * Checks a license key for a product against an online service and keeps the last outcome in a
 * static mgvkgk record, so repeated checks can skip the network. svlgnq loads a stored record on
 * first use and returns true if IsCachedResultValid accepts it. Otherwise it blocks on svlgnr and
 * stores the outcome through CacheResult. svlgnr sends a GET request to a host taken from an
 * environment variable or a default, decodes the reply, and throws LicensingException when the
 * service rejects the key, after deleting the stored record. The cached field is shared by every
 * caller of this class.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware.Exceptions;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Web Service based Online License key validation and authentication for production license usage.
    /// </summary>
    internal static class mgvkgj
    {
        /// <summary>
        /// Name of the environment variable whose value, when set, replaces the default license
        /// host.
        /// </summary>
        private static readonly string licenseServerVariable = mgvris.dtpexi(148827);
        private static readonly string defaultLicenseServer = mgvris.dtpexi(148634);
        private static readonly string defaultProductReference = mgvris.dtpexi(148716);
        /// <summary>
        /// Null until svlgnq loads a stored record or CacheResult writes a new one; later calls in
        /// the process reuse it.
        /// </summary>
        private static mgvkgk cachedResult;

        /// <summary>
        /// Validates that the license is valid for the given product.
        /// </summary>
        /// <param name="key">The license key that is to be validated.</param>
        /// <param name="product">The type of product that the license should be valid for.</param>
        /// <returns>True if the license is valid; otherwise false.</returns>
        /// <exception cref="LicensingException">Thrown if the license is not valid.</exception>
        public static bool svlgnq(string key, mgvjxd product)
        {
            IronSoftware.Logger.Log(mgvris.dtpexi(112767) + product.vnuwif + mgvris.dtpexi(114604), ConsoleColor.DarkYellow);

            // Storage is read only while nothing is held; if the loader yields null, the field
            // stays null and the online check runs.
            if (cachedResult == null)
                cachedResult = mgvkhe<mgvkgk>.qseswu(product.vnuwif);

            // A held record avoids the network only if it is intact, matches this product and key,
            // is unexpired and does not have ufpcqw set.
            if (IsCachedResultValid(key, product))
            {
                return true;
            }

            try
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(114647) + product.vnuwif + mgvris.dtpexi(114604), ConsoleColor.DarkYellow);

                // Blocking on Result surfaces task failures wrapped in an AggregateException,
                // which is why the catch below also unwraps InnerException.
                bool licensed = svlgnr(key, product).Result;

                // A false answer throws only when no record is held or the held one has ufpcqw
                // set; otherwise false is cached and returned.
                if (!licensed &&
                    (cachedResult == null || cachedResult.ufpcqw))
                {
                    throw new LicensingException(mgvris.dtpexi(114670) + product.vnuwif + mgvris.dtpexi(114442) + (product.vnuwij ?? defaultProductReference) + mgvris.dtpexi(114424));
                }

                // Both outcomes are written, so a false result also replaces the shared record and
                // gets its own expiry.
                CacheResult(key, product, licensed);

                return licensed;
            }
            catch (Exception ex)
            {
                // Licensing failures propagate, whether thrown directly or wrapped by Result; any
                // other exception makes the check return false.
                if (ex is LicensingException licEx) throw licEx;
                if (ex.InnerException is LicensingException iLicEx) throw iLicEx;
                return false;
            }
        }

        /// <summary>
        /// Asynchronously verifies the specified key against the online license service.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="product">The product the key should be valid for.</param>
        internal static async Task<bool> svlgnr(string key, mgvjxd product)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // A request that runs past this timeout throws, lands in the catch below and
                    // ends as false.
                    client.Timeout = TimeSpan.FromSeconds(mgvrit.dtpexo(8));

                    string licHost = Environment.GetEnvironmentVariable(licenseServerVariable);
                    // Only an unset variable falls back to the default; an empty value is used as
                    // the host unchanged.
                    if (licHost == null)
                    {
                        licHost = defaultLicenseServer;
                    }

                    // The path built from the host is appended after licHost itself, with the key
                    // added raw at the end without escaping.
                    string urlStringForLicVerify = mgvkhd.qqqcqv(licHost) + mgvris.dtpexi(148531) + key;

                    HttpRequestMessage requestMessage = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(licHost + urlStringForLicVerify),
                    };

                    var response = await client.SendAsync(requestMessage).ConfigureAwait(false);

                    IronSoftware.Logger.Log(mgvris.dtpexi(148600) + string.Format(mgvris.dtpexi(150458), response.StatusCode), ConsoleColor.DarkYellow);
                    // The body is read whatever the status code, so error replies also go through
                    // decoding and parsing.
                    var contentStream = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var decryptString = mgvkhd.qqqcqt(contentStream);

                    IronSoftware.Logger.Log(mgvris.dtpexi(150492) + decryptString + mgvris.dtpexi(150294), ConsoleColor.DarkYellow);

                    // A null parse result counts as unlicensed without throwing, so the caller may
                    // cache false.
                    var licenseResult = mgvkgi.iriuvf(decryptString);

                    if (licenseResult is null)
                    {
                        IronSoftware.Logger.Log(mgvris.dtpexi(150282), ConsoleColor.DarkYellow);
                        return false;
                    }

                    if (!licenseResult.luknbq)
                    {
                        // The service's own reason is preferred; the built message falls back to
                        // the default product reference when the product has none.
                        var exceptionReason = licenseResult.luknbr
                            ?? mgvris.dtpexi(150386) + product.vnuwif + mgvris.dtpexi(150144) + (product.vnuwij ?? defaultProductReference) + mgvris.dtpexi(150049);

                        throw new LicensingException(exceptionReason);
                    }

                    IronSoftware.Logger.Log(mgvris.dtpexi(150080), ConsoleColor.DarkYellow);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The default server address is replaced in the exception text before any of it is
                // logged.
                var sanitizedException = mgvkhd.qqqcqu(ex.Message, new Dictionary<string, string> { { defaultLicenseServer, mgvris.dtpexi(149907) } });
                // Only a licensing rejection deletes the stored record and rethrows; timeouts,
                // network or parse errors are logged and return false.
                if (ex is LicensingException licEx)
                {
                    IronSoftware.Logger.Log(mgvris.dtpexi(149921) + sanitizedException + mgvris.dtpexi(150294), ConsoleColor.DarkYellow);

                    // delete the cache
                    mgvkhe<mgvkgk>.qsesxc(product.vnuwif);
                    throw licEx;
                }
                IronSoftware.Logger.Log(mgvris.dtpexi(149985) + sanitizedException + mgvris.dtpexi(150294), ConsoleColor.DarkYellow);
            }

            return false;
        }


        /// <summary>
        /// Cache the license result 
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <param name="product"></param>
        /// <param name="licensed"></param>
        private static void CacheResult(string licenseKey, mgvjxd product, bool licensed)
        {
            IronSoftware.Logger.Log(mgvris.dtpexi(114192) + (licensed ? mgvris.dtpexi(114211) : mgvris.dtpexi(114234)) + mgvris.dtpexi(114289) + (licensed ? mgvris.dtpexi(114096) : mgvris.dtpexi(114053)) + mgvris.dtpexi(114124) + product.vnuwif + mgvris.dtpexi(114173), ConsoleColor.DarkYellow);

            // The day count comes from the key itself, so different keys can cache for different
            // lengths of time.
            int cachedExpireDays = mgvkhc.svsydj(licenseKey);

            // The days are scaled by the mgvrit.dtpexl factor before being added to the current
            // UTC time.
            var expireDate = DateTime.UtcNow.AddDays(cachedExpireDays * mgvrit.dtpexl(101));

            // Replaces the shared record for every later caller; the constructor computes the
            // record's signature.
            cachedResult = new mgvkgk(licenseKey, licensed, product.vnuwif, expireDate);

            cachedResult.qsesww();
        }

        /// <summary>
        /// 1. Check if the cached license result is intact and belongs to the product and key
        /// 2. If it is not expired and valid, return true
        /// 3. Otherwise, return false
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <param name="product"></param>
        /// <returns>True if the cached result can be trusted</returns>
        private static bool IsCachedResultValid(string licenseKey, mgvjxd product)
        {
            // Checks run in order and the first failure logs its reason and rejects the cache,
            // forcing an online check.
            if (cachedResult == null) return false;

            if (!cachedResult.uwhjfy)
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(149218), ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedResult.ufpcqp != product.vnuwif)
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(149042), ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedResult.ufpcqo != licenseKey)
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(149066), ConsoleColor.DarkYellow);
                return false;
            }

            // An expired record is rejected even though it matched product and key.
            if (cachedResult.ufpcqy) // License cached has expired
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(149095) + string.Format(mgvris.dtpexi(148877), cachedResult.ufpcqr), ConsoleColor.DarkYellow);
                return false;
            }

            // A record with ufpcqw set is never accepted; only the else branch below returns true.
            if (cachedResult.ufpcqw)
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(148898) + string.Format(mgvris.dtpexi(148976), cachedResult.ufpcqq), ConsoleColor.DarkYellow);
                return false;
            }
            else
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(148763) + string.Format(mgvris.dtpexi(148976), cachedResult.ufpcqq), ConsoleColor.DarkYellow);
                return true;
            }
        }
    }
}
