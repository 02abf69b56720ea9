/*
 * Holds a nullable elapsed TimeSpan and a started flag as plain settable properties, and measures
 * no time itself, so callers set both values.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class Stopwatch
    {
        #region Public Properties

        /// <summary>
        /// elapsed time specified by the current instance.
        /// </summary>
        public TimeSpan? ElapsedTime
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        /// <summary>
        /// Start only stores a flag and triggers no timing.
        /// </summary>
        public bool Start
        {
            get { return _started; }
            set { _started = value; }
        }

        #endregion

        private TimeSpan? _timestamp;
        private bool _started;
    }
}
