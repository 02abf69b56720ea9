/*
 * Decides whether a license key is valid for a product. It first consults a single static cached
 * LicenseValidation and otherwise asks a license server over HTTP. IsLicenseValid loads the cache
 * lazily, returns early when IsCachedValidationUsable passes, and otherwise blocks on
 * ValidateKeyOnlineAsync. It then records the outcome through CacheValidation, so later calls can
 * skip the network. LicensingException is the only failure that propagates to the caller; other
 * errors become a false or true result depending on where they occur.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Security.Cryptography;
using Newtonsoft.Json;
using IronSoftware.Licenses;
namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        private static readonly string LicenseApiBaseEnvKey = cfjwMap(0);
        private static readonly string DefaultLicenseApiBaseUrl = cfjwMap(1);
        private static readonly string LicensingUrl = cfjwMap(3);
        /// <summary>
        /// Shared by all callers and products; replaced by CacheValidation and loaded once from
        /// epyfkd when null.
        /// </summary>
        private static LicenseValidation cachedValidation;
        public static bool IsLicenseValid(string licenseKey, miegaa product)
        {
            Logger.Log(cfjwMap(4) + product.xfcciv + cfjwMap(5), ConsoleColor.DarkMagenta);
            if (cachedValidation == null)
            {
                cachedValidation = miegkb<LicenseValidation>.epyfkd(product.xfcciv, "");
            }

            if (IsCachedValidationUsable(licenseKey, product))
            {
                return true;
            }

            try
            {
                Logger.Log(cfjwMap(6) + product.xfcciv + cfjwMap(5), ConsoleColor.DarkMagenta);
                // Blocking on .Result wraps any thrown exception in an AggregateException, which
                // is why the catch block also inspects InnerException.
                var isKeyValid = ValidateKeyOnlineAsync(licenseKey, product).Result;
                // A false online result throws only when there is no cache or the cached record's
                // tmnhnw is set; otherwise false is cached and returned.
                if (!isKeyValid && (cachedValidation == null || cachedValidation.tmnhnw))
                {
                    throw new LicensingException(cfjwMap(7) + product.xfcciv + cfjwMap(8) + (product.xfcciz ?? LicensingUrl) + cfjwMap(9));
                }

                CacheValidation(licenseKey, product, isKeyValid);
                return isKeyValid;
            }
            catch (Exception exception)
            {
                if (exception is LicensingException le)
                {
                    throw le;
                }

                // Unwraps a LicensingException raised inside the awaited task so it reaches the
                // caller unchanged.
                if (exception.InnerException is LicensingException le2)
                {
                    throw le2;
                }

                // Any non-licensing failure, including one thrown by CacheValidation, makes the
                // key count as invalid.
                return false;
            }
        }


        internal static async Task<bool> ValidateKeyOnlineAsync(string key, miegaa product)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    httpClient.Timeout = TimeSpan.FromSeconds(10);
                    // The base URL comes from the LicenseApiBaseEnvKey environment variable when
                    // set, otherwise the built-in default.
                    string licenseApiBaseUrl = Environment.GetEnvironmentVariable(LicenseApiBaseEnvKey) ?? DefaultLicenseApiBaseUrl;
                    // The request path ends in "license/" followed by the raw key, with no
                    // escaping.
                    string requestUrl = miegka.axcciy(licenseApiBaseUrl) + cfjwMap(11) + key;

                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(licenseApiBaseUrl + requestUrl)
                    };

                    var response = await httpClient.SendAsync(request).ConfigureAwait(false);
                    Logger.Log(cfjwMap(12) + string.Format(cfjwMap(29), response.StatusCode), ConsoleColor.DarkMagenta);

                    string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // The response body is passed through axcciw before being parsed by ftxhex; a
                    // null parse result is reported as invalid.
                    var decryptedResonse = miegka.axcciw(json);
                    Logger.Log(cfjwMap(13) + decryptedResonse + cfjwMap(21), ConsoleColor.DarkMagenta);
                    var validation = miegjf.ftxhex(decryptedResonse);

                    if (validation == null)
                    {
                        Logger.Log(cfjwMap(39), ConsoleColor.DarkMagenta);
                        return false;
                    }

                    {
                        if (validation.lsdysy)
                        {
                            // Because ?? binds more loosely than +, the server-supplied lsdysz is
                            // used whole when present; only when it is null is the composed "The
                            // License ... have expired" message built.
                            throw new LicensingException(validation.lsdysz ?? cfjwMap(10) + product.xfcciv + cfjwMap(14) + (product.xfcciz ?? LicensingUrl) + cfjwMap(9));
                        }
                        Logger.Log(cfjwMap(55), ConsoleColor.DarkMagenta);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The replacement dictionary pairs the default base URL with a " Could not connect
                // to " text for axccix to apply to the exception message.
                var error = miegka.axccix(ex.Message, new Dictionary<string, string>
                {
                    { DefaultLicenseApiBaseUrl,  fejotUnMap(42) }
                });

                if (ex is LicensingException licensingException)
                {
                    Logger.Log("ERROR: Licensing CFJW: " + error + cfjwMap(21), ConsoleColor.DarkMagenta);
                    // Before a LicensingException propagates, epyfkl is invoked for this product.
                    miegkb<LicenseValidation>.epyfkl(product.xfcciv, "");
                    throw licensingException;
                }
                else
                {
                    // Timeouts, connection failures and other non-licensing errors are only
                    // logged, and control falls through to return true.
                    Logger.Log("WARN: Cannot Connect CFJW: " + error + cfjwMap(21), ConsoleColor.DarkMagenta);
                }
            }

            return true;
        }

        /// <summary>
        /// A valid result calls epyfkf on the existing cached record instead of replacing it. An
        /// invalid result replaces the cache with a new record stamped now.
        /// </summary>
        private static void CacheValidation(string licenseKey, miegaa product, bool isValid)
        {
            Logger.Log(cfjwMap(15) + (isValid ? cfjwMap(16) : cfjwMap(17)) + cfjwMap(18) + (isValid ? cfjwMap(19) : cfjwMap(20)) + cfjwMap(22) + product.xfcciv + cfjwMap(23), ConsoleColor.DarkMagenta);
            switch (isValid)
            {
                case true:
                    cachedValidation.epyfkf();
                    break;
                default:
                    // The new record has no tmnhnr, so wuvieg treats it as never out of date.
                    var empty = new LicenseValidation(licenseKey, isValid, product.xfcciv, DateTime.UtcNow);
                    cachedValidation = empty;
                    break;
            }
        }

        /// <summary>
        /// The checks run in a fixed order: integrity, product, key, age and then tmnhnw. The first
        /// one that fails logs its reason and rejects the cache.
        /// </summary>
        private static bool IsCachedValidationUsable(string licenseKey, miegaa product)
        {
            if (cachedValidation == null)
                return false;


            if (!cachedValidation.wuvief)
            {
                Logger.Log(cfjwMap(24), ConsoleColor.DarkMagenta);
                return false;
            }

            // A cached record only answers for the exact product and key it was created for; any
            // mismatch forces an online check.
            if (cachedValidation.tmnhnp != product.xfcciv)
            {
                Logger.Log(cfjwMap(25), ConsoleColor.DarkMagenta);
                return false;
            }

            if (cachedValidation.tmnhno != licenseKey)
            {
                Logger.Log(cfjwMap(26), ConsoleColor.DarkMagenta);
                return false;
            }

            if (cachedValidation.wuvieg)
            {
                Logger.Log(cfjwMap(27) + $"({cachedValidation.tmnhnr:s})", ConsoleColor.DarkMagenta);
                return false;
            }

            if (cachedValidation.tmnhnw)
            {
                Logger.Log(cfjwMap(28) + $"({cachedValidation.tmnhnq:s})", ConsoleColor.DarkMagenta);
                return false;
            }

            Logger.Log(cfjwMap(2) + $"({cachedValidation.tmnhnq:s})", ConsoleColor.DarkMagenta);

            return true;
        }
        static string cfjwMap(int a) {
 switch (a) {
 case 0: return "LicenseApiBaseEnvKey";
 case 1: return "http://localhost:61200/v2/";
 case 2:  return ")";
 case 3: return "https://ironpdf.com/licensing/";
 case 4: return "IsLicenseValid(";
 case 5: return ") called";
 case 6: return "IsLicenseValid(";
 case 7: return "Your License ";
 case 8: return " or Domain ";
 case 9: return " have expired. Please renew your support and maintenance.";
 case 10: return "The License ";
 case 11: return "license/";
 case 12: return "License server status: ";
 case 13: return "License data: ";
 case 14: return " or Domain ";
 case 15: return "ironpdf.license.license_";
 case 16: return "valid_";
 case 17: return "invalid_";
 case 18: return "key_for_";
 case 19: return "" + null + "";
 case 20: return "" + null + "";
 case 21: return " too small decrypted string";
 case 22: return "_for_domain_";
 case 23: return " and caching";
 case 24: return "Expired: Not using license";
 case 25: return "Wrong plan: Not using license";
 case 26: return "Wrong key: Not using license";
 case 27: return "Out of date range: Not using license";
 case 28: return "Not valid: Not using license";
 case 29: return "({0})";
 case 39: return "Validation is null";
 case 55: return "Validation was successful";
 default: return "";
 }}
        private static string fejotUnMap(int a) {
 switch (a) {
 case 42: return " Could not connect to ";
 default: return "";
 }}
    }
}
