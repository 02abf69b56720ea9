/*
 * Holds shared state in one place: a settable delegate of type mumake, a write-only exception
 * slot, and three dictionaries that map mumahg keys to mumahf values. The constructor creates the
 * dictionaries once, and get-only properties expose them, so callers fill and read the same
 * instances but cannot replace them.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class mumahh
    {
        private mumake _dlgTraceMessage;
        private Exception _exceptionUnhandled;
        private readonly Dictionary<mumahg, mumahf> _mapMessage;
        private readonly Dictionary<mumahg, mumahf> _mapBreakpoint;
        private readonly Dictionary<mumahg, mumahf> _mapWhoCaresCode;

        public mumake wdmmwo
        {
            get
            {
                return this._dlgTraceMessage;
            }
            set
            {
                this._dlgTraceMessage = value;
            }
        }

        /// <summary>
        /// Write-only: the stored exception can be set here, but this class has no getter for it.
        /// </summary>
        public Exception wdmmwp
        {
            set
            {
                this._exceptionUnhandled = value;
            }
        }

        public Dictionary<mumahg, mumahf> wdmmwq
        {
            get
            {
                return this._mapMessage;
            }
        }

        public Dictionary<mumahg, mumahf> wdmmwr
        {
            get
            {
                return this._mapBreakpoint;
            }
        }

        public Dictionary<mumahg, mumahf> wdmmws
        {
            get
            {
                return this._mapWhoCaresCode;
            }
        }

        public mumahh()
        {
            this._mapMessage = new Dictionary<mumahg, mumahf>();
            this._mapBreakpoint = new Dictionary<mumahg, mumahf>();
            this._mapWhoCaresCode = new Dictionary<mumahg, mumahf>();
        }

    }
}
