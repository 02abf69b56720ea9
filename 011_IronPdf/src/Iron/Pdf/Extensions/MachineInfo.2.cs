/*
 * Describes one machine recorded against a license (id, name, IP address, OS version, timestamp
 * and a status string) and is the element type of LicenseMachineUsage.Machines. It only holds
 * values mapped to JSON names by Newtonsoft.
 */
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;

namespace Iron.Pdf.Extensions
{
    internal class MachineInfo
    {

        private string _machineId;
        private string _name;
        private string _ip;
        private string _osVersion;
        private DateTimeOffset? _timestamp;
        private string _status;

        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string MachineId
        {
            get => _machineId;
            set => _machineId = value;
        }

        /// <summary>
        /// The JSON name "MachineName" maps onto the _name field, and OsVersion is read from the
        /// "OSVersion" key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MachineName")]
        public string MachineName
        {
            get => _name;
            set => _name = value;
        }

        [Newtonsoft.Json.JsonProperty("IpAddress")]
        public string IpAddress
        {
            get => _ip;
            set => _ip = value;
        }

        [Newtonsoft.Json.JsonProperty("OSVersion")]
        public string OsVersion
        {
            get => _osVersion;
            set => _osVersion = value;
        }

        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp
        {
            get => _timestamp;
            set => _timestamp = value;
        }

        /// <summary>
        /// Status is plain text here, so any value in the JSON is kept as given rather than checked
        /// against a fixed set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Status")]
        public string Status
        {
            get => _status;
            set => _status = value;
        }

    }
}
