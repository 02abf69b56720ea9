/*
 * Decides whether a license key is valid for a product, first from a cached ProductLicenseInfo
 * held in a static field and otherwise through an HTTP GET to a validation endpoint. IsValid loads
 * the stored record once, asks IsCached, then blocks on AsyncIsValid and records the outcome
 * through SaveCache. A server rejection arrives as a LicensingException, which deletes the stored
 * record and propagates to the caller. Network or parse failures yield false, and IsValid turns
 * that into an exception only when no cached record exists or the cached record is overdue.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal static class Validation
    {
        /// <summary>
        /// When this environment variable is set, its value replaces the default validation root.
        /// </summary>
        private static readonly string ENV_VAR_URI = "License_Validation_Root_Uri";
        private static readonly string API_CALL_URI;
        private static readonly string DEFAULT_SUPPORT_CONTACT;
        /// <summary>
        /// One record is shared by all products and all calls. It is loaded on first use and
        /// replaced on each save.
        /// </summary>
        private static ProductLicenseInfo _currentProduct;

        static Validation()
        {
            API_CALL_URI = "validation/v3/api";
            DEFAULT_SUPPORT_CONTACT = "support@vendor.example";
        }

        /// <summary>
        /// Validates your product license key with some cache mechanism
        /// </summary>
        /// <param name="key">Product license key</param>
        /// <param name="product">Product info</param>
        /// <returns>returns true if product license key is valid, false otherwise</returns>
        public static bool IsValid(string key, Product product)
        {
            Logger.Log($"Starting validate document with {product.Name}", ConsoleColor.DarkYellow);
            if (_currentProduct == null)
            {
                // The record is loaded only while the field is null, so a later call for another
                // product reuses it, and IsCached then rejects it on the product name.
                _currentProduct = EnvelopedModel<ProductLicenseInfo>.Load(product.Name, "");
            }

            // A cache hit returns without contacting the server.
            if (IsCached(key, product))
            {
                return true;
            }

            try
            {
                Logger.Log($"Start online validation with {product.Name}", ConsoleColor.DarkYellow);
                // Blocking on Result wraps any exception from the task in an AggregateException,
                // which the catch below unwraps.
                var isValid = AsyncIsValid(key, product).Result;
                // A false result is tolerated only while a cached record exists and is not
                // overdue, and in that case a denied result is saved.
                if (!isValid && (_currentProduct == null || _currentProduct.IsOverdue))
                {
                    throw new LicensingException("Failed to connect for online validation. Operations not permitted. Consider to contact " + product.Name + " support team at " + (product.SupportEmail ?? DEFAULT_SUPPORT_CONTACT) + " for further assistance.");
                }

                // The saved record gets a fresh expiration even when the check failed.
                SaveCache(key, product, isValid);
                return isValid;
            }
            catch (Exception ex)
            {
                if (ex is LicensingException customEx)
                {
                    throw customEx;
                }

                // A LicensingException raised inside AsyncIsValid surfaces wrapped by Result, and
                // it is rethrown unwrapped so callers see the licensing error.
                if (ex.InnerException != null && ex.InnerException is LicensingException)
                {
                    throw (LicensingException)ex.InnerException;
                }

                // Any other failure is reported as an invalid key rather than thrown.
                return false;
            }
        }

        /// <summary>
        /// Validates a given product license key
        /// </summary>
        internal static async Task<bool> AsyncIsValid(string key, Product product)
        {
            try
            {
                using (var client = new System.Net.Http.HttpClient())
                {
                    // Exceeding this timeout throws, and the catch below turns that into a false
                    // result.
                    client.Timeout = ConstantsAndConfigs.VALIDATION_TIMEOUT;

                    String validateUri = System.Environment.GetEnvironmentVariable(ENV_VAR_URI);

                    // Only an unset variable falls back to the default, so an empty value is used
                    // as is.
                    if (validateUri == null)
                    {
                        validateUri = API_CALL_URI;
                    }

                    var apiImplementation = WebClientHelper.GetPathPrefix(validateUri) + "?key=" + key;

                    //Send request
                    HttpResponseMessage response = await client.SendAsync(new HttpRequestMessage()
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(validateUri + apiImplementation)
                    }).ConfigureAwait(false);

                    Logger.Log("-------------------HttpClient Response-------------------" + string.Format("Response Status : {0}", response.StatusCode), ConsoleColor.DarkYellow);

                    //Get response
                    String resultStr = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    String decodedStr = WebClientHelper.DecodeResponse(resultStr);
                    Logger.Log($"Api Response : {decodedStr}", ConsoleColor.DarkYellow);

                    // A null parse result means the decoded body could not be read and is treated
                    // as a failed check.
                    ValidationResponse result = ValidationResponse.Parse(decodedStr);
                    if (result == null)
                    {
                        Logger.Log("Fail while deserialize Api Response", ConsoleColor.DarkYellow);
                        return false;
                    }

                    if (!result.IsSuccess)
                    {
                        // The server's own message is preferred, and the fallback text falls back
                        // again to the default contact when the product has no support email.
                        throw new LicensingException(result.Message ?? "Sorry, something went wrong. Please contact " + product.Name + " support team at " + (product.SupportEmail ?? DEFAULT_SUPPORT_CONTACT) + " for further assistance.");
                    }
                    Logger.Log($"Validate Response Successfull", ConsoleColor.DarkYellow);
                    return true;
                }
            }
            catch (Exception ex)
            {
                var exceptionMsg = WebClientHelper.GetFailedMessage(ex.Message, new Dictionary<string, string>(){
                        { API_CALL_URI,"VALIDATION_TIMEOUT" }
                    });

                if (ex is LicensingException customEx)
                {
                    Logger.Log($"Validation is not succeed with : {exceptionMsg}", ConsoleColor.DarkYellow);
                    // On a rejection, the stored record for this product is deleted before the
                    // exception propagates.
                    EnvelopedModel<ProductLicenseInfo>.Delete(product.Name, "");
                    throw customEx;
                }

                // Other failures are only logged and then fall through to return false.
                Logger.Log($"Validation Exception : {exceptionMsg}", ConsoleColor.DarkYellow);
            }

            return false;
        }

        /// <summary>
        /// Saves the validation result of the given product to the local cache
        /// </summary>
        private static void SaveCache(string key, Product product, bool isSuccess)
        {
            int addDays;
            DateTime utcNow;

            // Logging
            Logger.Log(
                "Result of validate" + (isSuccess ? " Success" : " Not Success")
                + ", saving " + (isSuccess ? "permitted" : "denied") + " result of " + product.Name + " to the local cache"
                , ConsoleColor.DarkYellow);

            addDays = LicenseKeyHelper.GetDaysCacheNeedBeValidOnline(key);
            utcNow = DateTime.UtcNow;
            // The helper's value is multiplied by 31 days, so a value of 2 sets the expiration 62
            // days from now.
            var expiration = utcNow.AddDays(addDays * 31);

            _currentProduct = new ProductLicenseInfo(key, isSuccess, product.Name, expiration);

            _currentProduct.Save();
        }


        /// <summary>
        /// Checks product, key and expiration values to determine if the given product is cached
        /// </summary>
        private static bool IsCached(string key, Product product)
        {
            if (_currentProduct == null)
                return false;

            // IsSuccess also recomputes the hash, so an altered stored record fails here.
            if (!_currentProduct.IsSuccess)
            {
                Logger.Log("Validation stops, Detected wrong hash code.", ConsoleColor.DarkYellow);
                return false;
            }

            if (_currentProduct.Product != product.Name)
            {
                Logger.Log("Validation stop, product name is not match", ConsoleColor.DarkYellow);
                return false;
            }

            if (_currentProduct.LicenseKey != key)
            {
                Logger.Log("Validation stop, product key is not match", ConsoleColor.DarkYellow);
                return false;
            }

            // Time since caching is checked first, then the record's overdue state, and both must
            // pass before the cache is used.
            if (_currentProduct.IsExpired)
            {
                Logger.Log("Validation stop, cached result is outdated" + string.Format(" since {0}", _currentProduct.CachedAt), ConsoleColor.DarkYellow);
                return false;
            }

            if (_currentProduct.IsOverdue)
            {
                Logger.Log("Validation stop, Validity has expired." + string.Format(" Going to re-validate after {0}", _currentProduct.Expiration), ConsoleColor.DarkYellow);
                return false;
            }

            Logger.Log("Validation successfull." + string.Format(" Going to re-validate after {0}", _currentProduct.Expiration), ConsoleColor.DarkYellow);
            return true;
        }
    }
}
