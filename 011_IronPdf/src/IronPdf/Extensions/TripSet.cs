/*
 * Holds three dictionaries of TripModel entries keyed by TripKey, along with a settable Order and
 * a write-only Exception. The constructor creates the dictionaries empty, and read-only properties
 * expose them. Each of those properties returns a field with a different name, as noted at each
 * one below.
 */
using IronPdf.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions {
    
    internal sealed class TripSet
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TripOrder _Order;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Exception _Failure;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Dictionary<TripKey, TripModel> _Try;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Dictionary<TripKey, TripModel> _Pending;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Dictionary<TripKey, TripModel> _Heaps;

        /// <summary>
        /// Backed by the _Pending field; the _Heaps field is reached through Tries instead.
        /// </summary>
        public Dictionary<TripKey, TripModel> Heaps
        {
            get
            {
                return _Pending;
            }
        }

        /// <summary>
        /// Backed by the _Try field.
        /// </summary>
        public Dictionary<TripKey, TripModel> Pendings
        {
            get
            {
                return _Try;
            }
        }

        public TripOrder Order
        {
            get
            {
                return _Order;
            }

            set
            {
                _Order = value;
            }
        }

        public Exception Exception
        {
            set
            {
                _Failure = value;
            }
        }

        /// <summary>
        /// Backed by the _Heaps field.
        /// </summary>
        public Dictionary<TripKey, TripModel> Tries
        {
            get
            {
                return _Heaps;
            }
        }

        /// <summary>
        /// The three dictionaries are created only here, and their readonly fields are never
        /// replaced, so every caller shares these same instances.
        /// </summary>
        public TripSet()
        {
            _Try = new Dictionary<TripKey, TripModel>();
            _Heaps = new Dictionary<TripKey, TripModel>();
            _Pending = new Dictionary<TripKey, TripModel>();
        }
    }
}
