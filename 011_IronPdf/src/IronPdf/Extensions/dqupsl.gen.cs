using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Argument used to contain exception reaction request details.
    /// </summary>
    internal sealed class dqupsl : EventArgs
    {
        private readonly dquptm request;
        /// <summary>
        /// Starts as false. A reaction sets it to true when the exception should be rethrown.
        /// </summary>
        private bool rethrow;

        /// <summary>
        /// The exception reaction request data.
        /// </summary>
        public dquptm xmcvch => request;

        /// <summary>
        /// Check the result, whether the error should be rethrown or not. For efficiency set default
        /// value to <b>false</b> in request, change it to <b>true</b> if exception is expected to be rethrown.
        /// </summary>
        public bool xmcvci { get => rethrow; set => rethrow = value; }

        /// <summary>
        /// The request is stored as given, with no null check.
        /// </summary>
        public dqupsl(dquptm request)
        {
            this.request = request;
        }
    }
}
