/*
 * Defines three licensing payloads. LicenseMachine ties a machine and a project to a license key,
 * and LicenseDetails describes a license as text fields; both serialize to JSON through ToString.
 * LicenseRequest is the main payload. It is built by Create from local machine and environment
 * information, turned into JSON by ToString or into a query string by ToQueryString, and rebuilt
 * from such a query string by Parse.
 */
using System;

using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseMachine : ILicensingPayload
    {
        private string machineId;

        private string licenseKey;

        [JsonProperty("MachineId")]
        public string MachineId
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

        [JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get
            {
                return licenseKey;
            }
            set
            {
                licenseKey = value;
            }
        }

        /// <summary>
        /// Defaults to empty rather than null, so the serialized ProjectId is an empty string when
        /// the caller never sets it.
        /// </summary>
        private string projectId = "";

        [JsonProperty("ProjectId")]
        public string ProjectId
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

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
    internal class LicenseDetails
    {
        private string productName;

        private string customerInfo;

        private string orderId;
        private string expiryString;

        /// <summary>
        /// The license type starts with a fixed encoded value, so serialized details always carry a
        /// type even when callers set only the other fields.
        /// </summary>
        private string licenseType = EncodedStrings.Get(186666);

        [JsonProperty("ProductName")]
        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }

        [JsonProperty("CustomerInfo")]
        public string CustomerInfo
        {
            get
            {
                return customerInfo;
            }
            set
            {
                customerInfo = value;
            }
        }

        [JsonProperty("OrderId")]
        public string OrderId
        {
            get
            {
                return orderId;
            }
            set
            {
                orderId = value;
            }
        }

        [JsonProperty("LicenseType")]
        public string LicenseType
        {
            get
            {
                return licenseType;
            }
            set
            {
                licenseType = value;
            }
        }

        [JsonProperty("ExpiryString")]
        public string ExpiryString
        {
            get
            {
                return expiryString;
            }
            set
            {
                expiryString = value;
            }
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
    internal class LicenseRequest : ILicensingPayload
    {
        private string licenseKey;

        private bool onlyValidate;

        private bool getSubStatus;



        private string machineId;

        private string projectId;

        private string location;

        /// <summary>
        /// Nullable, so "not checked" (null) can be told apart from an explicit true or false.
        /// </summary>
        private bool? developmentEnvironmentDetected;

        private DateTime? buildTime;

        [JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get
            {
                return licenseKey;
            }
            set
            {
                licenseKey = value;
            }
        }

        [JsonProperty("OnlyValidate")]
        public bool OnlyValidate
        {
            get
            {
                return onlyValidate;
            }
            set
            {
                onlyValidate = value;
            }
        }

        [JsonProperty("GetSubStatus")]
        public bool GetSubStatus
        {
            get
            {
                return getSubStatus;
            }
            set
            {
                getSubStatus = value;
            }
        }

        /// <summary>
        /// Not marked with JsonProperty, but Newtonsoft still serializes public getters, so the
        /// prefix appears in ToString output too. A null key gives an empty string. A key without
        /// the separator character splits into a single element holding the whole key.
        /// </summary>
        public string LicenseKeyPrefix
        {
            get
            {
                if (LicenseKey != null)
                {
                    char[] separator = new char[EncodedNumbers.Get(0)];
                    separator[EncodedNumbers.Get(1)] = (char)EncodedNumbers.Get(73);
                    return LicenseKey.Split(separator)[EncodedNumbers.Get(1)];
                }

                return "";
            }
        }

        [JsonProperty("MachineId")]
        public string MachineId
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
        public string ProjectId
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
        public string Location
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

        [JsonProperty("DevelopmentEnvironmentDetected")]
        public bool? DevelopmentEnvironmentDetected
        {
            get
            {
                return developmentEnvironmentDetected;
            }
            set
            {
                developmentEnvironmentDetected = value;
            }
        }

        [JsonProperty("BuildTime")]
        public DateTime? BuildTime
        {
            get
            {
                return buildTime;
            }
            set
            {
                buildTime = value;
            }
        }

        /// <summary>
        /// Fills the machine and project ids from MachineIdentity and the development flag from
        /// DevelopmentEnvironment.IsDetected when it is called. OnlyValidate and GetSubStatus stay
        /// false, and location and build time come straight from the arguments.
        /// </summary>
        public static LicenseRequest Create<T>(string licenseKey, string location = null, DateTime? buildTime = null)
        {
            return new LicenseRequest
            {
                LicenseKey = licenseKey,
                MachineId = MachineIdentity.GetMachineId(),
                ProjectId = MachineIdentity.GetProjectId(),
                Location = location,
                BuildTime = buildTime,
                DevelopmentEnvironmentDetected = DevelopmentEnvironment.IsDetected()
            };
        }

        /// <summary>
        /// A null query throws at TrimStart. The query is stripped of a leading character, split
        /// into pairs, and each pair is split into a key and a value. Pairs that do not split into
        /// the expected number of parts are skipped, keys are compared exactly, and unknown keys
        /// are ignored.
        /// </summary>
        public static LicenseRequest Parse(string query)
        {
            LicenseRequest request = new LicenseRequest();
            char[] trimChars = new char[EncodedNumbers.Get(0)];
            trimChars[EncodedNumbers.Get(1)] = (char)EncodedNumbers.Get(116);
            char[] pairSeparator = new char[EncodedNumbers.Get(0)];
            pairSeparator[EncodedNumbers.Get(1)] = (char)EncodedNumbers.Get(98);
            string[] pairs = query.TrimStart(trimChars).Split(pairSeparator);
            for (int i = EncodedNumbers.Get(1); i < pairs.Length; i += EncodedNumbers.Get(0))
            {
                char[] valueSeparator = new char[EncodedNumbers.Get(0)];
                valueSeparator[EncodedNumbers.Get(1)] = (char)EncodedNumbers.Get(114);
                string[] parts = pairs[i].Split(valueSeparator);
                if (parts.Length != EncodedNumbers.Get(5))
                {
                    continue;
                }

                string key = parts[EncodedNumbers.Get(1)];
                string value = ((parts.Length < EncodedNumbers.Get(5)) ? "" : parts[EncodedNumbers.Get(0)]);
                if (key == null)
                {
                    continue;
                }

                if (key == EncodedStrings.Get(186682))
                {
                    request.LicenseKey = value;
                }
                else if (key == EncodedStrings.Get(186639))
                {
                    request.GetSubStatus = (EncodedNumbers.Get(0) != 0);
                }
                else if (key == EncodedStrings.Get(186626))
                {
                    request.MachineId = value;
                }
                else if (key == EncodedStrings.Get(186644))
                {
                    request.ProjectId = value;
                }
                else if (key == EncodedStrings.Get(186720))
                {
                    request.Location = value;
                }
                else if (key == EncodedStrings.Get(186747))
                {
                    // bool.Parse throws FormatException for anything other than true or false (in
                    // any letter case), so one bad value aborts the whole Parse.
                    request.DevelopmentEnvironmentDetected = bool.Parse(value);
                }
                else if (key == EncodedStrings.Get(186734) && DateTime.TryParse(value, out DateTime parsedBuildTime))
                {
                    request.BuildTime = parsedBuildTime;
                }
            }

            return request;
        }

        /// <summary>
        /// Joins fixed key prefixes with the current values in a fixed order. A null string value
        /// adds nothing to the concatenation. A null BuildTime adds nothing because of the ?.
        /// operator, and string.Format renders a null development flag as an empty string.
        /// </summary>
        public string ToQueryString()
        {
            return EncodedStrings.Get(186712)
                + LicenseKey
                + EncodedStrings.Get(186540)
                + MachineId
                + EncodedStrings.Get(186528)
                + ProjectId
                + EncodedStrings.Get(186548)
                + Location
                + EncodedStrings.Get(186505)
                + BuildTime?.ToString(EncodedStrings.Get(186525))
                + string.Format(EncodedStrings.Get(186527), DevelopmentEnvironmentDetected);
        }

        /// <summary>
        /// Serializes every public property, including LicenseKeyPrefix, with the Formatting mode
        /// taken from the encoded number.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, (Formatting)EncodedNumbers.Get(0));
        }
    }
}
