/*
 * Holds the same usage fields as ApiUsageData as a plain Azure Tables entity, with no base class,
 * no serialization attributes and no constructors. Only RowKey and the parameter dictionary get
 * defaults. PartitionKey, license key, product name and method name stay null, and count stays 0,
 * until a caller sets them.
 */
using System;
using System.Collections.Generic;
using Azure;
using Azure.Data.Tables;

namespace Iron.Pdf.Extensions
{
    internal class ApiUsageEntity : esmdye, ITableEntity
    {
        public string PartitionKey { get; set; }

        public DateTimeOffset? Timestamp { get; set; }

        public ETag ETag { get; set; }

        /// <summary>
        /// Each instance gets a new GUID string, so two entities built the same way do not share a
        /// row key within a partition.
        /// </summary>
        public string RowKey { get; set; } = Guid.NewGuid().ToString();

        public string yqpexg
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

        public string yqpexf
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

        public string yqpexh
        {
            get
            {
                return methodName;
            }
            set
            {
                methodName = value;
            }
        }

        public int yqpexi
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }

        public Dictionary<string, object> yqpexj
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        private string licenseKey;

        private string productName;

        private string methodName;

        private int count;

        private Dictionary<string, object> parameters = new Dictionary<string, object>();
    }
}
