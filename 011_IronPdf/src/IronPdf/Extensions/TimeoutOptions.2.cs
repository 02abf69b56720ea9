/*
 * Holds an optional timeout and an on/off flag as plain settable values with no validation;
 * Timeout starts as null and Enabled starts as false.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TimeoutOptions
    {
        public TimeSpan? Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        private TimeSpan? timeout;

        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        private bool enabled;
    }
}
