/*
 * Checks a license key against a web service for one project and keeps the latest result in the
 * static cachedValidation. Validate loads a stored entry if none is in memory and returns true at
 * once when IsCachedResultValid accepts it. Otherwise it blocks on ValidateOnlineAsync. A service
 * rejection surfaces as a LicensingException and is rethrown, while other network or decode
 * failures yield false. A false online result throws instead when cachedValidation is null or its
 * yelgbf is set; otherwise the result is stored through StoreValidationResult.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions;

internal static class WebLicenseValidator
{
    /// <summary>
    /// Process-wide, and replaced by every result StoreValidationResult saves.
    /// </summary>
    private static ValidationCache cachedValidation;
    private static readonly string validationUrl = "https://api.vendor.example/v1/silent-validation/";

    private static readonly string defaultErrorCode = "0cpwmksZ3UtwvAfM8RoOeUeRkic0t4p8Zi+TEbpnz6HFZWcd59ZUYvQGo6EpPdxsiC75I0lXM74oK2Eb7bU+ow==";

    public static bool Validate(string consumer, hsuhwh license)
    {
        Logger.Log("*** Running Validate for \"" + license.ysnvgg + "\"! ***", ConsoleColor.DarkYellow);

        // The load runs only while the field is null, using the project value license.ysnvgg.
        if (cachedValidation == null)
            cachedValidation = hsuigl<ValidationCache>.cfkile(license.ysnvgg, "");

        if (IsCachedResultValid(consumer, license))
            return true;

        try
        {
            Logger.Log("*** Starting Web Validate for \"" + license.ysnvgg + "\"! ***", ConsoleColor.DarkYellow);
            // Waiting on .Result wraps an exception from the task in an AggregateException, which
            // the catch below unwraps through InnerException.
            bool validateResult = ValidateOnlineAsync(consumer, license).Result;

            if (!validateResult && (cachedValidation == null || cachedValidation.yelgbf))
            {
                throw new LicensingException("Offline license check failed for \"" + license.ysnvgg + "\"! Please add this domain or project to the license. Error code '" + ((license.ysnvgk != null) ? license.ysnvgk : defaultErrorCode) + "'.");
            }
            StoreValidationResult(consumer, license, validateResult);
            return validateResult;
        }
        catch (Exception ex)
        {
            LicensingException ex2;
            if ((ex2 = ex as LicensingException) != null)
            {
                throw ex2;
            }
            if (ex.InnerException is LicensingException ex3)
            {
                throw ex3;
            }
            // Any non-licensing failure counts as an invalid license and is not stored.
            return false;
        }
    }

    internal async static Task<bool> ValidateOnlineAsync(string consumer, hsuhwh license)
    {
        try
        {
            using (HttpClient httpClient = new HttpClient
            {
                Timeout = TimeSpan.FromSeconds(hsuigx.kkdmtb(8))
            })
            {
                // The consumer value is appended as-is as the licenseKey query parameter.
                string licenseKey = "?licenseKey=" + consumer;
                HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(validationUrl + licenseKey)
                });
                Logger.Log("*** Web Validate responded. *** HTTP Status code: " + $"{httpResponseMessage.StatusCode}", ConsoleColor.DarkYellow);
                string encrypted = await httpResponseMessage.Content.ReadAsStringAsync();
                // The body is decoded by hsuigk.omvevn before parsing, and the decoded text is
                // logged.
                string text = hsuigk.omvevn(encrypted);
                Logger.Log("*** Web Validate Raw response: '" + text + "'.", ConsoleColor.DarkYellow);
                hsuifn validationResponse = hsuifn.tjmhth(text);
                // An unparsable response returns false without throwing, which lets Validate apply
                // its own offline rule.
                if (validationResponse == null)
                {
                    Logger.Log("### Web Validate failed to deserialize response! ###", ConsoleColor.DarkYellow);
                    return false;
                }
                if (!validationResponse.dvdklw)
                {
                    // The service's own message is preferred. Otherwise the error code comes from
                    // license.ysnvgk, or defaultErrorCode when that is null.
                    string text2 = validationResponse.dvdklx ?? ("Web Validate rejected the request for \"" + license.ysnvgg + "\". License aquire error code '" + ((license.ysnvgk != null) ? license.ysnvgk : defaultErrorCode) + "'.");
                    throw new LicensingException(text2);
                }
                Logger.Log("*** Checking license is done!", ConsoleColor.DarkYellow);
                return true;
            }
        }
        catch (Exception ex)
        {
            LicensingException ex2;
            if ((ex2 = ex as LicensingException) != null)
            {
                Logger.Log("### Licensing exception while verifying license: '" + ex2.Message + "'.", ConsoleColor.DarkYellow);
                // Before rethrowing, cfkilm is called with the project value.
                hsuigl<ValidationCache>.cfkilm(license.ysnvgg, "");
                throw ex2;
            }
            Logger.Log("### Exception while verifying license: '" + ex.Message + "'.", ConsoleColor.DarkYellow);
        }
        // Timeouts, connection errors and decode errors all end here with false.
        return false;
    }

    private static void StoreValidationResult(string consumer, hsuhwh license, bool validateResult)
    {
        Logger.Log("License check " + (validateResult ? "Successful! Congratulations" : "Unsuccessful!") + ".\nFor further information visit " + (validateResult ? "https://www.vendor.example" : "https://www.vendor.example/offline-license") + ". Checked project: \"" + license.ysnvgg + "\".", ConsoleColor.DarkYellow);
        // Expiry is now plus xvqlnd(consumer) times hsuigx.kkdmsy(100) days. For example, 2 and 3
        // put the date six days ahead.
        int validityUnits = hsuigj.xvqlnd(consumer);
        DateTime now = DateTime.UtcNow;
        DateTime expiry = now.AddDays(validityUnits * hsuigx.kkdmsy(100));
        cachedValidation = new ValidationCache(consumer, validateResult, license.ysnvgg, expiry);
        // cfkilg is called only after the constructor has computed the hash, so the saved entry
        // carries a matching hash.
        cachedValidation.cfkilg();
    }

    private static bool IsCachedResultValid(string consumer, hsuhwh license)
    {
        // The checks run in a fixed order, and the first one that fails decides the logged reason.
        if (cachedValidation == null)
            return false;
        // Entries that are incomplete or whose hash no longer matches are rejected before key or
        // project are compared.
        if (!cachedValidation.yelgbg)
        {
            Logger.Log("*** Cached Validate Result is disabled due to Internet connection issue. Validation will run for next call. ***", ConsoleColor.DarkYellow);
            return false;
        }
        if (cachedValidation.yelgaz != license.ysnvgg)
        {
            Logger.Log("*** Cached Validate Result is false because the cache is for another project. ***", ConsoleColor.DarkYellow);
            return false;
        }
        if (cachedValidation.yelgay != consumer)
        {
            Logger.Log("*** Cached Validate Result is for another license key. ***", ConsoleColor.DarkYellow);
            return false;
        }
        // A stale entry forces a new online check even when it recorded success.
        if (cachedValidation.yelgbh)
        {
            Logger.Log("*** Cached Validate Result is false at " + $"{cachedValidation.yelgbb:F}" + ". Validation will run again. ***", ConsoleColor.DarkYellow);
            return false;
        }
        // An entry with yelgbf set is rejected even when it is unexpired, sending the call back
        // online.
        if (cachedValidation.yelgbf)
        {
            Logger.Log("*** Cached Validate Result is false. Validated at " + $"{cachedValidation.yelgba:F}", ConsoleColor.DarkYellow);
            return false;
        }
        Logger.Log("*** Cached Validate Result is true at " + $"{cachedValidation.yelgba:F}", ConsoleColor.DarkYellow);
        return true;
    }
}
