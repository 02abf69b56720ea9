/*
 * Stores three integer values and one string alongside the standard key, timestamp and ETag
 * properties of an Azure Tables entity. It has no defaults or attributes, so the keys, timestamp
 * and text start null, ETag starts at its default, and the three integers start at 0.
 */
using System;
using Azure;
using Azure.Data.Tables;

namespace Iron.Pdf.Extensions
{
    internal class UsageCounterEntity : ITableEntity
    {
        /// <summary>
        /// No default is given, so the caller must set both keys before the entity is stored.
        /// </summary>
        public string PartitionKey { get; set; }

        public string RowKey { get; set; }

        public DateTimeOffset? Timestamp { get; set; }

        public ETag ETag { get; set; }

        public int FirstValue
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

        public int SecondValue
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

        public int ThirdValue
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

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        private int firstValue;

        private int secondValue;

        private int thirdValue;

        private string text;
    }
}
