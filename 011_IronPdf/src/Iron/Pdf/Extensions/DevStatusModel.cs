/*
 * Records whether a status check for one machine and project succeeded. It is keyed by
 * MachineId:ProjectId through tssefb and Load. The constructor copies fields from an emitso, sets
 * Response to Success or Fail, and seals the record by storing xyqyqf's result in mdgvyj. wxoymt
 * is true only while that value still matches and Response is Success. wxoymu uses mdgvyi and
 * Response to decide whether a new status must be produced.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Model for sending developer status data to the API.
    /// </summary>
    [emitsv("DevStatus")]
    [emitsw(false)]
    internal class DevStatusModel : emitsu<DevStatusModel>
    {
        private string machineId;
        private string projectId;
        private string location;
        private string response;

        /// <summary>
        /// Identifier uniquely identifying this particular machine (notably without any private data).
        /// </summary>
        [Newtonsoft.Json.nmc("MachineId")]
        public string MachineId { get => machineId; set => machineId = value; }

        /// <summary>
        /// Project id for any given user.
        /// </summary>
        [Newtonsoft.Json.nmc("ProjectId")]
        public string ProjectId { get => projectId; set => projectId = value; }

        [Newtonsoft.Json.nmc("Location")]
        public string Location { get => location; set => location = value; }

        [Newtonsoft.Json.nmc("Response")]
        public string Response { get => response; set => response = value; }

        [Newtonsoft.Json.nlx]
        public override bool wxoymu
        {
            get
            {
                // With no mdgvyi this returns true. An unrecognised Response also returns true,
                // and Success defers to mdgvyn. A null or Fail Response returns true only after
                // the slack has passed: with slack S and mdgvyi at 12:00:00, it stays false until
                // 12:00:00 plus S seconds.
                if (mdgvyi != null)
                {
                    if (Response != null && Response != Fail)
                    {
                        if (Response != Success) return true;
                        else return mdgvyn;
                    }

                    var apiCachingSlackPeriod = mdgvyi.Value.AddSeconds(CachingSlackSeconds);
                    return apiCachingSlackPeriod < DateTime.UtcNow; // Othewise, we need to produce a new hit a little after the caching slack period.
                }

                return true;
            }
        }

        [Newtonsoft.Json.nlx]
        public override string tssefb => MachineId + ":" + ProjectId;

        [Newtonsoft.Json.nlx]
        public override bool wxoymt
        {
            get
            {
                // A Fail record never passes, even when its mdgvyj matches.
                if (!string.IsNullOrEmpty(mdgvyf) && !string.IsNullOrEmpty(Response)
                    && !string.IsNullOrEmpty(mdgvyg) && mdgvyh != null && !string.IsNullOrEmpty(mdgvyj)
                    && mdgvyj == xyqyqf())
                    return Response == Success;
                return false;
            }
        }

        public DevStatusModel()
        {
        }

        public DevStatusModel(emitso info, bool success, string key, System.DateTime timestamp, string locationOverride = null)
        {
            mdgvyf = info.ydlqyc;
            MachineId = info.yxumlq;
            ProjectId = info.yxumls;
            // Location is not an input to xyqyqf, so changing it does not affect wxoymt.
            Location = locationOverride ?? info.yxumlu;
            Response = success ? Success : Fail;
            mdgvyg = key;
            mdgvyh = new Nullable<DateTime>(timestamp);
            // This runs last so that every input of xyqyqf is already set.
            mdgvyj = xyqyqf();
        }

        public override string xyqyqf()
        {
            // Null values format as empty strings. The dates are formatted by string.Format with
            // the current culture, so a culture change between sealing and checking alters the
            // string.
            string joined = string.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}", mdgvyf, Response, mdgvyg, MachineId,
                ProjectId, mdgvyh, mdgvyi);
            return emitrj.ypbuqz(joined);
        }

        /// <summary>
        /// This builds the same MachineId:ProjectId key that tssefb returns.
        /// </summary>
        internal static DevStatusModel Load(string key, emitso info) => xyqypn(key, info.yxumlq + ":" + info.yxumls);

        private static readonly int CachingSlackSeconds = emitvh.tsmsvb(1326);

        public static readonly string Success = "success";

        public static readonly string Fail = "fail";
    }
}
