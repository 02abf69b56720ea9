/*
 * Holds a batch of telemetry events with a machine identifier and product version, serialized by
 * Newtonsoft.Json through the muqfej base class. The full constructor fills the data and sets
 * ymovsr and ymovss, and only then stores the checksum from yqqjwk in ymovsu, so the checksum
 * covers the final values. ymovsz later recomputes that checksum and compares it with the stored
 * one. LoadAll reads every stored record through the base class and then prunes old backup files.
 */
namespace Iron.Pdf.Extensions;

using Newtonsoft.Json;

using System;

using System.Collections.Generic;

using System.IO;

using System.Linq;

using System.Text;

[muqfek("Telemetry")]
[muqfel(false)]
internal class TelemetryRecord : muqfej<TelemetryRecord>
{
    private List<muqfeg> telemetryEvents;

    private string machineId;
    private string productVersion;
    /// <summary>
    /// This is a field initializer, so every instance, including those created for deserialization,
    /// starts with a new key built from the local time and a GUID fragment. The setter can replace
    /// that key.
    /// </summary>
    private string storageKey = CreateStorageKey();

    [JsonProperty("TelemetryEvents")]
    public List<muqfeg> TelemetryEvents
    {
        get => telemetryEvents;
        set => telemetryEvents = value;
    }

    [JsonProperty("MachineId")]
    public string MachineId
    {
        get => machineId;
        set => machineId = value;
    }

    [JsonProperty("ProductVersion")]
    public string ProductVersion
    {
        get => productVersion;
        set => productVersion = value;
    }
    /// <summary>
    /// &amp;&amp; binds tighter than ?:, so the checksum comparison runs only when the list has
    /// enough events and a stored checksum exists. A null list makes the lifted comparison false,
    /// and those cases return the fixed result instead.
    /// </summary>
    [JsonIgnore]
    public override bool ymovsz => TelemetryEvents?.Count > muqfgv.ijbjds(1) && ymovsu != null ? ymovsu == yqqjwk() : muqfgv.ijbjds(1) != 0;

    [JsonIgnore]
    public override string ymovtb
    {
        get => storageKey;
        set => storageKey = value;
    }

    // Parameterless constructor for JSON deserialization
    public TelemetryRecord()
    {
    }

    public TelemetryRecord(List<muqfeg> events, string machine, string version)
    {
        TelemetryEvents = events;
        MachineId = machine;
        ProductVersion = version;
        ymovsr = muqfgu.ijbjdp(157415);
        ymovss = DateTime.UtcNow.AddDays(muqfgv.ijbjdv(19));
        // This must stay last, because setting any hashed field after it would leave the stored
        // checksum stale.
        ymovsu = yqqjwk();
    }

    private static string CreateStorageKey()
    {
        DateTime now = DateTime.Now;

        string suffix = Guid.NewGuid().ToString(muqfgu.ijbjdp(157238)).Substring(muqfgv.ijbjds(1), muqfgv.ijbjds(57));

        return string.Format(muqfgu.ijbjdp(157403), now, suffix);
    }

    public override string yqqjwk()
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();

        if (TelemetryEvents != null)
        {
            foreach (muqfeg telemetryEvent in TelemetryEvents)
            {
                builder.Append(telemetryEvent.crreuu);
                builder.Append(telemetryEvent.crreuv);
                builder.Append(telemetryEvent.crreux.Ticks);
                if (telemetryEvent.crreuw != null)
                {
                    // Entries are sorted by key so the dictionary's enumeration order cannot
                    // change the checksum; null values append nothing.
                    foreach (KeyValuePair<string, object> entry in telemetryEvent.crreuw.OrderBy(x => x.Key))
                    {
                        builder.Append(entry.Key);
                        builder.Append(entry.Value?.ToString());
                    }
                }
            }
        }

        // The order of the appended fields is part of the checksum, so reordering them invalidates
        // records already saved.
        builder.Append(MachineId);
        builder.Append(ProductVersion);
        builder.Append(ymovsq);
        builder.Append(ymovsr);
        builder.Append(ymovss);
        builder.Append(ymovst);

        return KeyHash.ComputeChecksum(builder.ToString());
    }
    private static void DeleteOldBackups()
    {
        try
        {
            string folder = muqfdg.skngax(muqfgu.ijbjdp(157334));
            if (!Directory.Exists(folder))
            {
                return;
            }

            var backupFiles = Directory.GetFiles(folder)
                             .Where(f => f.EndsWith(muqfgu.ijbjdp(157373)))
                             .ToList();

            foreach (string path in backupFiles)
            {
                // Each file is checked and deleted in its own try block, so one failure does not
                // stop the rest.
                try
                {
                    FileInfo info = new(path);
                    if (info.CreationTime < DateTime.UtcNow.AddDays(muqfgv.ijbjdv(20)))
                    {
                        File.Delete(path);
                    }
                }
                catch
                {
                    // Ignore individual file errors
                }
            }
        }
        catch
        {
            // Ignore cleanup errors - this is best effort
        }
    }
    // Loads the stored telemetry records, then removes old backup files
    public static List<TelemetryRecord> LoadAll()
    {
        // Records are loaded before cleanup, so pruning cannot change what this call returns.
        var records = muqfej<TelemetryRecord>.yqqjvr();
        DeleteOldBackups();
        return records;
    }
}
