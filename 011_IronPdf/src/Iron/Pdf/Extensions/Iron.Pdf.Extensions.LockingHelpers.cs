/*
 * Keeps a list of telemetry events, with the machine id and product version, as a lock-file record
 * whose checksum covers that content and the base-class check fields. The data constructor fills
 * every field and computes the checksum last. IsChecksumValid later recomputes the checksum and
 * compares it with the stored one. Populate reads every stored session through the base class
 * first, and only then deletes aged files from the lock directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Iron.Pdf.Extensions.Models;
using Iron.Pdf.Extensions.DeviceId;
using Iron.Pdf.Extensions.Serialization;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Telemetry events file with checksum for integrity verification
    /// </summary>
    [LocalFileObjectName("Telemetry")]
    [LocalFileLocked(false)]
    internal class TelemetryEventsFile : GeneratedLockFile<TelemetryEventsFile>
    {
        /// <summary>
        /// List of telemetry events
        /// </summary>
        [JsonProperty("TelemetryEvents")]
        public List<Telemetry> TelemetryEvents { get; set; }

        /// <summary>
        /// Machine ID for tracking
        /// </summary>
        [JsonProperty("MachineId")]
        public string MachineId { get; set; }

        /// <summary>
        /// Product version
        /// </summary>
        [JsonProperty("ProductVersion")]
        public string ProductVersion { get; set; }

        /// <summary>
        /// Session ID to track multiple file instances
        /// </summary>
        [JsonIgnore]
        public override string SessionID { get => _sessionId; set => _sessionId = value; }
        /// <summary>
        /// SessionID is marked JsonIgnore, so each instance, including one read back from JSON,
        /// takes its id from this initializer and not from the stored file.
        /// </summary>
        private string _sessionId = GenerateSessionId();

        private static string GenerateSessionId()
        {
            var timestamp = DateTime.Now;
            // A slice of a formatted new GUID is combined with the local time, so two files
            // created in the same tick still get different ids.
            var guid = Guid.NewGuid().ToString(ampncj.eoxorx(159417)).Substring(ampnck.eoxosa(1), ampnck.eoxosa(62));
            return string.Format(ampncj.eoxorx(159419), timestamp, guid);
        }

        /// <summary>
        /// Checks if checksum is valid
        /// </summary>
        [JsonIgnore]
        public override bool IsChecksumValid
        {
            get
            {
                // The checksum is compared only when there are enough events and a stored checksum
                // exists; in every other case the getter returns the fixed result below.
                if (TelemetryEvents != null && TelemetryEvents.Count > ampnck.eoxosa(1) && ChecksumValue != null)
                {
                    return ChecksumValue == GenerateChecksum();
                }
                return ampnck.eoxosa(1) != 0;
            }
        }

        /// <summary>
        /// Generates checksum for the telemetry data
        /// </summary>
        public override string GenerateChecksum()
        {
            // The text is built in a fixed order: each event's type, method and timestamp ticks
            // with its parameters, then the file fields, then the inherited check fields.
            // Reordering these steps changes every checksum already on disk.
            var sb = new StringBuilder();
            
            if (TelemetryEvents != null)
            {
                foreach (var evt in TelemetryEvents)
                {
                    sb.Append(evt.Type);
                    sb.Append(evt.Method);
                    sb.Append(evt.TimeStamp.Ticks);
                    if (evt.Params != null)
                    {
                        // Parameters are sorted by key, so the order in which the dictionary
                        // enumerates them cannot change the hash.
                        foreach (var param in evt.Params.OrderBy(x => x.Key))
                        {
                            sb.Append(param.Key);
                            // A null value appends nothing, so a null value and an empty string
                            // hash the same.
                            sb.Append(param.Value?.ToString());
                        }
                    }
                }
            }
            
            sb.Append(MachineId);
            sb.Append(ProductVersion);
            sb.Append(CheckByte);
            sb.Append(CheckByte2);
            sb.Append((object)TrialExpiration);
            sb.Append((object)CheckInt2);
            
            return HashHelpersFix.ComputeSafeFixHashV4(sb.ToString());
        }

        /// <summary>
        /// Creates a new telemetry events file
        /// </summary>
        public TelemetryEventsFile()
        {
        }

        /// <summary>
        /// Creates a new telemetry events file with data
        /// </summary>
        public TelemetryEventsFile(List<Telemetry> telemetryEvents, string machineId, string productVersion)
        {
            TelemetryEvents = telemetryEvents;
            MachineId = machineId;
            ProductVersion = productVersion;
            CheckByte2 = ampncj.eoxorx(159431);
            TrialExpiration = DateTime.UtcNow.AddDays(ampnck.eoxosd(26));
            // This runs after CheckByte2 and TrialExpiration are set because both feed
            // GenerateChecksum. If it ran earlier, a new file would fail IsChecksumValid.
            ChecksumValue = GenerateChecksum();
        }

        /// <summary>
        /// Reads all telemetry event sessions and removes old files
        /// </summary>
        public static List<TelemetryEventsFile> Populate()
        {
            // Sessions are read before cleanup, so the returned list can still hold files that
            // cleanup then deletes.
            var files = GetAllSessions();
            
            // Cleanup old files
            CleanupOldFiles();
            
            return files;
        }

        private static void CleanupOldFiles()
        {
            try
            {
                var dir = FileLocker.GetLockFileDirectory(ampncj.eoxorx(159469));
                if (!Directory.Exists(dir))
                    return;

                var files = Directory.GetFiles(dir)
                    .Where(f => f.EndsWith(ampncj.eoxorx(159459)))
                    .ToList();

                foreach (var file in files)
                {
                    // Each file has its own try, so one file that cannot be deleted does not stop
                    // the rest. The outer try swallows directory errors, so Populate never fails
                    // because of cleanup.
                    try
                    {
                        var fileInfo = new FileInfo(file);
                        // Delete old files
                        if (fileInfo.CreationTime < DateTime.UtcNow.AddDays(ampnck.eoxosd(27)))
                        {
                            File.Delete(file);
                        }
                    }
                    catch
                    {
                        // Ignore
                    }
                }
            }
            catch
            {
                // Ignore cleanup errors
            }
        }
    }
}
