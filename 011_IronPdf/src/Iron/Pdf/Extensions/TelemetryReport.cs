/*
 * Holds a signed batch of telemetry events for JSON serialization. CryptographyModel supplies Key,
 * Usage, ExpirationDate, IssueDate and Signature. The event-taking constructor sets the events,
 * machine id, version, usage and expiry, and only then signs with GrabHash. IsValid recomputes
 * that hash and compares. CollectReports returns whatever FindReports finds, then deletes old
 * files from a failed-telemetry directory and swallows every error there.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Telemetry report 
    /// </summary>
    [CryptographyDecorator("Telemetry")]
    [PermissiveLicensingDecorator(false)]
    internal class TelemetryReport : CryptographyModel<TelemetryReport>
    {
        [JsonProperty("TelemetryEvents")]
        public List<TelemetryEvent> Events { get; set; }
        
        [JsonProperty("MachineId")]
        public string MachineId { get; set; }
        
        [JsonProperty("ProductVersion")]
        public string ProductVersion { get; set; }
        
        [JsonIgnore]
        public override bool IsValid
        {
            get
            {
                // With no events or no signature the report is invalid; the MagicNumber comparison
                // below always evaluates to false.
                var hasEvents = Events != null && Events.Count > MagicNumber.Zero;
                if (hasEvents && Signature != null)
                {
                    return Signature == GrabHash();
                }
                return MagicNumber.Zero != MagicNumber.Zero;
            }
        }
        
        [JsonIgnore]
        public override string Nonce
        {
            get
            {
                return _nonce;
            }
            set
            {
                _nonce = value;
            }
        }

        /// <summary>
        /// Combines local time with the first characters of a new Guid. The field initializer below
        /// runs this once per instance.
        /// </summary>
        private static string GenerateNonce()
        {
            var timestamp = DateTime.Now;
            var guid = Guid.NewGuid().ToString(StringTank.Get(165603)).Substring(MagicNumber.Zero, MagicNumber.GetInt32(78));
            return string.Format(StringTank.Get(165615), timestamp, guid);
        }

        /// <summary>
        /// Events are hashed in list order and properties sorted by key, so dictionary enumeration
        /// order cannot change the hash. Changing any appended field or the order of appends
        /// invalidates existing signatures.
        /// </summary>
        public override string GrabHash()
        {
            var sb = new StringBuilder();
            if (Events != null)
            {
                foreach (var telemetryEvent in Events)
                {
                    sb.Append(telemetryEvent.EventName);
                    sb.Append(telemetryEvent.Category);
                    sb.Append(telemetryEvent.Timestamp.Ticks);
                    if (telemetryEvent.Properties != null)
                    {
                        foreach (var property in telemetryEvent.Properties.OrderBy(x => x.Key))
                        {
                            sb.Append(property.Key);
                            sb.Append(property.Value?.ToString());
                        }
                    }
                }
            }
            sb.Append(MachineId);
            sb.Append(ProductVersion);
            sb.Append(Key);
            sb.Append(Usage);
            // Boxed dates go through Append(object), which uses DateTime.ToString with the current
            // culture.
            sb.Append((object)ExpirationDate);
            sb.Append((object)IssueDate);
            return Base64.Hash(sb.ToString());
        }

        /// <summary>
        /// The initializer runs for both constructors, before the base constructor body.
        /// </summary>
        private string _nonce = GenerateNonce();

        public TelemetryReport() : base ()
        {
        }

        public TelemetryReport(List<TelemetryEvent> events, string machineId, string productVersion) : base()
        {
            Events = events;
            MachineId = machineId;
            ProductVersion = productVersion;
            Usage = StringTank.Get(165578);
            ExpirationDate = DateTime.UtcNow.AddDays(MagicNumber.GetDouble(33));
            // Signing must come last, after every hashed field has been assigned.
            Signature = GrabHash();
        }

        public static List<TelemetryReport> CollectReports()
        {
            var reports = FindReports();
            
            // Clean up old failed submissions
            CleanupOldFailedSubmissions();
            
            return reports;
        }

        private static void CleanupOldFailedSubmissions()
        {
            try
            {
                var failedTelemetryPath = PathHelper.GetIronSoftwareSubDirectory(StringTank.Get(164140));
                
                if (!Directory.Exists(failedTelemetryPath))
                    return;
                    
                // Only files ending in the StringTank suffix are considered; other files in the
                // directory are left alone.
                var trcFiles = Directory.GetFiles(failedTelemetryPath)
                    .Where(f => f.EndsWith(StringTank.Get(164102)))
                    .ToList();
                    
                foreach (var file in trcFiles)
                {
                    try
                    {
                        var fileInfo = new FileInfo(file);
                        // Deletes files created before UtcNow shifted by a MagicNumber day count.
                        // Each file's errors are caught separately so one failure does not stop
                        // the rest.
                        if (fileInfo.CreationTime < DateTime.UtcNow.AddDays(MagicNumber.GetDouble(34)))
                        {
                            File.Delete(file);
                        }
                    }
                    catch
                    {
                        // Silently ignore cleanup errors
                    }
                }
            }
            catch
            {
                // Silently ignore cleanup errors - don't break main functionality
            }
        }
    }
}
