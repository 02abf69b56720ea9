/*
 * Holds the outcome of an online license check, stored by the base type under the name given in
 * its attribute, and decides whether a stored outcome can still be used. The constructor fills the
 * fields and then stores ovwoyn()'s digest of them in lwutrv. rfabrw later recomputes that digest
 * and compares it with the stored one, so any field changed after construction makes the two
 * differ. rfabrx measures how old the record is from lwutru, using a different lifetime for a
 * valid response than for any other.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

[qfmmxc("OnlineValidation")]
[qfmmxd(true)]
internal class OnlineValidationRecord : qfmmxb<OnlineValidationRecord>
{
    private string response;

    private string machineId;

    private string projectId;

    /// <summary>
    /// These lifetimes, counted in seconds, are added to lwutru in rfabrx.
    /// </summary>
    private static readonly int invalidResponseLifetimeSeconds = qfmtyq.kpksvl(1251);

    private static readonly int validResponseLifetimeSeconds = qfmtyq.kpksvl(1252);

    public static readonly string ValidResponse = qfmtyp.kpksvi(103593);

    public static readonly string InvalidResponse = qfmtyp.kpksvi(103596);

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

    [JsonProperty("MachineId")]
    public string MachineId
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

    [JsonProperty("ProjectId")]
    public string ProjectId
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

    [JsonIgnore]
    public override bool rfabrw
    {
        get
        {
            // The response counts only when the key, response, details and check time are all
            // present and the stored digest matches a fresh one. Otherwise the fallback value at
            // the end is returned.
            if (!string.IsNullOrEmpty(lwutrr) && !string.IsNullOrEmpty(Response) && !string.IsNullOrEmpty(lwutrs) && lwutrt.HasValue && !string.IsNullOrEmpty(lwutrv) && lwutrv == ovwoyn())
            {
                if (!(Response == ValidResponse))
                {
                    return Response == InvalidResponse;
                }
                return qfmtyq.kpksvl(0) != 0;
            }
            return qfmtyq.kpksvl(1) != 0;
        }
    }

    [JsonIgnore]
    public override bool rfabrx
    {
        get
        {
            // With no lwutru timestamp, the record is judged without any age check.
            if (lwutru.HasValue)
            {
                // A null response or InvalidResponse takes the invalid lifetime. ValidResponse
                // takes the valid lifetime, and any other text returns a fixed value.
                if (Response != null && !(Response == InvalidResponse))
                {
                    if (!(Response != ValidResponse))
                    {
                        DateTime? validUntil = lwutru?.AddSeconds(validResponseLifetimeSeconds);
                        DateTime utcNow = DateTime.UtcNow;
                        if (validUntil.HasValue)
                        {
                            // Compared with UtcNow, so lwutru must be in UTC. For example, a
                            // record stamped 10:00 UTC with a 60-second lifetime expires once the
                            // clock passes 10:01.
                            return validUntil.GetValueOrDefault() < utcNow;
                        }
                        return qfmtyq.kpksvl(1) != 0;
                    }
                    return qfmtyq.kpksvl(0) != 0;
                }
                DateTime? invalidUntil = lwutru?.AddSeconds(invalidResponseLifetimeSeconds);
                DateTime now = DateTime.UtcNow;
                if (invalidUntil.HasValue)
                {
                    return invalidUntil.GetValueOrDefault() < now;
                }
                return qfmtyq.kpksvl(1) != 0;
            }
            return qfmtyq.kpksvl(0) != 0;
        }
    }

    public OnlineValidationRecord()
    {
    }

    public OnlineValidationRecord(string licenseKey, bool isValid, string details, DateTime checkedAt)
    {
        lwutrr = licenseKey;
        Response = (isValid ? ValidResponse : InvalidResponse);
        lwutrs = details;
        lwutrt = checkedAt;
        // MachineId and ProjectId are still unset here, so setting them later makes the recomputed
        // digest differ from lwutrv.
        lwutrv = ovwoyn();
    }

    public override string ovwoyn()
    {
        // All seven fields, including lwutru, go into the formatted text, so any one of them
        // changing changes the digest.
        string format = qfmtyp.kpksvi(103616);
        object[] values = new object[]
        {
            lwutrr,
            MachineId,
            ProjectId,
            Response,
            lwutrs,
            lwutrt,
            lwutru
        };
        string text = string.Format(format, values);
        return qfmmwh.xbpqqo(text);
    }
}
