/*
 * Models a license record row for Azure Table Storage that is also read from JSON lists through
 * ParseList. Each new instance gets a partition key made from the current UTC time, a GUID row
 * key, a UTC timestamp and a wildcard ETag. The record carries nullable usage limits, whitelist
 * details, a status and a block date. MapCode is a static lookup from an integer code to a fixed
 * result and does not touch any instance state.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Azure.Data.Tables;
using Azure;

namespace Iron.Pdf.Extensions;

internal class LicenseRecord : ITableEntity, ILicensingPayload
{
    private string licenseKey;

    private string upgradeUrl = "";

    /// <summary>
    /// The limits are nullable, so "not supplied" (null) stays distinct from an explicit limit of
    /// 0, which the non-nullable LicenseLimits cannot express.
    /// </summary>
    private int? devLimit = null;

    private int? locationLimit = null;

    private int? projectLimit = null;

    private DateTimeOffset? emailSentAt;

    private bool whitelist;

    private string whitelistReason;

    /// <summary>
    /// A new record starts as Whitelisted, not null. Deserialization keeps that value unless the
    /// JSON supplies Status.
    /// </summary>
    private LicenseStatus? status = LicenseStatus.Whitelisted;

    private DateTimeOffset? blockDate;

    [JsonProperty("PartitionKey")]
    public string PartitionKey { get; set; } = NewPartitionKey();

    [JsonProperty("RowKey")]
    public string RowKey { get; set; } = NewRowKey();

    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    [JsonProperty("ETag")]
    public ETag ETag { get; set; } = ETag.All;

    [JsonProperty("LicenseKey")]
    public string LicenseKey
    {
        get
        {
            return licenseKey;
        }
        set
        {
            licenseKey = value;
        }
    }

    [JsonProperty(PropertyName = "DevLimit")]
    public int? DevLimit
    {
        get
        {
            return devLimit;
        }
        set
        {
            devLimit = value;
        }
    }

    [JsonProperty(PropertyName = "LocationLimit")]
    public int? LocationLimit
    {
        get
        {
            return locationLimit;
        }
        set
        {
            locationLimit = value;
        }
    }

    [JsonProperty(PropertyName = "ProjectLimit")]
    public int? ProjectLimit
    {
        get
        {
            return projectLimit;
        }
        set
        {
            projectLimit = value;
        }
    }

    [JsonProperty(PropertyName = "UpgradeURL")]
    public string UpgradeUrl
    {
        get
        {
            return upgradeUrl;
        }
        set
        {
            upgradeUrl = value;
        }
    }

    [JsonProperty(PropertyName = "EmailSentAt")]
    public DateTimeOffset? EmailSentAt
    {
        get
        {
            return emailSentAt;
        }
        set
        {
            emailSentAt = value;
        }
    }

    [JsonProperty(PropertyName = "Whitelist")]
    public bool Whitelist
    {
        get
        {
            return whitelist;
        }
        set
        {
            whitelist = value;
        }
    }

    [JsonProperty(PropertyName = "WhitelistReason")]
    public string WhitelistReason
    {
        get
        {
            return whitelistReason;
        }
        set
        {
            whitelistReason = value;
        }
    }

    /// <summary>
    /// StringEnumConverter writes and reads the status as its enum member name rather than its
    /// number. Renaming a LicenseStatus member therefore breaks stored or exchanged JSON.
    /// </summary>
    [JsonProperty(PropertyName = "Status")]
    [JsonConverter(typeof(StringEnumConverter))]
    public LicenseStatus? Status
    {
        get
        {
            return status;
        }
        set
        {
            status = value;
        }
    }

    [JsonProperty(PropertyName = "BlockDate")]
    public DateTimeOffset? BlockDate
    {
        get
        {
            return blockDate;
        }
        set
        {
            blockDate = value;
        }
    }

    /// <summary>
    /// The partition key is the creation time in UTC, formatted with a fixed format string, so
    /// records made at different times fall into partitions named after when they were created.
    /// </summary>
    private static string NewPartitionKey()
    {
        return DateTime.UtcNow.ToString(EncodedStrings.Get(186575));
    }

    private static string NewRowKey()
    {
        return Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Subtracts 60 and switches on the result. Codes 60, 61, 65, 66, 67, 70, 71 and 72 each get
    /// their own constant, and every other code falls to the default.
    /// </summary>
    internal static int MapCode(int code)
    {
        int result;
        // unchecked lets the constant arithmetic in the cases wrap around instead of raising an
        // overflow error.
        unchecked
        {
            switch (code - 60)
            {
                case 7:
                    result = ~(705127931 ^ 705127815);
                    break;
                case 11:
                    result = ((-1465140172 >> 2) + 355193339) ^ 11091591;
                    break;
                case 0:
                    result = (-(240184608 - -248523747 ^ -520369630)) << 2 ^ -143963007;
                    break;
                case 1:
                    result = 88968827 ^ -88968828;
                    break;
                case 10:
                    result = -(384 >> 6);
                    break;
                case 12:
                    result = -(211990072 ^ 211990079);
                    break;
                case 5:
                    result = ~((255557145 + -211514309) ^ 14619453) ^ 41883921;
                    break;
                case 6:
                    result = (-(-503366600 - 210128203 ^ 605565021) + -245325648) >> 7;
                    break;
                default:
                    result = -(457311212 - 457311211);
                    break;
            }
        }

        return result;
    }

    /// <summary>
    /// Newtonsoft returns null for the JSON literal null and throws a JsonReaderException on
    /// malformed text, so callers must handle both outcomes.
    /// </summary>
    public static List<LicenseRecord> ParseList(string json)
    {
        return JsonConvert.DeserializeObject<List<LicenseRecord>>(json);
    }
}
