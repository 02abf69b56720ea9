/*
 * Event arguments carrying a LicenseOperation and an optional exception, both fixed at
 * construction.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class LicenseOperationArgs : EventArgs
    {
        /// <summary>
        /// Hides the fields in the debugger so only the matching properties show.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly LicenseOperation _operation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Exception _exception;

        public LicenseOperation Operation => _operation;

        public Exception Exception => _exception;

        /// <summary>
        /// Neither argument is checked, so Exception may be null.
        /// </summary>
        public LicenseOperationArgs(LicenseOperation operation, Exception exception)
        {
            _operation = operation;
            _exception = exception;
        }
    }
}
