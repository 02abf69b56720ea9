/*
 * Stores three integers and one string as an Azure Table entity, with the four ITableEntity
 * properties giving its partition, row, service timestamp and concurrency tag.
 */
using Azure;
using Azure.Data.Tables;
using System;

namespace Iron.Pdf.Extensions
{
    internal class UsageCountEntity : ITableEntity
    {
        public string PartitionKey { get; set; }
        /// <summary>
        /// Unlike the other entities here, RowKey has no default and stays null until it is set,
        /// but the table service needs both keys to store a row.
        /// </summary>
        public string RowKey { get; set; }
        public DateTimeOffset? Timestamp { get; set; }
        public ETag ETag { get; set; }
        public int hquusg
        {
            get
            {
                return firstValue;
            }
            set
            {
                firstValue = value;
            }
        }
        private int firstValue;
        public int hquush
        {
            get
            {
                return secondValue;
            }
            set
            {
                secondValue = value;
            }
        }
        private int secondValue;
        public int hquusi
        {
            get
            {
                return thirdValue;
            }
            set
            {
                thirdValue = value;
            }
        }
        private int thirdValue;
        public string hquusj
        {
            get
            {
                return textValue;
            }
            set
            {
                textValue = value;
            }
        }
        private string textValue;
    }
}
