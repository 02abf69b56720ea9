using Newtonsoft.Json;
using IronSoftware;
using IronSoftware.Licenses.Properties;
using System;
using System.Collections.Generic;
using System.IO;

namespace Iron.Pdf.Extensions;

internal static class easiha
{
    /// <summary>
    /// Checks the given license key against the blocklist; returns false with a message when it is blocked.
    /// </summary>
    public static bool cdimlk(string licenseKey, eashxs productInfo, out string message)
    {
        message = null;
        // Blank or whitespace keys return here, so the blocklist resource is never read for them.
        if (string.IsNullOrWhiteSpace(licenseKey))
        {
            return easilm.ncmkjp(1) != 0;
        }
        var sanitizedLicenseKey = easihu.hmxyxz(licenseKey ?? "");

        // The resource is read and parsed again on every call; nothing is cached between checks.
        var text = ReadBlockListResource();
        var list = cdimll(text);
        var entry = list.Find((easiii item) => item.xnkibx == sanitizedLicenseKey);
        // A key match alone does not block; the entry must also apply to this product's xgbicg
        // value.
        if (entry != null && entry.rcmasv(productInfo.xgbicg))
        {
            message = easihm.stwhrq(productInfo, entry.mtwccr);
            return easilm.ncmkjp(0) != 0;
        }
        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// Reads JSON data and converts it into a list of blocklist entries.
    /// </summary>
    public static List<easiii> cdimll(string json)
    {
        try
        {
            // A JSON "null" document deserializes to null, which becomes an empty list.
            return JsonConvert.DeserializeObject<List<easiii>>(json) ?? new List<easiii>();
        }
        catch (Exception ex)
        {
            Logger.Log(easill.ncmkjm(161439) + ex.Message + easill.ncmkjm(161393), (ConsoleColor)easilm.ncmkjp(9));
            return new List<easiii>();
        }
    }

    /// <summary>
    /// Converts a list of blocklist entries into JSON data.
    /// </summary>
    public static string cdimlm(List<easiii> entries)
    {
        return JsonConvert.SerializeObject(entries, Formatting.None);
    }

    private static string ReadBlockListResource()
    {
        var blockList = global::IronSoftware.Licenses.Properties.Resources.BlockList;
        using var memoryStream = new MemoryStream(blockList);
        using var streamReader = new StreamReader(memoryStream);
        return streamReader.ReadToEnd();
    }
}
