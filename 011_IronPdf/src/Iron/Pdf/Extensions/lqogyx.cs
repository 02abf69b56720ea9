/*
 * Checks a license key against a license server and stores the result in a shared cached license
 * record. jtrgst asks ShouldCheckLicense whether a check is needed; that step builds the shared
 * licenseRequest and loads cachedLicense from lqogza.blfstt. It then sends a GET built from
 * licenseRequest fields. Based on the first item of that result, jtrgst either POSTs the
 * serialized request through ValidateLicenseAsync or reuses the data the GET returned. Either way
 * it builds a new lqogza that expires CacheValidityDays from now and calls tsactn on it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Iron.Pdf.Extensions.Licensing.AutoRenewal;
using IronSoftware;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal static partial class lqogyx
{
    /// <summary>
    /// Every request reads the server URL from the environment variable named here, falling back to
    /// DefaultLicenseServerUrl. That default is also the text masked out of exception messages
    /// before they are logged.
    /// </summary>
    private static readonly string LicenseServerUrlVariable = lqohdl.esxmcp(170481);
    private static readonly string DefaultLicenseServerUrl = lqohdl.esxmcp(170460);
    private static readonly int CacheValidityDays = lqohdm.esxmcs(59);
    /// <summary>
    /// One client with a fixed timeout is shared by the GET and the POST.
    /// </summary>
    private static readonly HttpClient Client = new() { Timeout = TimeSpan.FromSeconds(lqohdm.esxmcv(4)) };
    /// <summary>
    /// These two fields are static state shared across calls; licenseRequest is built once and
    /// reused.
    /// </summary>
    private static lqogza cachedLicense;
    private static lqohal licenseRequest;

    public static async Task jtrgst(string licenseKey, lqogpm product)
    {
        if (!ShouldCheckLicense(licenseKey, product))
            return;
        var tupleValue = await QueryLicenseCacheAsync().ConfigureAwait(lqohdm.esxmcs(0) != 0);
        // When Item1 is set, the key is validated by POST; otherwise the data from the GET (Item2)
        // is cached as is.
        if (tupleValue.Item1)
        {
            (bool isValid, string licenseData) = await ValidateLicenseAsync(licenseKey, product).ConfigureAwait(lqohdm.esxmcs(0) != 0);
            // The expiry is counted from the current UTC time, so a check at 12:00 UTC expires at
            // 12:00 UTC CacheValidityDays later.
            cachedLicense = new lqogza(licenseRequest ?? lqohal.fdsboc(licenseKey, product), isValid, product.olyvvw, DateTime.UtcNow.AddDays(CacheValidityDays), licenseData);
            cachedLicense.tsactn();
            if (!isValid)
            {
                Logger.Log(lqohdl.esxmcp(170100), ConsoleColor.DarkYellow);
            }
        }
        else
        {
            // On this path, validity is a fixed expression rather than a server answer, and the
            // stored data is whatever the GET returned.
            cachedLicense = new lqogza(licenseRequest ?? lqohal.fdsboc(licenseKey, product), lqohdm.esxmcs(1) != 0, product.olyvvw, DateTime.UtcNow.AddDays(CacheValidityDays), tupleValue.Item2);
            cachedLicense.tsactn();
        }
    }

    private static bool ShouldCheckLicense(string licenseKey, lqogpm product)
    {
        if (!jtrgsv())
        {
            Logger.Log(lqohdl.esxmcp(170321), ConsoleColor.DarkYellow);
            return lqohdm.esxmcs(0) != 0;
        }

        licenseRequest ??= lqohal.fdsboc(licenseKey, product);
        // A null olyvvw is passed as an empty string, and blfstt may still leave cachedLicense
        // null, hence the null check below.
        cachedLicense ??= lqogza.blfstt(product.olyvvw ?? "", licenseRequest);

        // A usable cache (xulbsw set, xulbsx clear) skips the check unless its stored key jxoati
        // differs from the key given now.
        if (cachedLicense != null && cachedLicense.xulbsw && !cachedLicense.xulbsx)
            return cachedLicense.jxoati != licenseKey;

        return lqohdm.esxmcs(1) != 0;
    }

    private static async Task<(bool, string)> QueryLicenseCacheAsync()
    {
        try
        {
            Logger.Log(lqohdl.esxmcp(170066), ConsoleColor.DarkYellow);
            string baseUrl = Environment.GetEnvironmentVariable(LicenseServerUrlVariable) ?? DefaultLicenseServerUrl;

            // Each licenseRequest field is escaped, and an empty string is used when the request
            // or the field is null, so reserved characters cannot break the query.
            string urlData = string.Concat(
                lqogzo.syntjr(baseUrl),
                lqohdl.esxmcp(170163),
                Uri.EscapeDataString(licenseRequest?.whiysl ?? ""),
                lqohdl.esxmcp(170145),
                Uri.EscapeDataString(licenseRequest?.suseom ?? ""),
                lqohdl.esxmcp(170130),
                Uri.EscapeDataString(licenseRequest?.suseoo ?? ""));

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(baseUrl + urlData)
            };

            HttpResponseMessage response = await Client.SendAsync(request).ConfigureAwait(lqohdm.esxmcs(0) != 0);

            // A failed status, an empty body or the sentinel body below all return the same flag
            // with null data, which sends jtrgst to POST validation.
            if (!response.IsSuccessStatusCode)
            {
                Logger.Log(lqohdl.esxmcp(170114), ConsoleColor.DarkYellow);
                return (lqohdm.esxmcs(1) != 0, null);
            }

            string responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(lqohdm.esxmcs(0) != 0);

            if (string.IsNullOrEmpty(responseContent) || responseContent == lqohdl.esxmcp(170779))
            {
                Logger.Log(lqohdl.esxmcp(170870), ConsoleColor.DarkYellow);
                return (lqohdm.esxmcs(1) != 0, null);
            }

            Logger.Log(lqohdl.esxmcp(170845), ConsoleColor.DarkYellow);
            var licenseResult = JsonConvert.DeserializeObject<lqogzp>(responseContent);
            // A body that deserializes to null yields null data rather than an exception.
            return (lqohdm.esxmcs(0) != 0, licenseResult?.xkphew);
        }
        catch (Exception ex)
        {
            // The default server URL is replaced in the exception text before logging; a URL taken
            // from the environment is not masked.
            string masked = lqogzo.syntjq(ex.Message, new Dictionary<string, string>
            {
                [DefaultLicenseServerUrl] = lqohdl.esxmcp(170915)
            });
            Logger.Log(string.Concat(lqohdl.esxmcp(170906), masked, lqohdl.esxmcp(170947)), ConsoleColor.DarkYellow);
            return (lqohdm.esxmcs(1) != 0, null);
        }
    }

    private static async Task<(bool, string)> ValidateLicenseAsync(string licenseKey, lqogpm product)
    {
        // This guarantees a request exists before ncxikj serializes it.
        licenseRequest ??= lqohal.fdsboc(licenseKey, product);
        try
        {
            Logger.Log(lqohdl.esxmcp(170514), ConsoleColor.DarkYellow);
            string json = licenseRequest.ncxikj(lqohdm.esxmcs(0) != 0);

            HttpContent content = new StringContent(json, Encoding.UTF8, lqohdl.esxmcp(170617));
            string url = Environment.GetEnvironmentVariable(LicenseServerUrlVariable) ?? DefaultLicenseServerUrl;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(url),
                Content = content
            };

            HttpResponseMessage resp = await Client.SendAsync(request).ConfigureAwait(lqohdm.esxmcs(0) != 0);
            Logger.Log(string.Concat(lqohdl.esxmcp(170602), string.Format(format: lqohdl.esxmcp(170682),
                arg0: resp.StatusCode)), ConsoleColor.DarkYellow);

            // The first item becomes isValid in jtrgst: failure and exception paths return one
            // expression, and success returns another. Only xkphew is taken from the body.
            if (!resp.IsSuccessStatusCode)
            {
                Logger.Log(lqohdl.esxmcp(170640), ConsoleColor.DarkYellow);
                return (lqohdm.esxmcs(0) != 0, null);
            }

            string str = await resp.Content.ReadAsStringAsync().ConfigureAwait(lqohdm.esxmcs(0) != 0);
            lqogzp requestData = JsonConvert.DeserializeObject<lqogzp>(str);
            return (lqohdm.esxmcs(1) != 0, requestData?.xkphew);
        }
        catch (Exception ex)
        {
            string masked = lqogzo.syntjq(ex.Message, new Dictionary<string, string>
            {
                [DefaultLicenseServerUrl] = lqohdl.esxmcp(170713)
            });
            Logger.Log(string.Concat(lqohdl.esxmcp(165170), masked, lqohdl.esxmcp(165220)), ConsoleColor.DarkYellow);
            return (lqohdm.esxmcs(0) != 0, null);
        }
    }
}
