/*
 * Persisted, encrypted record of one license check, holding the key, product title, response
 * marker and cache expiry, sealed with a checksum. IsIntact rejects records with missing fields, a
 * mismatched checksum or an unknown response marker. IsExpired measures age from CreatedDate, with
 * separate lifetimes for valid and invalid results.
 */
using System;
using IronSoftware.Exceptions;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

[PersistenceName("Validation")]
[PersistenceEncrypted(true)]
internal class Validation : ValidationPersistance<Validation>
{
    /// <summary>
    /// Lifetimes in seconds counted from CreatedDate, one for valid results and one for invalid
    /// results.
    /// </summary>
    private static readonly int validCacheSeconds = Childreing.Healthyday;
    private static readonly int invalidCacheSeconds = Cachierung.Cachedays;

    private string? response;
    /// <summary>
    /// The only two Response values that IsIntact accepts; the constructor picks one of them from
    /// the license state.
    /// </summary>
    public static readonly string ApiServiceValid = LN_68;
    public static readonly string ApiServiceFail = ValidationInvalidResponse;

    [JsonProperty("Response")]
    public string? Response
    {
        get => response;
        set => response = value;
    }

    /// <summary>
    /// Проверка лицензии.
    /// </summary>
    [JsonIgnore]
    public override bool IsIntact
    {
        get
        {
            if (!string.IsNullOrEmpty(StoredLicenseKey)
                && !string.IsNullOrEmpty(Response)
                && !string.IsNullOrEmpty(StoredClientKey)
                && ExpiresCacheUntilDate.HasValue && !string.IsNullOrEmpty(RemoteChecksum))
            {
                // Recomputing the checksum detects any field changed after the record was sealed.
                if (RemoteChecksum == ComputeChecksum())
                {
                    if (Response == ApiServiceValid || Response == ApiServiceFail)
                        return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Проверка срока действия кэша.
    /// </summary>
    [JsonIgnore]
    public override bool IsExpired
    {
        get
        {
            DateTime? date;

            // With no CreatedDate the record never counts as expired here; the expiry date is
            // checked separately through IsPastExpiryDate.
            if (CreatedDate != null)
            {
                DateTime utcNow;
                // A valid marker uses the valid lifetime, while a null or failing marker uses the
                // invalid lifetime. Any other value returns false, though IsIntact already rejects
                // such values. For example, with a 3600-second lifetime, a record created at 10:00
                // expires after 11:00 UTC.
                if (Response != null && Response != ApiServiceFail)
                {
                    if (Response == ApiServiceValid)
                    {
                        date = CreatedDate?.AddSeconds(validCacheSeconds);
                        utcNow = DateTime.UtcNow; // Текущее UTC время
                        if (date == null) return false;
                        return date.Value < utcNow;
                    }

                    return false;
                }

                date = CreatedDate?.AddSeconds(invalidCacheSeconds);
                utcNow = DateTime.UtcNow; // Текущее UTC время
                if (date == null) return false;
                return date.Value < utcNow;
            }

            return false;
        }
    }

    public Validation() : base()
    {
    }

    /// <summary>
    /// The checksum is computed last so that it covers every field just assigned, plus CreatedDate
    /// as it stands at that moment.
    /// </summary>
    public Validation(string licenseKey, bool LicenseState, string StoredClientKey, DateTime ExpiresCacheUntilDate)
    {
        StoredLicenseKey = licenseKey;
        Response = LicenseState ? ApiServiceValid : ValidationInvalidResponse;
        this.StoredClientKey = StoredClientKey;
        this.ExpiresCacheUntilDate = ExpiresCacheUntilDate;
        RemoteChecksum = ComputeChecksum();
    }

    /// <summary>
    /// Formats the key, response, product title, expiry date and creation date into one string and
    /// encrypts it. Changing any of them afterwards makes IsIntact fail.
    /// </summary>
    public override string ComputeChecksum()
    {
        var rawCombinedDetails = string.Format(RawString, StoredLicenseKey, Response, StoredClientKey, ExpiresCacheUntilDate, CreatedDate);
        return StringEncryption.Encrypt(rawCombinedDetails);
    }
}
