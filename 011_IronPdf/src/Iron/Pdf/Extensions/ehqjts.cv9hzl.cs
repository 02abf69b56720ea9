/*
 * Represents one online-validation record whose Response holds one of two marker strings,
 * "NoCheck" or "NoInternet", alongside a machine id, a project id and the inherited fields nwbvlu
 * through nwbvly. The constructor fills the fields and stamps nwbvly with the digest from vmuyri.
 * waujax accepts the record only while the required fields are set, the stored digest still
 * matches a freshly computed one, and Response is one of the two markers. waujay compares the time
 * in nwbvlx, plus a grace period chosen by the marker, against the current UTC time.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

[keapya("OnlineValidation")]
[keapyb(true)]
internal class keapwt : keapxz<keapwt>
{
    /// <summary>
    /// Grace in seconds added to nwbvlx when Response is "NoInternet" or null; loaded once in the
    /// static constructor.
    /// </summary>
    private static readonly int noInternetGraceSeconds;

    /// <summary>
    /// Grace in seconds added to nwbvlx when Response is "NoCheck".
    /// </summary>
    private static readonly int noCheckGraceSeconds;

    public static readonly string wcogib;

    public static readonly string wcogic;

    private string response;

    private string machineId;

    private string projectId;

    [nzy("Response")]
    public string hecimo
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

    [nzy("MachineId")]
    public string hecimp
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

    [nzy("ProjectId")]
    public string hecimq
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

    [nzt]
    public override bool waujax
    {
        get
        {
            // Every listed field must be non-empty or set, and nwbvly must equal the digest
            // recomputed now, so changing any field after stamping (Response, MachineId,
            // ProjectId, dates) makes this false until nwbvly is recomputed.
            if (!string.IsNullOrEmpty(nwbvlu) && !string.IsNullOrEmpty(hecimo) && !string.IsNullOrEmpty(nwbvlv) && nwbvlw.HasValue && !string.IsNullOrEmpty(nwbvly) && nwbvly == vmuyri())
            {
                return hecimo == wcogib || hecimo == wcogic;
            }

            return false;
        }
    }

    [nzt]
    public override bool waujay
    {
        get
        {
            DateTime? dateTime = nwbvlx;
            if (!dateTime.HasValue)
            {
                return false;
            }

            // Branch order: a null Response or "NoInternet" falls through to the NoInternet grace
            // below, "NoCheck" uses its own grace, and any other non-null text yields false.
            if (hecimo != null)
            {
                if (hecimo != wcogic)
                {
                    if (hecimo != wcogib)
                    {
                        return false;
                    }

                    DateTime? dateTime2 = nwbvlx;
                    DateTime? dateTime3;
                    if (!dateTime2.HasValue)
                    {
                        DateTime? dateTime4 = default(DateTime?);
                        dateTime3 = dateTime4;
                    }
                    else
                    {
                        // For example, with nwbvlx at 10:00 UTC and a grace of 3600 seconds the
                        // deadline is 11:00, so at 11:05 UTC the result is true.
                        dateTime3 = dateTime2.GetValueOrDefault().AddSeconds(noCheckGraceSeconds);
                    }

                    dateTime = dateTime3;
                    DateTime utcNow = DateTime.UtcNow;
                    if (!dateTime.HasValue)
                    {
                        return true;
                    }

                    return dateTime.GetValueOrDefault() < utcNow;
                }
            }

            DateTime? dateTime5 = nwbvlx;
            DateTime? dateTime6;
            if (!dateTime5.HasValue)
            {
                DateTime? dateTime4 = default(DateTime?);
                dateTime6 = dateTime4;
            }
            else
            {
                dateTime6 = dateTime5.GetValueOrDefault().AddSeconds(noInternetGraceSeconds);
            }

            dateTime = dateTime6;
            DateTime utcNow2 = DateTime.UtcNow;
            if (!dateTime.HasValue)
            {
                return true;
            }

            return dateTime.GetValueOrDefault() < utcNow2;
        }
    }

    static keapwt()
    {
        noInternetGraceSeconds = keapyl.xvvgcb(1254);
        noCheckGraceSeconds = keapyl.xvvgcb(1255);
        wcogib = "NoCheck";
        wcogic = "NoInternet";
    }

    public keapwt()
    {
    }

    public keapwt(string hpesxq, bool hpesxr, string hpesxs, DateTime hpesxt)
    {
        nwbvlu = hpesxq;
        hecimo = (hpesxr ? wcogib : wcogic);
        nwbvlv = hpesxs;
        nwbvlw = hpesxt;
        // Computed after every other assignment so the digest covers the values just set.
        nwbvly = vmuyri();
    }

    public override string vmuyri()
    {
        // Null parts format as empty text and the dates format with the current culture, so the
        // digest is only reproducible under the same field values and formatting.
        string text = string.Format("{0}{1}{2}{3}{4}{5}{6}", nwbvlu, hecimp, hecimq, hecimo, nwbvlv, nwbvlw, nwbvlx);
        return keapxe.cecmho(text);
    }
}
