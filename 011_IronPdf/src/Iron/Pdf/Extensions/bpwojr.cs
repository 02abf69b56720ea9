/*
 * Stores one online validation result through bpwolk, under the name given in the bpwoll
 * attribute. Success or failure is kept as one of two fixed strings, together with machine,
 * project, location and a failed-connection count. hscwwp requires the base fields to be present
 * and the stored dywvxw value to match a fresh yptylf(). exuiep counts a retry interval from
 * dywvxv, and the interval's length depends on the response string. yptylf formats most fields
 * into one string and passes it to bpwokf.cqhtqr.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [bpwoll("OnlineValidation")]
    [bpwolm(true)]
    internal class bpwojr : bpwolk<bpwojr>
    {
        private static readonly int unsuccessfulRetrySeconds = bpwomc.wourbe(1304);
        private static readonly int successfulRetrySeconds = bpwomc.wourbe(1305);
        public static readonly string hjeshr = "Successful Response";
        public static readonly string hjeshs = "Unsuccessful Response";
        private string response = default;
        private string machineId = default;
        private string projectId = default;
        private string location = default;
        private int? failedConnections = default;
        [JsonProperty("Response")]
        public string apfqwv
        {
            get => response;
            set => response = value;
        }
        [JsonProperty("MachineId")]
        public string apfqww
        {
            get => machineId;
            set => machineId = value;
        }
        [JsonProperty("ProjectId")]
        public string apfqwx
        {
            get => projectId;
            set => projectId = value;
        }
        [JsonProperty("Location")]
        public string apfqwy
        {
            get => location;
            set => location = value;
        }
        [JsonProperty("NumberOfConnectionsFailed")]
        public int? apfqwz
        {
            get => failedConnections;
            set => failedConnections = value;
        }
        [JsonIgnore]
        public override bool hscwwp
        {
            get
            {
                // Requires non-empty dywvxs, response and dywvxt, a dywvxu timestamp, and a stored
                // dywvxw equal to the value yptylf computes from the current fields.
                if (!string.IsNullOrEmpty(dywvxs) && !string.IsNullOrEmpty(apfqwv) && !string.IsNullOrEmpty(dywvxt)) if (dywvxu.HasValue && !string.IsNullOrEmpty(dywvxw) && dywvxw == yptylf())
                        {
                            if (apfqwv != hjeshr) return apfqwv == hjeshs;
                            else return false;
                        }
                return false;
            }
        }
        [JsonIgnore]
        public override bool exuiep
        {
            get
            {
                DateTime expiry;
                // Without a dywvxv time the record never counts as expired.
                if (dywvxv.HasValue)
                {
                    // A success response uses the successful interval. A null or failure response
                    // falls through to the unsuccessful interval, and any other string never
                    // expires.
                    if (apfqwv != null && apfqwv != hjeshs)
                    {
                        if (apfqwv == hjeshr)
                        {
                            expiry = dywvxv.Value.AddSeconds((double)successfulRetrySeconds);
                            return expiry < DateTime.UtcNow;
                        }
                        else return false;
                    }
                    expiry = dywvxv.Value.AddSeconds((double)unsuccessfulRetrySeconds);
                    return expiry < DateTime.UtcNow;
                }
                return false;
            }
        }
        public bpwojr() { }
        public bpwojr(string name, bool isSuccessful, string productName, DateTime timestamp, int? connectionsFailed = default)
        {
            dywvxs = name;
            // The bool is kept only as one of the two response strings, which hscwwp and exuiep
            // compare against.
            apfqwv = isSuccessful ? hjeshr : hjeshs;
            dywvxt = productName;
            dywvxu = timestamp;
            // The check value is computed here before dywvxv, machine, project or location are
            // set, so any later change to fields that yptylf reads must be followed by recomputing
            // dywvxw, or hscwwp turns false.
            dywvxw = yptylf();
            if (connectionsFailed.HasValue) apfqwz = connectionsFailed;
        }
        public override string yptylf()
        {
            // The array size and most indexes come from bpwomc.wourbe. apfqwz is not included, so
            // the failed-connection count does not affect the check value.
            object[] values = new object[bpwomc.wourbe(19)];
            values[0] = dywvxs;
            values[1] = apfqww;
            values[bpwomc.wourbe(5)] = apfqwx;
            values[bpwomc.wourbe(4)] = apfqwy;
            values[bpwomc.wourbe(8)] = apfqwv;
            values[bpwomc.wourbe(2)] = dywvxt;
            values[bpwomc.wourbe(7)] = dywvxu;
            values[bpwomc.wourbe(33)] = dywvxv;
            string text = string.Format(bpwomb.wourbb(136300), values);
            return bpwokf.cqhtqr(text);
        }
    }
}
