/*
 * Stored record of one license-validation outcome for a package, with JSON property names and an
 * XML node name for serialization. Response holds one of two status strings. IsChecked accepts the
 * record only when the key, response and package name are present, checkedTime is set and
 * storedHash still equals GetHashValue, so later changes to hashed fields invalidate it. IsExpired
 * measures age from lastTime, using an hour-based limit for success and a day-based limit
 * otherwise.
 */
using System;
using IronPdf.Extensions;
using IronPdf.Util;
using Newtonsoft.Json;

namespace IronPdf.Extensions;

[SerializeAsXmlNode("OnlineValidation")]
[ForceSerialization(true)]
internal class OnlineValidation : LicensingClassBase<OnlineValidation>
{
    [JsonProperty("Response")]
    public string Response { get; set; }
    [JsonProperty("MachineId")]
    public string MachineId { get; set; }
    [JsonProperty("ProjectId")]
    public string ProjectId { get; set; }
    [JsonProperty("Location")]
    public string Location { get; set; }
    [JsonProperty("NumberOfConnectionsFailed")]
    public int? NumberOfConnectionsFailed { get; set; }

    /// <summary>
    /// A Response other than the two known statuses is never accepted.
    /// </summary>
    [JsonIgnore]
    public override bool IsChecked
    {
        get
        {
            if (!string.IsNullOrEmpty(licenseKey) && !string.IsNullOrEmpty(Response) && !string.IsNullOrEmpty(PackageName))
            {
                if (!checkedTime.HasValue || string.IsNullOrEmpty(storedHash) ||
                    storedHash != GetHashValue()) return false;
                return Response == OnlineValidationStatus ||
                       Response == OfflineValidationStatus;
            }
            return false;
        }
    }

    /// <summary>
    /// A missing lastTime counts as expired. A null or failed status uses the day threshold,
    /// success uses the hour threshold, and any other Response is expired at once.
    /// </summary>
    [JsonIgnore]
    public override bool IsExpired
    {
        get
        {
            var lastDate = lastTime;
            if (lastDate != null)
            {
                if (Response != null && Response != OfflineValidationStatus)
                {
                    if (Response == OnlineValidationStatus)
                    {
                        var t = lastTime?.AddSeconds(KeyValidationRevertingThreshold);
                        var utcNow = DateTime.UtcNow;
                        return t < utcNow;
                    }
                    return true;
                }
                var tt = lastTime?.AddSeconds(KeyValidationReturnThreshold);
                var utcNow1 = DateTime.UtcNow;
                return tt < utcNow1;
            }
            return true;
        }
    }

    public OnlineValidation()
    {
    }

    /// <summary>
    /// The hash is taken last, after the fields are set. Setting MachineId, ProjectId, Location or
    /// lastTime later changes GetHashValue, so IsChecked turns false while storedHash holds the old
    /// value.
    /// </summary>
    public OnlineValidation(string hashLicense, bool status, string packageName, DateTime dateTime,
        int? failConnections = null)
    {
        licenseKey = hashLicense;
        Response = status ? OnlineValidationStatus : OfflineValidationStatus;
        PackageName = packageName;
        checkedTime = dateTime;
        storedHash = GetHashValue();

        if (failConnections != null) NumberOfConnectionsFailed = failConnections;
    }

    /// <summary>
    /// NumberOfConnectionsFailed is not part of the hash, so changing it does not invalidate the
    /// record.
    /// </summary>
    public override string GetHashValue()
    {
        var strcmp = string.Format(SettingsConstants.HashFormatResponse, licenseKey, MachineId, ProjectId,
            Location, Response, PackageName,
            checkedTime, lastTime);
        return HashHelper.ComputeHash(strcmp);
    }

    #region Statics

    /// <summary>
    /// Days converted to seconds; for example, 2 days gives 172800.
    /// </summary>
    private static readonly int
        KeyValidationReturnThreshold = SettingsConstants.KeyValidationDayThreshold * 24 * 60 * 60;

    /// <summary>
    /// Hours converted to seconds; for example, 3 hours gives 10800.
    /// </summary>
    private static readonly int KeyValidationRevertingThreshold =
        SettingsConstants.KeyValidationMinHourThreshold * 60 * 60;

    public static readonly string OnlineValidationStatus = SettingsConstants.ValidationSuccessful;
    public static readonly string OfflineValidationStatus = SettingsConstants.ValidationFailed;

    #endregion
}
