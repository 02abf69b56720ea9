using Azure;
using Azure.Data.Tables;
using System;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Table entity for a key's record. It has no JSON attributes, so it is stored under its
    /// property names.
    /// </summary>
    internal class LicenseRecord : emitrf, ITableEntity
    {
        private string _ds;
        private string _id;
        private string _message;
        private int _devCount;

        // Required for TableEntity to function
        public string PartitionKey { get; set; }
        /// <summary>
        /// Timestamp and ETag have no defaults, so they stay null and empty until they are set.
        /// </summary>
        public DateTimeOffset? Timestamp { get; set; }
        public ETag ETag { get; set; }

        // Allow the individual properties to also be accessed
        public string LicenseKey
        {
            get { return _ds; }
            set { _ds = value; }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public int DevCount
        {
            get { return _devCount; }
            set { _devCount = value; }
        }

        // Required to convert this object into a Azure Table Entity
        public Dictionary<string, object> Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }

        /// <summary>
        /// A new GUID for each instance. PartitionKey has no default and must be set before the
        /// entity is stored.
        /// </summary>
        public string RowKey { get; set; } = Guid.NewGuid().ToString();

        // Properties to store in the Azure Table Entity
        private Dictionary<string, object> _properties = new Dictionary<string, object>();
    }
}
