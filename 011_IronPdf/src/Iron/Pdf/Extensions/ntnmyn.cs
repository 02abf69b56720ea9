/*
 * Validates a login license for a client id against a remote web service and keeps the outcome in
 * the static cachedValidation record. The entry point mkajqw loads a stored record on first use
 * and asks IsCachedValidationUsable whether that record can answer without a network call. If it
 * cannot, mkajqw blocks on the async mkajqx, which sends a GET request, parses the reply and
 * throws a licensing exception on a rejected login. The outcome is then stored through
 * CacheValidationResult. All three methods read and replace the same static field, so each call
 * can change what the next one sees.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal static class ntnmyn
    {
        private static readonly string encodedKey = "LS0tLS1CRUdJTiBQVUJMSUMgS0VZLS0tLS0NCk1JR2ZNQTBHQ1NxR1NJYjNEUUVCQVFVQUE0R05BRENCaVFLQmdRREQ5L3JJWnp4cWRQNUV3WlpiOE1PdFlzWkRtQ2str" +
                                        "Z5emY2VjI5TGtUak5lMkxxdjZvZkE2TkhqbUtBNFRSSTJscnNqcXlOY1JsN1dhc294TDhvclBCZ0FtQlVEY2QwNU1NVE5MUG01Y25Dc2" +
                                        "hlSWt0V0JnK2cwaVkrL2R4a2cwL1VJeXJ1NXlKQ1hGK0tJZ01oekowYwExQUZnRUxhMXZ1bmFFRnROa1FJREFRQUI=";

        private static readonly string encodedAddress = "aHR0cHM6Ly93d3cuaXJvbnNvZnR3YXJlLmNvbS9hcGktY29udGFjdC9saXNlbmNlLXZhbGlkYXRpb24v";
        private static readonly string serviceAddress;
        private static readonly string defaultLicenseName;
        private static ntnmyo cachedValidation;

        public static bool mkajqw(string clientId, ntnmpg licenseInfo)
        {
            IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Validating Login License ... [" + licenseInfo.ytajsi + "]", ConsoleColor.DarkYellow);
            if (cachedValidation == null)
            {
                // The record comes from ntnmzi<ntnmyo>.fhsuva, keyed by licenseInfo.ytajsi with an
                // empty second argument. It is fetched only while nothing is held in memory, so
                // later calls reuse whatever the previous call cached.
                cachedValidation = (ntnmyo)ntnmzi<ntnmyo>.fhsuva(licenseInfo.ytajsi, "");
            }

            // A cached record that passes every check returns true here and skips the HTTP request
            // entirely.
            if (IsCachedValidationUsable(clientId, licenseInfo)) return true;
            try
            {
                IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Validating Login License ... [" + licenseInfo.ytajsi + "]", ConsoleColor.DarkYellow);
                // Blocking on .Result wraps any exception from the task in an AggregateException,
                // which is why the catch below also inspects InnerException.
                bool result = mkajqx(clientId, licenseInfo).Result;

                if (!result)
                {
                    // A false result throws only when there is no cached record or the cached
                    // record has ewwhav set. Otherwise execution falls through and the false
                    // outcome is cached like a success.
                    if (cachedValidation == null || cachedValidation.ewwhav) throw new IronSoftware.Exceptions.LicensingException(serviceAddress + licenseInfo.ytajsi + "&" + encodedAddress + (licenseInfo.ytajsm ?? defaultLicenseName) + encodedKey);
                }

                // Both true and false outcomes replace the static record, so a failure also gets a
                // lifetime and an integrity check.
                CacheValidationResult(clientId, licenseInfo, result);

                return result;
            }
            catch (Exception e)
            {
                // Licensing exceptions propagate, whether raised directly or unwrapped from the
                // task. Every other failure turns into a false return, and nothing is cached for
                // it.
                if (e is IronSoftware.Exceptions.LicensingException) throw;
                if (e.InnerException is IronSoftware.Exceptions.LicensingException) throw (IronSoftware.Exceptions.LicensingException)e.InnerException;

                return false;
            }
        }

        internal static async Task<bool> mkajqx(string clientId, ntnmpg licenseInfo)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    // The 12 second timeout bounds how long the synchronous caller in mkajqw stays
                    // blocked.
                    httpClient.Timeout = TimeSpan.FromSeconds(12);
                    const string apiPath = "api/login-access-management/login/validate/";
                    string apiUrl = apiPath + clientId;
                    // The IRON_WEBSERVICE environment variable overrides the built-in base. The
                    // base is joined to the relative path by plain concatenation, so an override
                    // must end with '/'.
                    string baseUrl = Environment.GetEnvironmentVariable("IRON_WEBSERVICE") ?? serviceAddress;

                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(baseUrl + apiUrl)
                    };

                    // The status code is logged but not checked; the body is read and parsed
                    // whatever the status.
                    var response = await httpClient.SendAsync(request);
                    IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Request Finished: StatusCode: " + response.StatusCode, ConsoleColor.DarkYellow);

                    string responseContent = await response.Content.ReadAsStringAsync();

                    // The raw body is rewritten by ntnmzh.yestzj before ntnmym.ambdhs parses it,
                    // and the rewritten text is what gets logged.
                    string adapted = ntnmzh.yestzj(responseContent);
                    IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Adapted response: " + adapted, ConsoleColor.DarkYellow);

                    ntnmym? licenseResponse = ntnmym.ambdhs(adapted);
                    // An unparseable or empty reply gives false rather than an exception, so
                    // mkajqw then applies its own throw-or-cache rule.
                    if (licenseResponse == null)
                    {
                        IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Null License Response", ConsoleColor.DarkYellow);
                        return false;
                    }

                    if (!licenseResponse.dhetkr)
                    {
                        // A rejected login raises a licensing exception carrying the server's
                        // dhetks message when one is present.
                        throw new IronSoftware.Exceptions.LicensingException(licenseResponse.dhetks ?? serviceAddress + licenseInfo.ytajsi + "&" + encodedAddress + (licenseInfo.ytajsm ?? defaultLicenseName) + encodedKey);
                    }

                    IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Completed successfully", ConsoleColor.DarkYellow);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // ntnmzh.yestzk rewrites the exception message using a dictionary keyed by the two
                // static strings. The result is used only for logging.
                string message = ntnmzh.yestzk(ex.Message,
                    new Dictionary<string, string>() {{encodedAddress, "RURJuoSyg8FpWEAU4b5ZKTA7gNzu0PlixWDbSq4NGHaAaCdpigdN2Adj2J90bk6ZwDuaBH2Byq5KrJlF+AfJ/OPbvISh1yfA"}, {encodedKey, "W3jK7qSeKBFB1FU="}});
                if (ex is IronSoftware.Exceptions.LicensingException)
                {
                    IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Failed: " + message, ConsoleColor.DarkYellow);

                    // Before rethrowing a licensing failure, ntnmzi<ntnmyo>.fhsuvi is called with
                    // the same key that mkajqw used to load the record.
                    ntnmzi<ntnmyo>.fhsuvi(licenseInfo.ytajsi, "");
                    throw ex;
                }
                else
                {
                    // Any other exception is logged and swallowed, so control reaches the final
                    // return false.
                    IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Unknown exception on else block" + message, ConsoleColor.DarkYellow);
                }
            }

            return false;
        }

        private static void CacheValidationResult(string clientId, ntnmpg licenseInfo, bool isValid)
        {
            IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] " + (isValid ? "Login License is valid" : "Login License is Invalid") + " [" + licenseInfo.ytajsi + "]", ConsoleColor.DarkYellow);
            DateTime now = DateTime.UtcNow;
            // The stored timestamp is shifted from the current UTC time by ntnmzg.ajygca(clientId)
            // multiplied by ntnmzw.tsufta(119), in days. When that product is zero, the timestamp
            // equals now.
            int offset = ntnmzg.ajygca(clientId);
            DateTime validatedAt = now.AddDays(offset * ntnmzw.tsufta(119));
            // The new record replaces the static one before fhsuvc is called on it.
            cachedValidation = new ntnmyo(clientId, isValid, licenseInfo.ytajsi, validatedAt);
            cachedValidation.fhsuvc();
        }

        /// <summary>
        /// The checks run in order: integrity, hash, client id, expiry, then ewwhav. The first
        /// failing check logs its reason and returns false.
        /// </summary>
        private static bool IsCachedValidationUsable(string clientId, ntnmpg licenseInfo)
        {
            if (cachedValidation == null) return false;
            if (!cachedValidation.tawfdz)
            {
                IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] License is revoked", ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedValidation.ewwhao != licenseInfo.ytajsi)
            {
                IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Login License for another hash", ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedValidation.ewwhan != clientId)
            {
                IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Login License for another client_id", ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedValidation.qwrkgu)
            {
                IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Login License is cacheEnd " + $"({cachedValidation.ewwhaq})", ConsoleColor.DarkYellow);
                return false;
            }

            // A record with ewwhav set is never accepted here, so it always forces a remote call.
            if (cachedValidation.ewwhav)
            {
                IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Login License is present locally " + $"({cachedValidation.ewwhap})", ConsoleColor.DarkYellow);
                return false;
            }

            IronSoftware.Logger.Log("[Iron Software] [License] [Login Credentials Validation] Login License is present remotely " + $"({cachedValidation.ewwhap})", ConsoleColor.DarkYellow);
            return true;
        }

        static ntnmyn()
        {
            // serviceAddress is the two static strings joined together. defaultLicenseName fills
            // in for a null ytajsm in exception messages.
            serviceAddress = encodedAddress + encodedKey;
            defaultLicenseName = "Demo";
        }
    }
}
