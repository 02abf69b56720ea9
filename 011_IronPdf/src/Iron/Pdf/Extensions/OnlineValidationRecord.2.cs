/*
 * Holds the result of a license validation as a persisted record built on efoica, with its
 * properties serialized under the names given in the nmn attributes. The constructor fills the
 * fields and then stores omqwqr(), a digest of several fields, in owcdsa. xomjvd requires all core
 * fields to be present and owcdsa to still match a freshly computed digest. xomjve measures how
 * old the record is against one of two lifetimes, chosen by whether Response holds the valid or
 * the invalid marker.
 */
namespace Iron.Pdf.Extensions;

using System;
using Newtonsoft.Json;

[efoicb("OnlineValidation")]
[efoicc(true)]
internal class OnlineValidationRecord : efoica<OnlineValidationRecord>
{
    private static readonly int
        invalidResponseLifetimeSeconds = efoics.upmrtx(1305);

    private static readonly int
        validResponseLifetimeSeconds = efoics.upmrtx(1306);

    public static readonly string ValidResponse = efoicr.upmrtu(173668);

    public static readonly string InvalidResponse = efoicr.upmrtu(173665);

    private string response;

    private string machineId;

    private string projectId;

    private string location;

    private int? connectionsFailed;

    public OnlineValidationRecord()
    {
    }

    /// <summary>
    /// owcdsa is computed last, after the other fields are assigned and while MachineId, ProjectId
    /// and Location are still null. Setting any of them afterwards changes omqwqr(), so owcdsa no
    /// longer matches. failedConnections is copied only when a value is passed.
    /// </summary>
    public OnlineValidationRecord(
        string licenseKey,
        bool isValid,
        string productName,
        DateTime validatedAt,
        int? failedConnections = null)
    {
        owcdrw = licenseKey;
        Response = isValid ? ValidResponse : InvalidResponse;
        owcdrx = productName;
        owcdry = new DateTime? (validatedAt);
        owcdsa = omqwqr();
        if (!failedConnections.HasValue)
            return;
        NumberOfConnectionsFailed = failedConnections;
    }

    [nmn("Response")]
    public string Response
    {
        get => response;
        set => response = value;
    }

    [nmn("MachineId")]
    public string MachineId
    {
        get => machineId;
        set => machineId = value;
    }

    [nmn("ProjectId")]
    public string ProjectId
    {
        get => projectId;
        set => projectId = value;
    }

    [nmn("Location")]
    public string Location
    {
        get => location;
        set => location = value;
    }

    [nmn("NumberOfConnectionsFailed")]
    public int? NumberOfConnectionsFailed
    {
        get => connectionsFailed;
        set => connectionsFailed = value;
    }

    /// <summary>
    /// All of owcdrw, Response, owcdrx and owcdsa must be non-empty, owcdry must be set, and owcdsa
    /// must equal the recomputed digest. After that, ValidResponse yields a fixed value, and any
    /// other text yields whether it equals InvalidResponse.
    /// </summary>
    [nmi]
    public override bool xomjvd
    {
        get
        {
            if (!string.IsNullOrEmpty(owcdrw) && !string.IsNullOrEmpty(Response) &&
                !string.IsNullOrEmpty(owcdrx) && owcdry.HasValue &&
                !string.IsNullOrEmpty(owcdsa) && owcdsa == omqwqr())
            {
                if (!(Response == ValidResponse))
                    return Response == InvalidResponse;
                return efoics.upmrtx(0) != 0;
            }

            return efoics.upmrtx(1) != 0;
        }
    }

    /// <summary>
    /// With no owcdrz a fixed value is returned. ValidResponse uses validResponseLifetimeSeconds,
    /// and the record counts as expired once owcdrz plus that lifetime is before UtcNow. Any other
    /// non-null text that is not the invalid marker returns a fixed value. Null or InvalidResponse
    /// uses invalidResponseLifetimeSeconds instead.
    /// </summary>
    [nmi]
    public override bool xomjve
    {
        get
        {
            if (!owcdrz.HasValue)
                return efoics.upmrtx(0) != 0;
            DateTime? expiresAt;
            if (Response != null && !(Response == InvalidResponse))
            {
                if (!(Response != ValidResponse))
                {
                    expiresAt = owcdrz.HasValue
                        ? new DateTime?(owcdrz.GetValueOrDefault().AddSeconds(validResponseLifetimeSeconds))
                        : new DateTime? ();
                    if (!expiresAt.HasValue)
                        return efoics.upmrtx(1) != 0;
                    return expiresAt.GetValueOrDefault() < DateTime.UtcNow;
                }

                return efoics.upmrtx(0) != 0;
            }

            expiresAt = owcdrz.HasValue
                ? new DateTime?(owcdrz.GetValueOrDefault().AddSeconds(invalidResponseLifetimeSeconds))
                : new DateTime? ();
            if (!expiresAt.HasValue)
                return efoics.upmrtx(1) != 0;
            return expiresAt.GetValueOrDefault() < DateTime.UtcNow;
        }
    }

    /// <summary>
    /// Arguments are placed by index into an array sized by a constant, and unfilled slots stay
    /// null. The format string decides which slots appear and in what order.
    /// NumberOfConnectionsFailed is never included, so changing it does not affect the digest. The
    /// formatted text is then passed through efoiav.trngkt.
    /// </summary>
    public override string omqwqr()
    {
        string format =
            efoicr.upmrtu(173616);
        object[] args = new object[efoics.upmrtx(20)];
        args[efoics.upmrtx(1)] = owcdrw;
        args[efoics.upmrtx(0)] = MachineId;
        args[efoics.upmrtx(4)] = ProjectId;
        args[efoics.upmrtx(5)] = Location;
        args[efoics.upmrtx(19)] = Response;
        args[efoics.upmrtx(2)] = owcdrx;
        args[efoics.upmrtx(8)] = owcdry;
        args[efoics.upmrtx(48)] = owcdrz;
        string text = string.Format(format, args);
        return efoiav.trngkt(text);
    }
}
