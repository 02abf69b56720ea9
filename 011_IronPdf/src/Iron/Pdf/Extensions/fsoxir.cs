/*
 * Defines a telemetry record with a list of events, a machine id and a product version, serialized
 * with Newtonsoft.Json and tagged "Telemetry" for its fsoxkr base. The xkcagv check recomputes
 * pgyyum and compares it with the stored fpkgik. pgyyum joins every event's fields, that event's
 * properties sorted by key, and several base fields, then passes the text through fsoxiy.occmto.
 * The values constructor assigns the fields and computes fpkgik last. pgyyuk returns the records
 * from hlmkgk and then deletes old "_sessions.json" files from the Debug folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [fsoxks("Telemetry")]
    [fsoxkt(false)]
    internal class fsoxir : fsoxkr<fsoxir>
    {
        [JsonProperty("TelemetryEvents")]
        public List<fsoxkl> cxpdwk { get; set; }

        [JsonProperty("MachineId")]
        public string cxpdwl { get; set; }

        [JsonProperty("ProductVersion")]
        public string cxpdwm { get; set; }

        [JsonIgnore]
        public override bool xkcagv
        {
            get
            {
                // A null or empty event list, or a missing stored fpkgik, makes the record
                // invalid. Otherwise the record is valid only if recomputing pgyyum from the
                // current fields gives the same string.
                if (cxpdwk?.Count > 0 && fpkgik != null)
                    return fpkgik == pgyyum();
                return false;
            }
        }

        [JsonIgnore]
        public override string xkcagx { get => _sessionId; set => _sessionId = value; }

        private static string pgyyuj()
        {
            var timestamp = DateTime.Now;
            var random = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The result is fourteen local-time digits, a hyphen, and the first 8 hex characters
            // of a new Guid. The field initializer calls this once per instance.
            return $"{timestamp:yyyyMMddHHmmss}-{random}";
        }

        public override string pgyyum()
        {
            var sb = new StringBuilder();
            
            // Include all telemetry data in hash to prevent tampering
            if (cxpdwk != null)
            {
                foreach (var evt in cxpdwk)
                {
                    sb.Append(evt.fsptjn);
                    sb.Append(evt.fsptjo);
                    // Ticks is used so the timestamp gives the same text on any culture.
                    sb.Append(evt.fsptjq.Ticks);
                    if (evt.fsptjp != null)
                    {
                        // Sorting by key makes equal property sets produce the same text whatever
                        // order the dictionary enumerates them in.
                        foreach (var prop in evt.fsptjp.OrderBy(x => x.Key))
                        {
                            sb.Append(prop.Key);
                            // A null property value contributes nothing, so a null value and a
                            // missing key with the same name append the same text.
                            sb.Append(prop.Value?.ToString());
                        }
                    }
                }
            }
            
            sb.Append(cxpdwl);
            sb.Append(cxpdwm);
            sb.Append(fpkgig);
            sb.Append(fpkgih);
            sb.Append(fpkgii);
            sb.Append(fpkgij);
            return fsoxiy.occmto(sb.ToString());
        }

        private string _sessionId = pgyyuj();

        public fsoxir()
        {
        }
        
        // Constructor for creating with values
        public fsoxir(List<fsoxkl> events, string machineId, string productVersion)
        {
            cxpdwk = events;
            cxpdwl = machineId;
            cxpdwm = productVersion;
            // These assignments must come before pgyyum at the next steps, because pgyyum reads
            // fpkgih and fpkgii.
            fpkgih = "TelemetrySession"; // Fixed FilePath for single instance
            fpkgii = DateTime.UtcNow.AddDays(30); // Default expiration
            fpkgik = pgyyum(); // Auto-generate signature
        }
        
        // Loads the stored sessions, then removes old session files
        public static List<fsoxir> pgyyuk()
        {
            // Cleanup runs after the load, so deleting files cannot remove records this call
            // returns.
            var result = hlmkgk();
            
            // Clean up old session files
            pgyyul();
            
            return result;
        }
        
        private static void pgyyul()
        {
            try
            {
                var debugFolder = fsoxjf.fqtuvl("Debug");
                if (!Directory.Exists(debugFolder)) return;
                
                var sessionFiles = Directory.GetFiles(debugFolder)
                    .Where(f => f.EndsWith("_sessions.json"))
                    .ToList();
                    
                foreach (var file in sessionFiles)
                {
                    // Each file has its own catch, so one locked or undeletable file does not stop
                    // the others. The outer catch also swallows a failure to resolve or list the
                    // folder.
                    try
                    {
                        var fileInfo = new FileInfo(file);
                        // Delete session files older than 30 days
                        if (fileInfo.CreationTime < DateTime.UtcNow.AddDays(-30))
                        {
                            File.Delete(file);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
    }
}
