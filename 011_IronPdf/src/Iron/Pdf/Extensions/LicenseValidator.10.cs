/*
 * Decides whether a license key is valid for a product by checking a cached offline record first
 * and then falling back to an HTTP check. Validate loads the record once into the shared
 * offlineData field and accepts it if IsOfflineDataValid passes. Otherwise it runs
 * ValidateOnlineAsync synchronously and stores the outcome through SaveOfflineData. A rejected key
 * surfaces as LicensingException, which Validate rethrows, while network or parsing errors end in
 * false. The static constructor sets the URL, the environment variable name and the label used in
 * log messages.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        /// <summary>
        /// Name of the environment variable whose value, when set, is used as the request base
        /// instead of DefaultValidationUrl.
        /// </summary>
        private static readonly string ValidationUrlVariable;
        private static readonly string DefaultValidationUrl;
        private static readonly string CompanyName;
        /// <summary>
        /// Cached record shared by every call; null until Validate loads it, and replaced each time
        /// SaveOfflineData runs.
        /// </summary>
        private static OfflineValidation offlineData;

        /// <summary>
        /// Returns true when the cached record passes every check or the online check accepts the
        /// key. Throws LicensingException when the server rejects the key, or when the online
        /// result is false and there is no usable record.
        /// </summary>
        public static bool Validate(string licenseKey, ofhfwq product)
        {
            Logger.Log(
                $"{CompanyName}: We are moving toward a licensing system that is primarily offline. IronPDF now supports the use of a pre-fetched UpToDate License to enable offline usage for up to 30 days based on an indiviudal user\'s request. Please re-activate IronPDF\'s \'{product.omwbky}\' Key to refresh its license. for instruction see: https://docs.example/tutorials/tutorial-1",
                ConsoleColor.DarkYellow);
            // The record is loaded on the first call, or again on a later call if the field is
            // null at that point; otherwise the field is reused.
            if (offlineData == null)
                offlineData = ofhggr<OfflineValidation>.ljphdt(product.omwbky, "");
            if (IsOfflineDataValid(licenseKey, product))
                return true;
            try
            {
                Logger.Log($"{CompanyName}: Validating {product.omwbky} ...", ConsoleColor.DarkYellow);
                // Blocks on the task through Result, which wraps task exceptions in
                // AggregateException; the catch below unwraps a LicensingException found as the
                // inner exception.
                var flag = ValidateOnlineAsync(licenseKey, product).Result;
                // A false online result is tolerated only when a record is loaded and its widhra
                // flag is false; otherwise the key is reported as unvalidated.
                if (!flag && (offlineData == null || offlineData.widhra))
                    throw new LicensingException(
                        $"Cannot validate {product.omwbky} License Key. Increase logging verbosity to see more info or request a new free 30 day trial {product.omwblc ?? CompanyName} license key: https://licensing.example/trial");
                // Both true and false outcomes are stored, so a failed online check still replaces
                // the record.
                SaveOfflineData(licenseKey, product, flag);
                return flag;
            }
            catch (Exception ex)
            {
                // Licensing failures propagate, either directly or unwrapped from the wrapper; any
                // other exception makes validation return false.
                if (ex is LicensingException)
                    throw;
                if (ex.InnerException is LicensingException innerException)
                    throw innerException;
                return false;
            }
        }

        /// <summary>
        /// Sends a GET with the key in the query and parses the processed response body. Returns
        /// true only for an accepted result and false for a null parse or any non-licensing error.
        /// Throws LicensingException when the parsed result marks the key invalid.
        /// </summary>
        internal static async Task<bool> ValidateOnlineAsync(string licenseKey, ofhfwq product)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(ofhnig.epudus(8));
                    string url = Environment.GetEnvironmentVariable(ValidationUrlVariable);
                    // A set environment variable overrides the built-in default URL.
                    if (url == null)
                        url = DefaultValidationUrl;
                    // The query prefix comes from a helper applied to the base URL, followed by
                    // key= and the raw key.
                    var query = ofhggq.jncbca(url) + "key=" + licenseKey;
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(url + query)
                    };
                    var response = await client.SendAsync(request).ConfigureAwait(false);
                    Logger.Log("FAILED validation response: " + response.StatusCode, ConsoleColor.DarkYellow);
                    var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    string text = ofhggq.jncbby(content);
                    Logger.Log($"{CompanyName}: Validation Result: {text}.", ConsoleColor.DarkYellow);
                    ofhgfv result = ofhgfv.fweukn(text);
                    // A null parse result counts as a failed check rather than an exception.
                    if (result == null)
                    {
                        Logger.Log("Validation Result: NULL ", ConsoleColor.DarkYellow);
                        return false;
                    }

                    // A rejection throws with the server's message if present, otherwise a generic
                    // one, so the catch below handles it as a licensing failure.
                    if (!result.xqlbxs)
                    {
                        var message = result.xqlbxt;
                        if (message == null)
                            message = $"Cannot validate {product.omwbky} License Key. Increase logging verbosity to see more info or request a new free 30 day trial {product.omwblc ?? CompanyName} license key (https://licensing.example/trial-license)";
                        throw new LicensingException(message);
                    }

                    Logger.Log("Validation Result: ACCEPTED. ", ConsoleColor.DarkYellow);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Passes the exception message and a table keyed on the default URL, holding
                // status-code guidance text, to a helper that builds the logged details.
                var details = ofhggq.jncbbz(ex.Message, new Dictionary<string, string>
                {
                    [DefaultValidationUrl] =
                        $" Using default url {DefaultValidationUrl}.  Status code starting with \'5\' means there is proble with our validation Url ({DefaultValidationUrl}), starting with \'4\' means licensing Url settings problem.  Status code \'404\' not found means the firewall block access to url ({DefaultValidationUrl})."
                });
                // For a rejected key, ljpheb is called on the record type with the product name
                // before rethrowing; any other exception is logged and the method falls through to
                // false.
                if (ex is LicensingException)
                {
                    Logger.Log("Validation Result: LICENSE KEY IS UNVALID: " + details + ".", ConsoleColor.DarkYellow);
                    ofhggr<OfflineValidation>.ljpheb(product.omwbky, "");
                    throw;
                }

                Logger.Log("Validation Result: ERROR: " + details + ".", ConsoleColor.DarkYellow);
            }

            return false;
        }

        /// <summary>
        /// Builds a new record from the key, the outcome and the product, then persists it through
        /// ljphdv. The date passed in is the current UTC time plus a day count: a key-derived
        /// number times a fixed factor. That date is what the constructor stores as widhqu.
        /// </summary>
        private static void SaveOfflineData(string licenseKey, ofhfwq product, bool valid)
        {
            Logger.Log($"{CompanyName}: {product.omwbky} License Validation {(valid ? "Succeeded" : "Failed")}. ",
                ConsoleColor.DarkYellow);
            var num = ofhggp.sbdipv(licenseKey);
            var now = DateTime.UtcNow;
            var expirationDate = now.AddDays(num * ofhnig.epudup(122));
            offlineData = new OfflineValidation(licenseKey, valid, product.omwbky, expirationDate);
            offlineData.ljphdv();
        }

        /// <summary>
        /// Accepts the record only if these checks pass in order: widhrb integrity, product match,
        /// key match, widhrc false, and widhra false. The first failing check logs and returns
        /// false.
        /// </summary>
        private static bool IsOfflineDataValid(string licenseKey, ofhfwq product)
        {
            if (offlineData == null)
                return false;
            if (!offlineData.widhrb)
            {
                Logger.Log($"{CompanyName}: OfflineData.Valid() == false ", ConsoleColor.DarkYellow);
                return false;
            }

            if (offlineData.widhqt != product.omwbky)
            {
                Logger.Log($"{CompanyName}: {product.omwbky} != OfflineData.product", ConsoleColor.DarkYellow);
                return false;
            }

            if (offlineData.widhqs != licenseKey)
            {
                Logger.Log($"{CompanyName}: key != OfflineData.key", ConsoleColor.DarkYellow);
                return false;
            }

            if (offlineData.widhrc)
            {
                Logger.Log(
                    $"{CompanyName}: OfflineData.Expired()== false OR license is a trial version. Expires on {string.Format("{0:yyyy-MM-dd hh:mm:ss}", offlineData.widhqv)} UTC)",
                    ConsoleColor.DarkYellow);
                return false;
            }

            if (offlineData.widhra)
            {
                Logger.Log($"{CompanyName}: OfflineData.Checked() == false ({string.Format("{0:yyyy-MM-dd hh:mm:ss}", offlineData.widhqu)} UTC)",
                    ConsoleColor.DarkYellow);
                return false;
            }

            Logger.Log($"{CompanyName}: OfflineData Valid ({string.Format("{0:yyyy-MM-dd hh:mm:ss}", offlineData.widhqu)}).", ConsoleColor.DarkYellow);
            return true;
        }

        /// <summary>
        /// offlineData starts null so that the first Validate call loads it.
        /// </summary>
        static LicenseValidator()
        {
            ValidationUrlVariable = "IronPdfLicenseValidationUrl";
            DefaultValidationUrl = "https://validation.example/api/validate";
            CompanyName = "Examplesoft";
            offlineData = null;
        }
    }
}
