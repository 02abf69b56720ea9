/*
 * Records timing for one version and builder pair. The first Up call stamps the request time, and
 * later calls stamp the start time. Total reports the gap between the two once both exist. The Try
 * counter decides which of the two stamps Up writes.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions {

    internal sealed class TripModel
    {
        #region Member Variables

        private DateTime _RequestTask;

        private DateTime? _Start;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Route;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Try;

        #endregion

        #region Public Properties

        public string Note
        {
            set
            {
                _Note = value;
            }
        }

        public string Route
        {
            get
            {
                return _Route;
            }
            set
            {
                _Route = value;
            }
        }

        public int Try
        {
            get
            {
                return _Try;
            }
            set
            {
                _Try = value;
            }
        }

        public DateTime RequestTask
        {
            get
            {
                return _RequestTask;
            }
        }

        public DateTime? Start
        {
            get
            {
                return _Start;
            }
        }

        /// <summary>
        /// Null until Up has run while Try is nonzero; for example, Up at 10:00:00 and then again
        /// at 10:00:05 gives five seconds.
        /// </summary>
        public TimeSpan? Total
        {
            get
            {
                TimeSpan? value_ = null;

                if (_Start.HasValue)
                {
                    value_ = _Start.Value - _RequestTask;
                }

                return value_;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both arguments are stored through the Note and Route setters, once the null checks have
        /// passed.
        /// </summary>
        public TripModel(string version, string builder)
        {
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            if (builder == null)
            {
                throw new ArgumentNullException("builder");
            }

            Note = version;
            Route = builder;
        }

        #endregion

        #region Member Methods

        public void Up()
        {
            // Try is public and settable, so resetting it to zero makes the next Up overwrite the
            // request time, while every later call overwrites Start again and moves the end of
            // Total.
            if (Try == 0)
            {
                _RequestTask = DateTime.UtcNow;
            }
            else
            {
                _Start = DateTime.UtcNow;
            }

            Try++;
        }

        #endregion
    }
}
