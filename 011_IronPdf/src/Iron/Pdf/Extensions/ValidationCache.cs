/*
 * Records the outcome of one license check for a key and a project value: a Successful or
 * Unsuccessful response, a date, and a hash over those fields from hdhyvs. yelgbg accepts an entry
 * only when every field is set, the stored hash equals a freshly computed one and the response is
 * one of the two known strings. yelgbh reports the entry as stale once its yelgbb time plus the
 * lifetime for its response has passed. WebLicenseValidator builds these entries, calls cfkilg on
 * them and checks both properties before trusting a cached result.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions;

[hsuigm("Validation")]
[hsuign(true)]
internal class ValidationCache : hsuigl<ValidationCache>
{
    private string response;

    private static readonly int failedResultLifetimeSeconds;

    private static readonly int resultLifetimeSeconds;

    public static readonly string SuccessfulResponse;

    public static readonly string UnsuccessfulResponse;

    [JsonProperty("Response")]
    public string Response
    {
        get
        {
            return response;
        }
        set
        {
            response = value;
        }
    }

    [JsonIgnore]
    public override bool yelgbg
    {
        get
        {
            // A changed key, project, date or response makes the recomputed hash differ from
            // yelgbc, so the entry is rejected.
            if (!string.IsNullOrEmpty(yelgay) && !string.IsNullOrEmpty(Response) && !string.IsNullOrEmpty(yelgaz) && yelgba.HasValue && !string.IsNullOrEmpty(yelgbc) && yelgbc == hdhyvs() && (Response == SuccessfulResponse || Response == UnsuccessfulResponse))
            {
                return true;
            }
            return false;
        }
    }

    [JsonIgnore]
    public override bool yelgbh
    {
        get
        {
            DateTime? dateTime = yelgbb;
            // Unsuccessful entries use failedResultLifetimeSeconds, and every other response uses
            // resultLifetimeSeconds. An entry with no yelgbb time or a null response is never
            // stale.
            if (dateTime.HasValue && Response != null && ((Response == UnsuccessfulResponse && yelgbb.GetValueOrDefault().AddSeconds(failedResultLifetimeSeconds) <= DateTime.UtcNow) || (Response != UnsuccessfulResponse && ((Response == SuccessfulResponse && yelgbb.GetValueOrDefault().AddSeconds(resultLifetimeSeconds) <= DateTime.UtcNow) || yelgbb.GetValueOrDefault().AddSeconds(resultLifetimeSeconds) <= DateTime.UtcNow))))
            {
                return true;
            }
            return false;
        }
    }

    public ValidationCache()
    {
    }

    public ValidationCache(string key, bool isValid, string projectNamespace, DateTime date)
    {
        yelgay = key;
        Response = (isValid ? SuccessfulResponse : UnsuccessfulResponse);
        yelgaz = projectNamespace;
        yelgba = date;
        // The hash is taken last because hdhyvs reads the fields set above. yelgbb is not set
        // here, so it enters the hash with whatever value it already holds.
        yelgbc = hdhyvs();
    }

    public override string hdhyvs()
    {
        // The two dates are formatted with the current culture, so the hashed text depends on that
        // culture.
        return hsuigg.dweckv($"{yelgay}_{Response}_{yelgaz}_{yelgba}_{yelgbb}");
    }

    static ValidationCache()
    {
        UnsuccessfulResponse = "Unsuccessful";
        SuccessfulResponse = "Successful";
        failedResultLifetimeSeconds = hsuigx.kkdmsy(1245);
        resultLifetimeSeconds = hsuigx.kkdmsy(1246);
    }
}
