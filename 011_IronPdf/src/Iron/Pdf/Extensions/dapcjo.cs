/*
 * A stored online-validation result for a key and product, serialized under Json.NET property
 * names, that reports whether it is intact and whether it has expired. The constructor records the
 * key, one of two fixed response values, the product name and the check time, then stamps qumvyi
 * with wtfncy computed over the record's fields. rugkrr recomputes that value and rejects the
 * record on any mismatch. qumvyo gives the two response values different lifetimes, counted from
 * qumvyh.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [dapcll(true)]
    [dapclk("OnlineValidation")]
    internal class dapcjo : dapclj<dapcjo>
    {
        /// <summary>
        /// Lifetime in seconds, added to qumvyh, for a record holding flrbgb or a null response.
        /// </summary>
        private static readonly int falseResponseSeconds = dapcmb.gkonds(1311);

        /// <summary>
        /// Lifetime in seconds for a record holding flrbga.
        /// </summary>
        private static readonly int trueResponseSeconds = dapcmb.gkonds(1312);

        public static readonly string flrbga = dapcma.gkondp(181162);

        public static readonly string flrbgb = dapcma.gkondp(181155);

        private string response;

        private string machineId;

        private string projectId;

        private string location;

        private int? connectionsFailed;

        [JsonProperty("Response")]
        public string kpnski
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
        public string kpnskj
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
        public string kpnskk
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

        [JsonProperty("Location")]
        public string kpnskl
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        [JsonProperty("NumberOfConnectionsFailed")]
        public int? kpnskm
        {
            get
            {
                return connectionsFailed;
            }
            set
            {
                connectionsFailed = value;
            }
        }

        [JsonIgnore]
        public override bool rugkrr
        {
            get
            {
                // qumvyi must equal a fresh wtfncy, so changing any of its inputs after stamping,
                // for example kpnskj, makes the record invalid. kpnskm is not among the inputs.
                // The response must also be one of the two fixed values.
                if (!string.IsNullOrEmpty(qumvye) && !string.IsNullOrEmpty(kpnski) && !string.IsNullOrEmpty(qumvyf) && qumvyg.HasValue && !string.IsNullOrEmpty(qumvyi) && qumvyi == wtfncy())
                {
                    if (!(kpnski == flrbga))
                    {
                        return kpnski == flrbgb;
                    }
                    return true;
                }
                return false;
            }
        }

        [JsonIgnore]
        public override bool qumvyo
        {
            get
            {
                DateTime? dateTime = qumvyh;
                if (dateTime.HasValue)
                {
                    // A null response or flrbgb uses falseResponseSeconds, flrbga uses
                    // trueResponseSeconds, and any other response counts as expired at once. A
                    // record without qumvyh never expires.
                    if (kpnski != null && !(kpnski == flrbgb))
                    {
                        if (kpnski != flrbga)
                        {
                            return true;
                        }
                        dateTime = qumvyh?.AddSeconds(trueResponseSeconds);
                        DateTime utcNow = DateTime.UtcNow;
                        if (!dateTime.HasValue)
                        {
                            return false;
                        }
                        return dateTime.GetValueOrDefault() < utcNow;
                    }
                    dateTime = qumvyh?.AddSeconds(falseResponseSeconds);
                    DateTime utcNow2 = DateTime.UtcNow;
                    if (!dateTime.HasValue)
                    {
                        return false;
                    }
                    return dateTime.GetValueOrDefault() < utcNow2;
                }
                return false;
            }
        }

        public dapcjo()
        {
        }

        public dapcjo(string key, bool isValid, string productName, DateTime checkedAt, int? failedConnections = null)
        {
            qumvye = key;
            kpnski = (isValid ? flrbga : flrbgb);
            qumvyf = productName;
            qumvyg = checkedAt;
            // Stamped after the other fields are set so the value covers them; kpnskm is set
            // afterwards but is not an input.
            qumvyi = wtfncy();
            if (failedConnections.HasValue)
            {
                kpnskm = failedConnections;
            }
        }

        public override string wtfncy()
        {
            // Formats the eight listed fields and derives the value through dapckc.lsjbnm; kpnskm
            // is not included.
            string text = string.Format(dapcma.gkondp(181128), qumvye, kpnskj, kpnskk, kpnskl, kpnski, qumvyf, qumvyg, qumvyh);
            return dapckc.lsjbnm(text);
        }
    }
}
