/*
 * Holds one API usage record as an Azure Table entity. The four ITableEntity properties give it a
 * partition, a row, a service timestamp and a concurrency tag, while the other properties keep a
 * license key, product name, method name, call count and parameter dictionary in plain backing
 * fields.
 */
using Azure;
using Azure.Data.Tables;
using System;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class ApiUsageEntity : vooplg, ITableEntity
    {
        public string PartitionKey { get; set; }
        /// <summary>
        /// A fresh GUID per instance gives each new entity a distinct row key within its partition
        /// unless a caller overwrites it.
        /// </summary>
        public string RowKey { get; set; } = Guid.NewGuid().ToString();
        public DateTimeOffset? Timestamp { get; set; }
        public ETag ETag { get; set; }
        public string virdlg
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
        private string licenseKey;
        public string tgjdis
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
        private string productName;
        public string tgjdiu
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
        private string methodName;
        public int tgjdiv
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
        private int count;
        public Dictionary<string, object> tgjdiw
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
        /// <summary>
        /// Starts empty rather than null, so entries can be added without a null check.
        /// </summary>
        private Dictionary<string, object> parameters = new Dictionary<string, object>();
    }
}
