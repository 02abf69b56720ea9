/*
 * Event arguments that carry a seyqey result and an exception, both fixed at construction and only
 * readable afterwards.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class ResultEventArgs : EventArgs
    {
        private readonly seyqey result;
        private readonly Exception error;

        public seyqey Result { get { return result;  } }

        public Exception Error { get { return error;  } }

        /// <summary>
        /// Both values are stored as passed, with no null checks.
        /// </summary>
        public ResultEventArgs (seyqey result, Exception error)
        {
            this.result = result;
            this.error = error;
        }
    }
}
