/*
 * Decides whether a license key is valid for a product, using a cached validation record when it
 * can and the licensing web service when it cannot. ValidateLicense fills the static
 * cachedValidation through bwvyif and then asks IsCachedValidationUsable. Only when that fails
 * does it block on CheckLicenseWithServiceAsync and store the outcome with SaveValidation, which
 * replaces the cache. LicenseValidationRecord carries the key, response, product, expiration and a
 * hash from ypmpjp, and its tpjhei and tpjhej overrides judge integrity and staleness.
 * LicensingException propagates to the caller, and other errors end as false.
 */
using IronPdf;
using System;
using System.Threading.Tasks;


namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Validates license keys against the licensing web service.
    /// </summary>
    internal static class OnlineLicenseValidator
    {


        /// <summary>
        /// Cached validation record of the last checked license.
        /// </summary>
        private static LicenseValidationRecord cachedValidation = null;

        /// <summary>
        /// Checks the license, using the cached record when possible and the web service otherwise.
        /// </summary>
        public static bool ValidateLicense(string licenseKey, ngtqie product)
        {
            IronSoftware.Logger.Log($"{ngtqst.dljbkc(112165)}{product.wahnue}{ngtqst.dljbkc(112326)}", System.ConsoleColor.DarkYellow);


            // The record is loaded only when nothing is cached, and after that the in-memory
            // record is used until SaveValidation replaces it.
            if (cachedValidation is null) cachedValidation = ngtqsi<LicenseValidationRecord>.bwvyif(product.wahnue, "");


            if (IsCachedValidationUsable(licenseKey, product)) return true;

            try
            {
                IronSoftware.Logger.Log($"{ngtqst.dljbkc(112320)}{product.wahnue}{ngtqst.dljbkc(112326)}", System.ConsoleColor.DarkYellow);



                // This blocks on the async check, and exceptions thrown inside it arrive wrapped
                // in an AggregateException, which the catch below unwraps.
                var isAuthCodeService = CheckLicenseWithServiceAsync(licenseKey, product).Result;


                // A negative answer throws when there is no record to fall back on or the record's
                // ctlncq is set. Otherwise the negative result is saved and false is returned.
                if (isAuthCodeService == false && (cachedValidation is null || cachedValidation.ctlncq))
                    throw new IronSoftware.Exceptions.LicensingException(ngtqst.dljbkc(112281) + product.wahnue + ngtqst.dljbkc(112317) + (product.wahnui ?? (fallbackText)) + ngtqst.dljbkc(113147));


                SaveValidation(licenseKey, product, isAuthCodeService);

                return isAuthCodeService;
            }
            catch (Exception e)
            {
                if (e is IronSoftware.Exceptions.LicensingException licensingException) throw licensingException;
                // This unwraps the LicensingException that .Result wraps, so the caller sees the
                // licensing error rather than a generic failure.
                if (e.InnerException is { } inner && inner is IronSoftware.Exceptions.LicensingException innerLicensingException) throw innerLicensingException;
                // Any other failure, such as a timeout or a network error, counts as not valid and
                // does not throw.
                return false;
            }


        }

        private static readonly string serviceBaseUrl = ngtqst.dljbkc(112794);
        private static readonly string fallbackText = ngtqst.dljbkc(113428);
        /// <summary>
        /// Asks the licensing web service whether the key is valid.
        /// </summary>
        internal static async Task<bool> CheckLicenseWithServiceAsync(string licenseKey, ngtqie product)
        {
            try
            {
                using var client = new System.Net.Http.HttpClient();
                client.Timeout = TimeSpan.FromSeconds(ngtqsu.dljbki(8));

                // The key is appended to the path as it is, with no URL escaping.
                var licenceCheckUrl = ngtqst.dljbkc(113621) + licenseKey;

                var request = new System.Net.Http.HttpRequestMessage
                {
                    Method = System.Net.Http.HttpMethod.Get,
                    RequestUri = new Uri(serviceBaseUrl + licenceCheckUrl)
                };
                var response = await client.SendAsync(request);
                // The status code is only logged, and the result depends solely on the parsed
                // body.
                IronSoftware.Logger.Log(ngtqst.dljbkc(113648) + string.Format(ngtqst.dljbkc(113591), response.StatusCode), System.ConsoleColor.DarkYellow);

                var content = await response.Content.ReadAsStringAsync();
                // The body goes through ngtqsh.rrtptr before it is logged and parsed.
                var cleanContent = ngtqsh.rrtptr(content);
                IronSoftware.Logger.Log($"{ngtqst.dljbkc(113233)}{cleanContent}{ngtqst.dljbkc(113257)}", System.ConsoleColor.DarkYellow);

                var responseObject = ngtqrk.adldmf(cleanContent);
                if (responseObject is null)
                {
                    IronSoftware.Logger.Log($"{ngtqst.dljbkc(113248)}", System.ConsoleColor.DarkYellow);
                    return false;
                }
                if (!responseObject.nvlnpk)
                {
                    // The service's own nvlnpl text is preferred, and a message with the product
                    // name is built only when that text is null.
                    var error = responseObject.nvlnpl ?? ngtqst.dljbkc(113188) + product.wahnue + ngtqst.dljbkc(113364) + (product.wahnui ?? (fallbackText)) + ngtqst.dljbkc(107569);
                    throw new IronSoftware.Exceptions.LicensingException(error);
                }
                else
                {
                    IronSoftware.Logger.Log($"{ngtqst.dljbkc(107562)}", System.ConsoleColor.DarkYellow);
                    return true;
                }
            }
            catch (Exception e)
            {
                if (e is IronSoftware.Exceptions.LicensingException licensingException)
                {
                    IronSoftware.Logger.Log($"{ngtqst.dljbkc(107723)}{licensingException.Message}{ngtqst.dljbkc(113257)}", System.ConsoleColor.DarkYellow);
                    // bwvyin is called for the product before rethrowing, so the caller still
                    // receives the licensing error.
                    ngtqsi<LicenseValidationRecord>.bwvyin(product.wahnue, "");
                    throw licensingException;
                }
                else IronSoftware.Logger.Log($"{ngtqst.dljbkc(107758)}{e.Message}{ngtqst.dljbkc(113257)}", System.ConsoleColor.DarkYellow);
            }

            return false;
        }


        /// <summary>
        /// Creates and stores a new validation record for the license key.
        /// </summary>
        private static void SaveValidation(string licenseKey, ngtqie product, bool isValid)
        {
            IronSoftware.Logger.Log(ngtqst.dljbkc(113140) + (isValid ? ngtqst.dljbkc(113047) : ngtqst.dljbkc(113120)) + ngtqst.dljbkc(113033) + (isValid ? ngtqst.dljbkc(113081) : ngtqst.dljbkc(113085)) + ngtqst.dljbkc(113082) + product.wahnue + ngtqst.dljbkc(113061), System.ConsoleColor.DarkYellow);

            var expDays = ngtqsg.whwkbf(licenseKey);
            var now = System.DateTime.UtcNow;
            // The expiration is now plus whwkbf's result for this key times a fixed number of
            // days, so a result of zero gives an expiration of now.
            var expDate = now.AddDays(expDays * ngtqsu.dljbkf(118));
            // The static cache is replaced whether the key was valid or not, so the next
            // IsCachedValidationUsable call sees this record.
            cachedValidation = new LicenseValidationRecord(licenseKey, isValid, product.wahnue, expDate);
            cachedValidation.bwvyih();
        }

        /// <summary>
        /// Checks whether the cached validation record can be used instead of the web service.
        /// </summary>
        private static bool IsCachedValidationUsable(string licenseKey, ngtqie product)
        {
            // The checks run in a fixed order, and the first one that fails logs its reason and
            // rejects the cache.
            if (cachedValidation is null) return false;


            // A record whose hash no longer matches its fields is never reused.
            if (!cachedValidation.tpjhei)
            {
                IronSoftware.Logger.Log(ngtqst.dljbkc(113063), System.ConsoleColor.DarkYellow);
                return false;
            }
            if (cachedValidation.ctlnck != product.wahnue)
            {
                IronSoftware.Logger.Log(ngtqst.dljbkc(112726), System.ConsoleColor.DarkYellow);
                return false;
            }
            if (cachedValidation.ctlncj != licenseKey)
            {
                IronSoftware.Logger.Log(ngtqst.dljbkc(112748), System.ConsoleColor.DarkYellow);
                return false;
            }
            // A record older than its grace period forces a fresh service check, even if it said
            // valid.
            if (cachedValidation.tpjhej)
            {
                IronSoftware.Logger.Log(ngtqst.dljbkc(112651) + string.Format(ngtqst.dljbkc(112685), cachedValidation.ctlncm), System.ConsoleColor.DarkYellow);
                return false;
            }
            // A record with ctlncq set is also rejected, so the service is asked again.
            if (cachedValidation.ctlncq)
            {
                IronSoftware.Logger.Log(ngtqst.dljbkc(112858) + string.Format(ngtqst.dljbkc(112834), cachedValidation.ctlncl), System.ConsoleColor.DarkYellow);
                return false;
            }



            // Reaching this point means the record is intact, belongs to this product and key, is
            // within its grace period and has ctlncq false.
            IronSoftware.Logger.Log(ngtqst.dljbkc(112875) + string.Format(ngtqst.dljbkc(112834), cachedValidation.ctlncl), System.ConsoleColor.DarkYellow);

            return true;
        }
    }

    /// <summary>
    /// Stores one validation outcome. The key, product, expiration, last-check time and hash are
    /// read through ctlncj, ctlnck, ctlncl, ctlncm and ctlncn, which this class does not declare,
    /// while Response is declared here.
    /// </summary>
    [ngtqsj("Validation")]
    [ngtqsk(true)]
    internal class LicenseValidationRecord : ngtqsi<LicenseValidationRecord>
    {
        #region JSON
        private string response;
        [Newtonsoft.Json.JsonProperty("Response")]
        public string Response
        {
            get => response;
            set => response = value;
        }
        #endregion

        public LicenseValidationRecord()
        {

        }

        #region Bool Properties
        /// <summary>
        /// Checks whether the record is complete and unaltered.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override bool tpjhei
        {
            get
            {
                // This is true only when the key, Response, product, expiration and stored hash
                // are all present, the stored hash equals a fresh ypmpjp(), and Response is
                // exactly ValidResponse or InvalidResponse. Changing any hashed value without
                // recomputing ctlncn makes it false.
                if (!string.IsNullOrEmpty(ctlncj))
                    if (!string.IsNullOrEmpty(Response))
                        if (!string.IsNullOrEmpty(ctlnck))
                            if (ctlncl.HasValue)
                                if (!string.IsNullOrEmpty(ctlncn))
                                    if (ctlncn == ypmpjp())
                                        return Response == ValidResponse || Response == InvalidResponse;

                return false;
            }
        }
        private static readonly int invalidGracePeriodSeconds = ngtqsu.dljbkf(1246);
        private static readonly int validGracePeriodSeconds = ngtqsu.dljbkf(1247);

        /// <summary>
        /// Checks if the last validity delay was more than the grace-period specified.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override bool tpjhej
        {
            get
            {
                // With no last-check time, the record is never considered stale.
                if (ctlncm is { } lastCheck)
                {
                    // A null or invalid response uses the invalid grace period and a valid
                    // response uses the valid one. For example, a check at 10:00:00 with a
                    // 300-second period is stale from just after 10:05:00. Any other response is
                    // always stale.
                    if (Response is null || Response == InvalidResponse)
                        return lastCheck.AddSeconds(invalidGracePeriodSeconds) < System.DateTime.UtcNow;
                    if (Response == ValidResponse)
                        return lastCheck.AddSeconds(validGracePeriodSeconds) < System.DateTime.UtcNow;
                    return true;
                }

                return false;
            }
        }
        public static readonly string ValidResponse = ngtqst.dljbkc(108459);
        public static readonly string InvalidResponse = ngtqst.dljbkc(108125);
        #endregion

        /// <summary>
        /// ctlncm is not set here, so the hash covers whatever value it holds now, and ctlncn is
        /// assigned last so that it covers the other four fields.
        /// </summary>
        public LicenseValidationRecord(string licenseKey, bool isValid, string productName, System.DateTime expiration)
        {
            ctlncj = licenseKey;
            Response = isValid ? ValidResponse : InvalidResponse;
            ctlnck = productName;
            ctlncl = expiration;
            ctlncn = ypmpjp();
        }

        public override string ypmpjp()
        {
            // The five values are formatted into one string and passed to ngtqsd.liqhdv, and the
            // result is both stored in ctlncn and recomputed by tpjhei.
            var text = string.Format(ngtqst.dljbkc(108437), ctlncj, Response, ctlnck, ctlncl, ctlncm);
            return ngtqsd.liqhdv(text);
        }
    }
    /// <summary>
    /// Both dictionaries are null until some caller assigns them, so readers must expect null.
    /// </summary>
    internal static class LicenseLookupTables
    {
        public static System.Collections.Generic.Dictionary<string, int[]> IntegerArrays { get => integerArrays; set => integerArrays = value; }
        private static System.Collections.Generic.Dictionary<string, int[]> integerArrays;
        public static System.Collections.Generic.Dictionary<string, string> Texts { get => texts; set => texts = value; }
        private static System.Collections.Generic.Dictionary<string, string> texts;
    }
}
