/*
 * Holds an on/off flag and an optional timespan as two independent, mutable values with no
 * validation.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class TimeoutOptions
    {
        /// <summary>
        /// Null means no timeout value has been set, and nothing here links it to Enabled.
        /// </summary>
        private Nullable<TimeSpan> timeout;
        private bool enabled;

        public Nullable<TimeSpan> Timeout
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
    }
}
