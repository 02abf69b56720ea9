/*
 * Holds one online validation result as a persisted djyugc record, with its fields serialized
 * under fixed JSON names. The constructor fills the inherited key, product and timestamp fields,
 * records the response as one of two known values, and stores a digest computed by ocqesg. yljcpj
 * accepts the record only while the required fields are present and the stored digest equals a
 * fresh ocqesg. towqjc decides expiry from hhvlpi plus a lifetime that depends on the response.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    [djyugd("OnlineValidation")]
    [djyuge(true)]
    internal class djyuej : djyugc<djyuej>
    {
        /// <summary>
        /// In towqjc, the default lifetime applies when the response is null or ssjtpl, and the
        /// confirmed lifetime applies when it is ssjtpk.
        /// </summary>
        private static readonly int defaultLifetimeSeconds = djyugu.jociov(1311);

        private static readonly int confirmedLifetimeSeconds = djyugu.jociov(1312);

        /// <summary>
        /// The constructor stores ssjtpk when isConfirmed is set and ssjtpl otherwise. yljcpj and
        /// towqjc branch on these exact values.
        /// </summary>
        public static readonly string ssjtpk = djyugt.jocios(132047);

        public static readonly string ssjtpl = djyugt.jocios(132081);

        private string response;

        private string machineId;

        private string projectId;

        private string location;

        private int? failedConnectionCount;

        [Newtonsoft.Json.JsonProperty("Response")]
        public string towqiw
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

        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string towqix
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

        [Newtonsoft.Json.JsonProperty("ProjectId")]
        public string towqiy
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

        [Newtonsoft.Json.JsonProperty("Location")]
        public string towqiz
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

        [Newtonsoft.Json.JsonProperty("NumberOfConnectionsFailed")]
        public int? towqja
        {
            get
            {
                return failedConnectionCount;
            }
            set
            {
                failedConnectionCount = value;
            }
        }

        /// <summary>
        /// Any change to a hashed field after the digest was stored makes hhvlpj differ from
        /// ocqesg, so the record fails here. With the fields intact, ssjtpk yields a fixed value,
        /// ssjtpl yields true, and any other response yields false.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override bool yljcpj
        {
            get
            {
                if (!string.IsNullOrEmpty(hhvlpf) && !string.IsNullOrEmpty(towqiw) && !string.IsNullOrEmpty(hhvlpg) && hhvlph.HasValue && !string.IsNullOrEmpty(hhvlpj) && hhvlpj == ocqesg())
                {
                    if (towqiw != ssjtpk)
                    {
                        return towqiw == ssjtpl;
                    }

                    return djyugu.jociov(0) != 0;
                }

                return djyugu.jociov(1) != 0;
            }
        }

        /// <summary>
        /// With no hhvlpi the result is fixed. With ssjtpk the confirmed lifetime is used, with
        /// null or ssjtpl the default lifetime, and any other response gives a fixed value.
        /// Example: hhvlpi at 12:00 with a lifetime of N seconds counts as expired once UtcNow
        /// passes 12:00 plus N.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override bool towqjc
        {
            get
            {
                DateTime? dateTime = hhvlpi;
                if (dateTime.HasValue)
                {
                    if (towqiw != null && towqiw != ssjtpl)
                    {
                        if (!(towqiw != ssjtpk))
                        {
                            dateTime = hhvlpi;
                            DateTime? dateTime2;
                            if (!dateTime.HasValue)
                            {
                                DateTime? dateTime3 = default(DateTime?);
                                dateTime2 = dateTime3;
                            }
                            else
                            {
                                dateTime2 = dateTime.GetValueOrDefault().AddSeconds(confirmedLifetimeSeconds);
                            }

                            dateTime = dateTime2;
                            DateTime utcNow = DateTime.UtcNow;
                            if (!dateTime.HasValue)
                            {
                                return djyugu.jociov(1) != 0;
                            }

                            return dateTime.GetValueOrDefault() < utcNow;
                        }

                        return djyugu.jociov(0) != 0;
                    }

                    dateTime = hhvlpi;
                    DateTime? dateTime4;
                    if (!dateTime.HasValue)
                    {
                        DateTime? dateTime3 = default(DateTime?);
                        dateTime4 = dateTime3;
                    }
                    else
                    {
                        dateTime4 = dateTime.GetValueOrDefault().AddSeconds(defaultLifetimeSeconds);
                    }

                    dateTime = dateTime4;
                    DateTime utcNow2 = DateTime.UtcNow;
                    if (!dateTime.HasValue)
                    {
                        return djyugu.jociov(1) != 0;
                    }

                    return dateTime.GetValueOrDefault() < utcNow2;
                }

                return djyugu.jociov(0) != 0;
            }
        }

        public djyuej()
        {
        }

        /// <summary>
        /// hhvlpj is computed before towqja is set. The constructor never sets towqix, towqiy,
        /// towqiz or hhvlpi, yet ocqesg reads them. Assigning any of them later makes yljcpj fail
        /// unless hhvlpj is recomputed.
        /// </summary>
        public djyuej(string licenseKey, bool isConfirmed, string productName, DateTime timestamp, int? failedConnections = default(int?))
        {
            hhvlpf = licenseKey;
            towqiw = (isConfirmed ? ssjtpk : ssjtpl);
            hhvlpg = productName;
            hhvlph = timestamp;
            hhvlpj = ocqesg();
            if (failedConnections.HasValue)
            {
                towqja = failedConnections;
            }
        }

        /// <summary>
        /// Places the inherited fields and the towqi* values at fixed slots of an object array,
        /// formats them with a fixed format string, and passes the text through djyuex.jrguap.
        /// Changing a slot index or the format changes the digest for every record already stored.
        /// </summary>
        public override string ocqesg()
        {
            string format = djyugt.jocios(131624);
            object[] array = new object[djyugu.jociov(20)];
            array[djyugu.jociov(1)] = hhvlpf;
            array[djyugu.jociov(0)] = towqix;
            array[djyugu.jociov(4)] = towqiy;
            array[djyugu.jociov(5)] = towqiz;
            array[djyugu.jociov(19)] = towqiw;
            array[djyugu.jociov(2)] = hhvlpg;
            array[djyugu.jociov(8)] = hhvlph;
            array[djyugu.jociov(47)] = hhvlpi;
            string text = string.Format(format, array);
            return djyuex.jrguap(text);
        }
    }
}
