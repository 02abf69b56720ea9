/*
 * Checks a license key against a remote server and caches the result in shared static state. The
 * entry method hikjue first asks ShouldValidate whether a check is needed, then sends a GET status
 * query; if the status query does not report success, it caches a license from the status
 * signature alone, otherwise it sends a POST validation and caches that outcome. The fields secret
 * and cachedLicense are filled lazily and reused by every method, so the first call fixes secret
 * for the process.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
using Iron.Pdf.Extensions;
    static partial class easihd
    {
        readonly static string serverUrlVariable = easill.ncmkjm(163693);
        readonly static string defaultServerUrl = easill.ncmkjm(163661);
        readonly static int cacheDays = easilm.ncmkjp(47);
        /// <summary>
        /// Built once from the first key and product passed in, then reused by every later call,
        /// even if a different key is given.
        /// </summary>
        static easiis secret;
        static easihg cachedLicense;

        /// <summary>
        /// One HttpClient is shared by both requests so connections are reused; its timeout comes
        /// from easilm.ncmkjs(4).
        /// </summary>
        readonly static HttpClient client = new HttpClient()
        {
            Timeout = TimeSpan.FromSeconds(easilm.ncmkjs(4))
        };

        public static async Task hikjue(string licenseKey, eashxs product)
        {
            if (!ShouldValidate(licenseKey, product))
                return;

            // The status query runs first; its flag decides whether the POST validation is
            // attempted at all.
            var (statusOk, statusSignature)
                = await QueryLicenseStatusAsync()
                    .ConfigureAwait(easilm.ncmkjp(1) != 0);

            if (!statusOk)
            {
                // When the status query fails, no POST is sent; the license is cached with the
                // signature the status query returned, which is null on every failure path of that
                // query.
                cachedLicense = new easihg(
                    secret ?? easiis.lsubyn(licenseKey, product),
                    easilm.ncmkjp(0) != 0,
                    product.xgbich,
                    DateTime.UtcNow.AddDays(cacheDays),
                    statusSignature);

                // mebpgv is called on each newly built cachedLicense before returning, in both
                // branches.
                cachedLicense.mebpgv();
                return;
            }

            var (isValid, signature) = await ValidateLicenseAsync(
                    licenseKey,
                    product)
                .ConfigureAwait(easilm.ncmkjp(1) != 0);

            // Expiry is set to now plus cacheDays in UTC, so every successful run pushes the
            // cached expiry forward.
            cachedLicense = new easihg(
                secret ?? easiis.lsubyn(licenseKey, product),
                isValid,
                product.xgbich,
                DateTime.UtcNow.AddDays(cacheDays),
                signature);

            cachedLicense.mebpgv();

            if (!isValid)
                IronSoftware.Logger.Log(easill.ncmkjm(163579), (ConsoleColor)easilm.ncmkjp(9));
        }

        /// <summary>
        /// Decides whether hikjue should contact the server; it also fills secret and cachedLicense
        /// as a side effect, which QueryLicenseStatusAsync later relies on.
        /// </summary>
        static bool ShouldValidate(string licenseKey, eashxs product)
        {
            if (!hikjug())
            {
                IronSoftware.Logger.Log(easill.ncmkjm(161855), (ConsoleColor)easilm.ncmkjp(9));
                return easilm.ncmkjp(1) != 0;
            }

            secret = secret ?? easiis.lsubyn(licenseKey, product);
            // When xgbich is null, an empty string is passed so easihg.gqulcs always gets a
            // non-null argument.
            cachedLicense = cachedLicense ?? easihg.gqulcs(product.xgbich ?? "", secret);

            // A cached license that passes both flag checks skips validation unless its key
            // differs. For example, a cached ekiskq of "A" with licenseKey "A" returns false,
            // while licenseKey "B" returns true and forces a new check.
            if (null != cachedLicense && cachedLicense.qinoat && !cachedLicense.qinoau)
                return cachedLicense.ekiskq != licenseKey;

            return easilm.ncmkjp(0) != 0;
        }

        async static Task<(bool, string)> QueryLicenseStatusAsync()
        {
            try
            {
                IronSoftware.Logger.Log(easill.ncmkjm(163438), (ConsoleColor)easilm.ncmkjp(9));

                var serverUrl
                    = Environment.GetEnvironmentVariable(serverUrlVariable) ?? defaultServerUrl;

                // Each secret field is URI-escaped; if secret is null, empty strings are sent
                // instead.
                var query = easihu.hmxyxy(serverUrl)
                + easill.ncmkjm(163393)
                + Uri.EscapeDataString(secret?.xnkibx ?? "")
                + easill.ncmkjm(163411)
                + Uri.EscapeDataString(secret?.dkehpl ?? "")
                + easill.ncmkjm(163367)
                + Uri.EscapeDataString(secret?.dkehpn ?? "");

                var request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(serverUrl + query)
                };

                var response
                    = await client
                        .SendAsync(request)
                        .ConfigureAwait(easilm.ncmkjp(1) != 0);

                if (!response.IsSuccessStatusCode)
                {
                    IronSoftware.Logger.Log(easill.ncmkjm(163379), (ConsoleColor)easilm.ncmkjp(9));
                    return (easilm.ncmkjp(0) != 0, null);
                }

                var body
                    = await response.Content
                        .ReadAsStringAsync()
                        .ConfigureAwait(easilm.ncmkjp(1) != 0);

                // An empty body and one specific literal body are both treated the same as a
                // failed HTTP status.
                if (string.IsNullOrEmpty(body) || body == easill.ncmkjm(163289))
                {
                    IronSoftware.Logger.Log(easill.ncmkjm(163212), (ConsoleColor)easilm.ncmkjp(9));
                    return (easilm.ncmkjp(0) != 0, null);
                }

                IronSoftware.Logger.Log(easill.ncmkjm(163188), (ConsoleColor)easilm.ncmkjp(9));

                var result = JsonConvert.DeserializeObject<easihv>(body);
                return (easilm.ncmkjp(1) != 0, result?.hrsxts ?? null);
            }
            catch (Exception ex)
            {
                // The exception message is passed through easihu.hmxyxx with a map keyed by the
                // default server URL before it is logged.
                var message = easihu.hmxyxx(
                    ex.Message,
                    new Dictionary<string, string> { { defaultServerUrl, easill.ncmkjm(163077) } });

                IronSoftware.Logger.Log(easill.ncmkjm(163054) + message + easill.ncmkjm(162984), (ConsoleColor)easilm.ncmkjp(9));
                return (easilm.ncmkjp(0) != 0, null);
            }
        }

        async static Task<(bool, string)> ValidateLicenseAsync(
            string licenseKey,
            eashxs product)
        {
            // Fills secret here too, so this method still works if it is called without
            // ShouldValidate running first.
            secret
                = secret
                ?? easiis.lsubyn(licenseKey, product);

            try
            {
                IronSoftware.Logger.Log(easill.ncmkjm(162896), (ConsoleColor)easilm.ncmkjp(9));

                var content = new StringContent(
                secret.dgdpww(easilm.ncmkjp(1) != 0),
                Encoding.UTF8,
                easill.ncmkjm(162820));

                var serverUrl
                    = Environment.GetEnvironmentVariable(serverUrlVariable) ?? defaultServerUrl;

                var request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(serverUrl),
                    Content = content
                };

                var response
                    = await client
                        .SendAsync(request)
                        .ConfigureAwait(easilm.ncmkjp(1) != 0);

                IronSoftware.Logger.Log(easill.ncmkjm(148461)
                    + string.Format(easill.ncmkjm(148435), response.StatusCode),
                    (ConsoleColor)easilm.ncmkjp(9));

                if (!response.IsSuccessStatusCode)
                {
                    IronSoftware.Logger.Log(easill.ncmkjm(148409), (ConsoleColor)easilm.ncmkjp(9));
                    // The flag values here are paired the opposite way from
                    // QueryLicenseStatusAsync: failures return the easilm.ncmkjp(1) form, while
                    // success returns the easilm.ncmkjp(0) form.
                    return (easilm.ncmkjp(1) != 0, null);
                }

                var body
                    = await response.Content
                        .ReadAsStringAsync()
                        .ConfigureAwait(easilm.ncmkjp(1) != 0);

                var result = JsonConvert.DeserializeObject<easihv>(body);
                // If the body deserializes to null, the signature is null.
                return (easilm.ncmkjp(0) != 0, result?.hrsxts ?? null);
            }
            catch (Exception ex)
            {
                var message = easihu.hmxyxx(
                    ex.Message,
                    new Dictionary<string, string> { { defaultServerUrl, easill.ncmkjm(148298) } });

                IronSoftware.Logger.Log(easill.ncmkjm(148305) + message + easill.ncmkjm(148207), (ConsoleColor)easilm.ncmkjp(9));
                return (easilm.ncmkjp(1) != 0, null);
            }
        }
    }
}
