/*
 * Counts how often something happens for one from/to pair and keeps the UTC times of the first and
 * the latest occurrence.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumahf
    {
        public string vvkrfi
        {
            set
            {
                fromIdentifier = value;
            }
        }

        public string vvkrfj
        {
            get
            {
                return toIdentifier;
            }
            set
            {
                toIdentifier = value;
            }
        }

        public int vvkrfk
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

        public DateTime vvkrfl
        {
            get
            {
                return firstTime;
            }
        }

        public DateTime? vvkrfm
        {
            get
            {
                return lastTime;
            }
        }

        /// <summary>
        /// This is null until ubekun has run twice. For example, calls at t, t+2 s and t+5 s give a
        /// count of 3 and a span of 5 s.
        /// </summary>
        public TimeSpan? vvkrfn
        {
            get
            {
                bool hasValue = lastTime.HasValue;
                TimeSpan? result;
                if (hasValue)
                {
                    result = new TimeSpan?(lastTime.Value - firstTime);
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }

        /// <summary>
        /// Both identifiers are required; a null one throws ArgumentNullException.
        /// </summary>
        public mumahf(string firstIdentifier, string secondIdentifier)
        {
            if (firstIdentifier == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57838), 716));
            }
            if (secondIdentifier == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60202), 717));
            }
            vvkrfi = firstIdentifier;
            vvkrfj = secondIdentifier;
        }

        /// <summary>
        /// The first call, made while the count is 0, sets firstTime, and every later call
        /// overwrites lastTime. Setting vvkrfk back to 0 makes the next call restart firstTime but
        /// leaves the old lastTime in place.
        /// </summary>
        public void ubekun()
        {
            if (vvkrfk == 0)
            {
                firstTime = DateTime.UtcNow;
            }
            else
            {
                lastTime = new DateTime?(DateTime.UtcNow);
            }
            vvkrfk++;

        }

        private DateTime firstTime;

        private DateTime? lastTime;

        private string fromIdentifier;

        private string toIdentifier;

        private int count;
    }
}
