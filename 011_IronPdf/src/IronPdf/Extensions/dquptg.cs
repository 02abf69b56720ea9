namespace IronPdf.Extensions
{
    using System;

    internal sealed class dquptg
    {
        private DateTime firstTime;
        private DateTime? lastTime;
        private string eventName;
        private string eventValue;
        private int hits;

        /// <summary>
        /// The event name.
        /// </summary>
        public string EventName
        {
            set => this.eventName = value;
        }

        /// <summary>
        /// The event value.
        /// </summary>
        public string EventValue
        {
            get => this.eventValue;
            set => this.eventValue = value;
        }

        /// <summary>
        /// Number of hits.
        /// </summary>
        public int Hits
        {
            get => this.hits;
            set => this.hits = value;
        }

        /// <summary>
        /// Gets the first time.
        /// </summary>
        public DateTime FirstTime => this.firstTime;

        /// <summary>
        /// Gets the last time.
        /// </summary>
        public DateTime? LastTime => this.lastTime;

        /// <summary>
        /// Total process time.
        /// </summary>
        public TimeSpan? Duration
        {
            get
            {
                // Null until at least two hits have been recorded.
                if (this.lastTime is null)
                    return null;

                // For example, hits at 10:00:00 and 10:00:05 UTC give five seconds.
                return this.lastTime.Value - this.firstTime;
            }
        }

        /// <summary>
        /// Equity Log.
        /// </summary>
        /// <param name="eventName">Name of event.</param>
        /// <param name="eventValue">Value for the event.</param>
        /// <exception cref="ArgumentNullException">eventName</exception>
        /// <exception cref="ArgumentNullException">eventValue</exception>
        public dquptg(string eventName, string eventValue)
        {
            // Both values are required; a null would break equality on the matching key.
            if (eventName is null)
                throw new ArgumentNullException(nameof(eventName));

            if (eventValue is null)
                throw new ArgumentNullException(nameof(eventValue));

            this.EventName = eventName;
            this.EventValue = eventValue;
        }

        /// <summary>
        /// Adds the hit.
        /// </summary>
        public void AddHit()
        {
            // The first hit sets only the first time; the last time stays null until a second hit,
            // so the duration is null after one hit.
            if (this.Hits == 0)
            {
                this.firstTime = DateTime.UtcNow;
            }
            else
            {
                this.lastTime = DateTime.UtcNow;
            }

            // The counter is unchecked, so past int.MaxValue it wraps to a negative number and the
            // next hit does not reset the first time.
            this.Hits++;
        }
    }
}
