/*
 * A persisted record, stored through the wjqhfe base, of one online validation outcome for a key,
 * holding the response, machine, project, location and failed-connection count. mejoir accepts the
 * record only when the required fields are set, the stored mejoim equals a fresh xaysjd() and the
 * response is one of the two known values. mejois judges staleness from mejoil: a xjtxwj response
 * lasts verifiedLifetimeSeconds, a xjtxwk or null response lasts retryAfterSeconds, and any other
 * response, or a missing mejoil, is stale at once. The constructor fills the fields before
 * computing mejoim.
 */
using System;
using Newtonsoft.Json;
#pragma warning disable 612, 618
namespace Iron.Pdf.Extensions;

[wjqhff("OnlineValidation")]
[wjqhfg(true)]
internal class wjqhdl : wjqhfe<wjqhdl>
{
    [JsonProperty("Response")] public string mavkfc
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

    [JsonProperty("MachineId")] public string mavkfd
    {
        get
        {
            return machineId;
        }
        set
        {
            machineId = value;
        }
    }

    [JsonProperty("ProjectId")] public string mavkfe
    {
        get
        {
            return projectId;
        }
        set
        {
            projectId = value;
        }
    }

    [JsonProperty("Location")] public string mavkff
    {
        get
        {
            return location;
        }
        set
        {
            location = value;
        }
    }

    [JsonProperty("NumberOfConnectionsFailed")]
    public int? mavkfg
    {
        get
        {
            return failedConnections;
        }
        set
        {
            failedConnections = value;
        }
    }

    /// <summary>
    /// Both lifetimes are counted in seconds from mejoil.
    /// </summary>
    private static readonly int retryAfterSeconds = wjqhfw.bodsvo(1311);
    private static readonly int verifiedLifetimeSeconds = wjqhfw.bodsvo(1312);
    public static readonly string xjtxwj = wjqhfv.bodsvl(146897);
    public static readonly string xjtxwk = wjqhfv.bodsvl(146889);

    [JsonIgnore]
    public override bool mejoir
    {
        get
        {
            // Changing any formatted field after mejoim was computed makes the comparison fail, so
            // the record is rejected.
            if (!string.IsNullOrEmpty(mejoii) && !string.IsNullOrEmpty(mavkfc) && !string.IsNullOrEmpty(mejoij))
                if (mejoik != null && !string.IsNullOrEmpty(mejoim) && mejoim == xaysjd())
                    return mavkfc == xjtxwj || mavkfc == xjtxwk;

            return false;
        }
    }

    [JsonIgnore]
    public override bool mejois
    {
        get
        {
            if (mejoil != null)
            {
                DateTime now;
                DateTime? expiry;
                // A null response takes the same retry path as xjtxwk.
                if (mavkfc != null && mavkfc != xjtxwk)
                {
                    if (mavkfc == xjtxwj)
                    {
                        expiry = this.mejoil.Value.AddSeconds(verifiedLifetimeSeconds);
                        now = DateTime.UtcNow;
                        return expiry.HasValue && expiry.GetValueOrDefault() < now;
                    }

                    // A response that is neither known value is always treated as stale.
                    return true;
                }
                else
                {
                    expiry = this.mejoil.Value.AddSeconds(retryAfterSeconds);
                    now = DateTime.UtcNow;
                    return expiry.HasValue && expiry.GetValueOrDefault() < now;
                }
            }

            return true;
        }
    }

    private string response;
    private string machineId;
    private string projectId;
    private string location;
    private int? failedConnections;

    public wjqhdl()
    {
        
    }

    public wjqhdl(string xtfbch, bool xtfbci, string xtfbcj, DateTime xtfbck, int? xtfbcl = null)
    {
        this.mejoii = xtfbch;
        // The bool selects between the two response values that mejoir accepts.
        mavkfc = xtfbci
            ? xjtxwj
            : xjtxwk;
        this.mejoij = xtfbcj;
        this.mejoik = xtfbck;
        // This must follow the other assignments, since xaysjd formats them. mejoil is not set
        // here, so its current value is used.
        this.mejoim = xaysjd();

        if (xtfbcl != null)
            mavkfg = xtfbcl;
    }

    public override string xaysjd()
    {
        var format = wjqhfv.bodsvl(146819);

        // All eight fields, including mejoil, feed the text passed to wjqhdz.edpysw.
        var text = string.Format(format, mejoii, mavkfd, mavkfe, mavkff, mavkfc, mejoij, mejoik, mejoil);

        return wjqhdz.edpysw(text);
    }
}
