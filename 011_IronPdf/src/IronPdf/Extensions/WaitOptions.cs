/*
 * Holds a nullable timeout and an enabled flag. They start as null and false and can be set
 * freely.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class WaitOptions
    {
        public TimeSpan? Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
            }
        }
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }
        public WaitOptions()
        {
        }
        /// <summary>
        /// No range check is applied, so zero or negative spans are stored as given.
        /// </summary>
        private TimeSpan? _timeout = null;
        private bool _enabled = false;
    }
}
