/*
 * Caches trial status for a machine under the name "TrialStatusCache", with the machine id as its
 * key xkcagx (empty when that id is null). The record is valid only when the file path and
 * expiration date are set and the stored fpkgik equals pgyyum. pgyyum takes the file path, machine
 * id, expiration date in round-trip "O" format and fpkgij, joins them with '|', and passes the
 * result through fsoxiy.occmto.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [fsoxks("TrialStatusCache")]
    [fsoxkt(true)]
    internal class fsoxis : fsoxkr<fsoxis>
    {
        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string acguaj { get; set; }

        [Newtonsoft.Json.JsonProperty("TrialExpirationDate")]
        public DateTime? acguak { get; set; }

        public override string xkcagx => acguaj ?? "";

        public fsoxis() { }

        public fsoxis(fsoxis source, string filePath, DateTime trialExpirationDate)
        {
            acguaj  = source.acguaj;
            fpkgih    = filePath;
            acguak  = trialExpirationDate;
            // This runs after the other fields are set, so the stored value matches the new path
            // and date. Changing any of those fields later makes xkcagv false.
            fpkgik        = pgyyum();
        }

        [Newtonsoft.Json.JsonIgnore]
        public override bool xkcagv
        {
            get
            {
                if (string.IsNullOrEmpty(fpkgih)) return false;
                if (acguak == null) return false;
                if (!string.IsNullOrEmpty(fpkgik))
                    return fpkgik == pgyyum();
                return false;
            }
        }

        public override string pgyyum()
        {
            string data = string.Format(
                "{0}|{1}|{2:O}|{3}",
                fpkgih   ?? "",
                acguaj   ?? "",
                acguak,
                fpkgij
            );
            return fsoxiy.occmto(data);
        }
    }
}
